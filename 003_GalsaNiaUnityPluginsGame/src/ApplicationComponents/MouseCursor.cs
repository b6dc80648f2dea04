/*
 * Drives the pointer for mouse input and draws a fading icon of the held item next to it. The
 * cursor image is chosen from the hovered item, the held item, sequence playback and the
 * application state. Images are loaded from resources once in Init and passed to Unity's Cursor
 * API only when the chosen type changes. OnUpdate moves the icon to the scaled cursor position and
 * advances its alpha easer. Enable and Disable follow the configured input type: they toggle the
 * system cursor and show the held item or fade it out.
 */
using UnityEngine;

using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Events;
using GalsaNia.Game.Core.Assets.Pools;

using GalsaNia.UnityPlugins.Game.GUI;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.Util;

using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using System.Collections.Generic;
using Screen = UnityEngine.Screen;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
	[RequireApplicationComponent(typeof(GuiSystem))]
	public class MouseCursor : AbstractApplicationComponent
	{
		private const float FADE_IN_TIME = 0.3f;
		private const float FADE_OUT_TIME = 0.3f;
		private const float FADE_FROM = 0.0f;
		private const float FADE_TO = 1.0f;

		private const int HAND_ITEM_WIDTH = 64;
		private const int HAND_ITEM_HEIGHT = 64;
		private const int HAND_ITEM_OFFSET = 40;

		#region Types

		public enum MouseCursorType
		{
			Undefined = 0,

			Default = 101,
			Examine = 102,
			Leave = 103,
			Selected = 104,
			Skip = 105,
			Take = 106,
			Use = 107,
			Wait = 108,
			Talk = 109,
			UsedBy = 110
		}

		#endregion

		#region Members

		/// <summary>
		/// Types without an entry here, such as Selected and Undefined, get no texture. Selecting
		/// them records the type but leaves the current image on screen. Use and UsedBy share one
		/// image.
		/// </summary>
		private Dictionary<MouseCursorType, string> _cursorTextureNames = new Dictionary<MouseCursorType, string>{
			{ MouseCursorType.Default, 	"cursor_default"},
			{ MouseCursorType.Examine, 	"cursor_examine"},
			{ MouseCursorType.Skip, 	"cursor_skip"},
			{ MouseCursorType.Take, 	"cursor_Take"},
			{ MouseCursorType.Use, 		"cursor_use"},
			{ MouseCursorType.UsedBy, 	"cursor_use"},
			{ MouseCursorType.Wait, 	"cursor_wait"},
			{ MouseCursorType.Talk, 	"cursor_talk"},
			{ MouseCursorType.Leave, 	"cursor_exit"}
		};

		private Dictionary<MouseCursorType, Texture> _cursorTextures = new Dictionary<MouseCursorType, Texture>();

		private Sprite _softwareMouseCursor = null;

		private MouseCursorType _activeCursor = MouseCursorType.Undefined;
		private bool _enabled = true;

		private GlobalGuiSettings _data;

		/// <summary>
		/// Maps an item's interaction mode to the cursor shown while hovering it. Replay uses the
		/// default cursor.
		/// </summary>
		private Dictionary<InteractionMode,MouseCursorType> _cursorStyles = new Dictionary<InteractionMode, MouseCursorType>
		{
			{ InteractionMode.None, 		MouseCursorType.Default		},
			{ InteractionMode.Examine, 		MouseCursorType.Examine		},
			{ InteractionMode.Take,	 		MouseCursorType.Take 		},
			{ InteractionMode.Use, 			MouseCursorType.Use 		},
			{ InteractionMode.UsedBy, 		MouseCursorType.UsedBy 		},
			{ InteractionMode.Talk, 		MouseCursorType.Talk 		},
			{ InteractionMode.Leave, 		MouseCursorType.Leave 		},
			{ InteractionMode.Replay,	 	MouseCursorType.Default 	}
		};

		private MouseCursorType _requiredCursorStyle = MouseCursorType.Default;
		#endregion

		#region Properties
		public bool HardwareCursorSupported
		{
			get { return true; }
		}

		public Vector2 Position
		{
			get 
			{ 
			
				Vector2 position = Application.InputManager.CursorPosition;
				// Scales the input position into the GUI's reference space and measures y from the
				// opposite edge. For example, cursor (100, 50) with both scales 2 and
				// ReferenceHeight 1080 gives (200, 980). _data is assigned in Init, so this needs
				// Init to have run.
				Vector2 multiplicator = new Vector2(_data.HorizontalScale, _data.VerticalScale);

				position.Scale(multiplicator);

				return new Vector2(position.x, _data.ReferenceHeight - position.y);
			}
		}

		#endregion

		#region Ctor
		public MouseCursor( AbstractGameApplication application ) : base(application) 
		{

		}
		#endregion

		#region IApplicationComponent

		public override void Init()
		{
			if (! HardwareCursorSupported)
				InitSoftwareCursor();
			
			// Each name is loaded from the GUI/Cursor resource folder. A missing or non-texture
			// resource stores null under its key.
			foreach (KeyValuePair<MouseCursorType, string> p in _cursorTextureNames)
				_cursorTextures[p.Key] = Resources.Load ("GUI/Cursor/" + p.Value) as Texture;
			
			SetCursorStyle( MouseCursorType.Default );
			_data = Application.GuiSystem.Settings;
	
			base.Init();
		}

		public void Enable()
		{
			_enabled = true;
			// The flag is set first because ShowHandItem returns early while disabled.
			ShowHandItem();

			Screen.showCursor = true;
		}

		public void Disable()
		{
			// The fade-out starts while still enabled. OnUpdate keeps advancing the easer after
			// disabling, so the icon still reaches 0 and hides.
			HideHandItem();
			_enabled = false;

			Screen.showCursor = false;
		}

		public bool IsActive()
		{
			return _enabled;
		}

		private void InitSoftwareCursor()
		{
			_softwareMouseCursor = Application.GuiSystem.CreateSprite ( "MouseCurser/SoftwareMouseCursor", true );
			_softwareMouseCursor.X = (int)(Application.CurrentResolution.width /2);
			_softwareMouseCursor.Y = (int)(Application.CurrentResolution.height / 2);
			_softwareMouseCursor.Pickable = false;
			
			Screen.showCursor = UnityEngine.Application.isEditor;
		}

		public void SetCursorStyle(MouseCursorType cursor)
		{
			Debug.Log ("set cursor to: " + cursor);
			// Repeating the current type returns early, so the system cursor is set only on real
			// changes.
			if (_activeCursor == cursor)
				return;
			
			_activeCursor = cursor;
			
			// The hotspot is the image's top-left corner.
			if (_cursorTextures.ContainsKey (_activeCursor))
				Cursor.SetCursor( _cursorTextures [_activeCursor] as Texture2D, Vector2.zero, CursorMode.Auto );
		}

		public MouseCursorType GetActiveCursorStyle()
		{
			return _activeCursor;
		}

		public override void OnUpdate()
		{
			// Runs before the enabled check so a fade-out begun by Disable can finish.
			UpdateEaser ();
			
			if (!_enabled)
				return;
			
			UpdateCursor ();
			UpdateHandItem ();
		}

		private void UpdateHandItem()
		{
			if (_HandItem.Visible)
			{
				Vector2 position = Position;

				// The icon follows the pointer, offset 40 on both axes: at Position (200, 980) it
				// sits at (240, 1020).
				_HandItem.X = (int)position.x + HAND_ITEM_OFFSET;
				_HandItem.Y = (int)position.y + HAND_ITEM_OFFSET;
			}
		}

		private void UpdateCursor()
		{
			if(_softwareMouseCursor != null)
			{
				Vector2 position = Position;

				_softwareMouseCursor.X = (int)position.x;
				_softwareMouseCursor.Y = (int)position.y;

			}
		}

		private void UpdateEaser ()
		{
			HandItemHandItemAlphaEaser.Update (Application.GuiSystem.DeltaTime);
		}

		public override void OnApplicationStateChanged (ApplicationState oldState, ApplicationState newState)
		{
			// Any state other than Ingame drops the held item.
			if (newState != ApplicationState.Ingame && Context != null && Context.HandItem != null )
				Context.HandItem = null;

			// Loading gives Wait, Ingame with a playing sequence gives Skip, and every other case
			// gives Default.
			_requiredCursorStyle = GetApplicationStateMouseCursorType (newState);
			SetCursorStyle (_requiredCursorStyle);
        }

		private MouseCursorType GetApplicationStateMouseCursorType (ApplicationState state)
		{
			if (state == ApplicationState.Ingame && Context != null && Context.SequencePlayer.IsActive)
				return MouseCursorType.Skip;
			else if (state == ApplicationState.Loading)
				return MouseCursorType.Wait;
			else
                return MouseCursorType.Default;
		}

		public override void OnConfigChanged (ConfigData oldConfig, ConfigData newConfig)
		{
			// Input types other than Classic and Controller leave the cursor unchanged.
			if (newConfig.Input == InputType.Classic)
				Enable();
			else if (newConfig.Input == InputType.Controller)
				Disable();
		}

		#endregion

		#region IApplicationComponentEventHandler
		public override void OnGameContextChanged (GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl )
		{
			base.OnGameContextChanged (oldContext, newContext, oldControl, newControl);

			if (oldContext != null) 
			{
				oldContext.MouseOverItemChanged -= OnMouseOverItemChanged;
				oldContext.HandItemChanged -= OnHandItemChanged;
				oldContext.SequencePlayer.ActiveChanged -= OnSequencePlayerActiveChanged;
			}

			newContext.MouseOverItemChanged += OnMouseOverItemChanged;
			newContext.HandItemChanged += OnHandItemChanged;
			newContext.SequencePlayer.ActiveChanged += OnSequencePlayerActiveChanged;
		}

		private void OnSequencePlayerActiveChanged (object sender, SequencePlayerActiveChangedEventArgs e)
		{
			// Skip stays while the sequence plays, because UpdateCursorStyle returns early during
			// playback. When playback ends the style is recomputed from the hover.
			if (e.Active)
				SetCursorStyle (MouseCursorType.Skip);
			else
				UpdateCursorStyle ();
		}

		private void OnMouseOverItemChanged (GameContext sender, GameContext.ItemChangedEventArgs args)
		{
			UpdateCursorStyle();
		}

		private void UpdateCursorStyle()
		{
			if (Application.GameContext.SequencePlayer.IsActive)
				return;

			// Priority order: a held item the hovered item can interact with gives UsedBy.
			// Otherwise a hovered item with mouse-over text gives the cursor for its interaction
			// mode. Otherwise the result is Default, which also covers modes missing from the map.
			_requiredCursorStyle = MouseCursorType.Default;

			if (Context.MouseOverItem != null && Context.HandItem != null && Context.MouseOverItem.Logic.CanInteractWith(Context.HandItem))
				_requiredCursorStyle = MouseCursorType.UsedBy;
			else if ( Context.MouseOverItem != null && Context.MouseOverItem.GetCurrentMouseOverText( Context.HandItem ) != null )
			{
				InteractionMode interactionMode = Context.MouseOverItem.InteractionMode;

				if (_cursorStyles.ContainsKey(interactionMode) && _requiredCursorStyle != _cursorStyles[interactionMode])
				{
					_requiredCursorStyle = _cursorStyles[interactionMode];
				}
			}

			SetCursorStyle (_requiredCursorStyle);
		}

		private void OnHandItemChanged (GameContext sender, GameContext.ItemChangedEventArgs args)
		{
			// Taking an item shows or refreshes the icon. Dropping one fades the icon out only if
			// it is visible.
			if (Context.HandItem != null) {
				ShowHandItem ();
			} else if (_HandItem.Visible) {
				HideHandItem ();
			}
		}

		private ScalableSprite _handItem = null;

		private ScalableSprite _HandItem
		{
			get {
				if (_handItem == null)
				{
					_handItem = Application.GuiSystem.CreateScalableSprite("MouseCurser/HandItem", HAND_ITEM_WIDTH, HAND_ITEM_HEIGHT, true);

					_handItem.Visible = false;
					_handItem.Pickable = false;
				}
				
				return _handItem;
			}
		}

		private void ShowHandItem()
		{
			if ( !_enabled || Context == null || Context.HandItem == null )
				return;

			// The icon is found through the item pool by the held item's id. Without an icon the
			// sprite is left as it was and no fade starts.
			_HandItem.TextureAtlas = Application.ResourceManager.GetInventoryIcon (PoolManager.Instance.GetPool<ItemPool> ().GetTypedAssetById (Context.HandItem.Id));
			
			if( _HandItem.TextureAtlas == null )
				return;

			_HandItem.Visible = true;
			HandItemHandItemAlphaEaser.Ease( FADE_FROM, FADE_TO, FADE_IN_TIME );
		}
		
		private void HideHandItem()
		{
			if( _HandItem.Visible )
				HandItemHandItemAlphaEaser.Ease( FADE_TO, FADE_FROM, FADE_OUT_TIME );
		}
		
		private ContinuesEaser _handItemAlphaEaser = null;
		
		private ContinuesEaser HandItemHandItemAlphaEaser
		{
			get {
				if (_handItemAlphaEaser == null)
				{
					_handItemAlphaEaser = new ContinuesEaser( HandItemAlphaFade );
					_handItemAlphaEaser.OnEaseDone += HandItemHandItemAlphaFaderDone;
				}
				
				return _handItemAlphaEaser;
			}
		}
		
		private void HandItemHandItemAlphaFaderDone (ContinuesEaser easer)
		{
			// Only a fade ending at 0 hides the sprite. A finished fade-in leaves it visible.
			if(easer.Current == FADE_FROM)
				_HandItem.Visible = false;
		}
		
		private void HandItemAlphaFade( ContinuesEaser easer )
		{
			_HandItem.Color = _HandItem.Color.ChangeAlpha( easer.Current );
		}
		#endregion
	}
}
