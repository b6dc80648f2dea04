/*
 * Shows the localized mouse-over text of the hovered item in a bordered label attached to the
 * status bar. When controller input is active, it also shows a fading icon of the item held in
 * hand. Hover and hand-item changes on the current game context rebuild the label text, and the
 * sequence player's active flag hides the label or shows it again. The icon sprite and its alpha
 * easer are created on first use, and each late update advances the easer.
 */
using UnityEngine;

using GalsaNia.Game.Core.Assets;
using TextAsset = GalsaNia.Game.Core.Assets.TextAsset;
using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Util;
using GalsaNia.Game.Core.Events;
using GalsaNia.Game.Core.Assets.Pools;

using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.View;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
	[RequireApplicationComponent(typeof(GuiSystem))]
	[RequireApplicationComponent(typeof(StatusbarView))]
	public class IngameGui : AbstractApplicationComponent
	{

		private const float FADE_IN_TIME = 0.3f;
		private const float FADE_OUT_TIME = 0.3f;
		private const float FADE_FROM = 0.0f;
		private const float FADE_TO = 1.0f;

		private string _mouseOverText = "";
		private BorderedLabel _mouseOverTextLabel = null;

		private ContinuesEaser _handItemAlphaEaser = null;
		private Sprite _handItem = null;

		public IngameGui(AbstractGameApplication application) : base(application) { }

		public override void Init()
		{
			_mouseOverTextLabel = Application.GuiSystem.CreateBorderedLabel ("IngameGUI/MouseOverText", true);
			// Drawn 10 below the status bar's depth and parented to it, so it moves with the
			// status bar. It starts hidden.
			_mouseOverTextLabel.ZDepth = Application.StatusbarView.Statusbar.ZDepth - 10;
			_mouseOverTextLabel.Parent = Application.StatusbarView.Statusbar;
			_mouseOverTextLabel.Visible = false;

			base.Init();
		}

		public override void OnLateUpdate( )
		{
			if (Context == null)
				return;

			if (_handItemAlphaEaser != null)
				_handItemAlphaEaser.Update (Application.GuiSystem.DeltaTime);
		}
		
		public override void OnGameContextChanged (GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl )
		{
			base.OnGameContextChanged (oldContext, newContext, oldControl, newControl);

			// Handlers are detached from the old context first, so events of a replaced context
			// stop driving this label. newContext is dereferenced unchecked and must be non-null.
			if (oldContext != null) {
				oldContext.MouseOverItemChanged -= OnMouseOverItemChanged;
				oldContext.SequencePlayer.ActiveChanged -= OnSequencePlayerActiveChanged;
				oldContext.HandItemChanged -= OnHandItemChanged;
			}
			newContext.MouseOverItemChanged += OnMouseOverItemChanged;

			newContext.SequencePlayer.ActiveChanged += OnSequencePlayerActiveChanged;
			newContext.HandItemChanged += OnHandItemChanged;
		}

		private void OnMouseOverItemChanged (GameContext sender, GameContext.ItemChangedEventArgs args)
		{
			UpdateMouseOverText();
		}

		private void UpdateMouseOverText()
		{
			// Rebuilt from scratch each call, because the text depends on both the hovered item
			// and the held item.
			_mouseOverText = "";
			
			ItemAsset mouseOverItem = Context.MouseOverItem;
			ItemAsset handItem = Context.HandItem;
			
			if(mouseOverItem != null)
			{
				TextAsset text = mouseOverItem.GetCurrentMouseOverText( handItem );
				if(text != null)
					_mouseOverText = Application.ResourceManager.GetLocalizedString( text );
			}
			
			_mouseOverTextLabel.Text = _mouseOverText;
			
			// Empty text hides the label. Non-empty text is shown only while no sequence is
			// playing.
			if(_mouseOverText != "")
			{
				if( ! Context.SequencePlayer.IsActive)
					Show();
			}
			else
				Hide();
		}

		private void Hide()
		{
			_mouseOverTextLabel.Visible = false;
		}

		private void Show()
		{
			_mouseOverTextLabel.Visible = true;
		}

		private void OnSequencePlayerActiveChanged (object sender, SequencePlayerActiveChangedEventArgs e)
		{
			if (e.Active)
				Hide();
			else
				Show();
		}

		private ContinuesEaser _HandItemAlphaEaser
		{
			get {
				if (_handItemAlphaEaser == null)
				{
					_handItemAlphaEaser = new ContinuesEaser(HandItemAlphaFade);
					_handItemAlphaEaser.OnEaseDone += HandItemAlphaFaderDone;
				}
				
				return _handItemAlphaEaser;
			}
		}

		private Sprite _HandItem
		{
			get {
				if (_handItem == null)
				{
					_handItem = Application.GuiSystem.CreateSprite("IngameGUI/HandItem", true);

					_handItem.Visible = false;
					_handItem.Pickable = false;
				}
				
				return _handItem;
			}
		}

		private void HandItemAlphaFade (ContinuesEaser easer)
		{
			_HandItem.Color = _HandItem.Color.ChangeAlpha( easer.Current );
		}

		private void HandItemAlphaFaderDone (ContinuesEaser easer)
		{
			// A fade-in that ends at 1 leaves the sprite visible. Only a fade ending at 0 hides
			// it.
			if(easer.Current == FADE_FROM)
				_HandItem.Visible = false;
		}

		private void OnHandItemChanged (GameContext sender, GameContext.ItemChangedEventArgs args)
		{
			UpdateMouseOverText ();

			// With other input types the held item is not drawn here.
			if (Application.InputManager.IsController ()) {
				if (Context.HandItem != null) {
					_HandItem.TextureAtlas = Application.ResourceManager.GetInventoryIcon (PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById( Context.HandItem.Id ));
					// Resuming from the current alpha avoids a jump when a new item is taken
					// mid-fade. A visible icon at alpha 0.6 eases from 0.6 to 1 over 0.3 seconds,
					// while a hidden one starts at 0.
					float fadeStart = _HandItem.Visible ? _HandItemAlphaEaser.Current : FADE_FROM;
					_HandItem.Visible = true;
					_HandItemAlphaEaser.Ease (fadeStart, FADE_TO, FADE_IN_TIME);
				} else if (_HandItem.Visible) {
					_HandItemAlphaEaser.Ease (FADE_TO, FADE_FROM, FADE_OUT_TIME);
				}		
			}
		}
	}
}
