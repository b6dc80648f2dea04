/*
 * Shows one category of bonus gallery thumbnails in a paged table, and a full-size viewer that
 * fades in over the table. SetResouces builds one thumbnail per item and disables the locked ones.
 * It records only unlocked resources in _imageList, so the viewer's Next and Prev cycle over
 * unlocked images alone. Input handlers registered in OnEnter and removed in OnExit send
 * Back/Escape, Previous, Next and Select either to the open viewer or to table paging, depending
 * on whether _canves is visible. The Visible, Pickable, Alpha and Parent overrides pass each
 * change on to the table, title, header labels, footer and back icon; hiding destroys every
 * thumbnail, leaving the table empty until SetResouces fills it again.
 */
#pragma warning disable 108, 114
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.View;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.View.Components.Properties;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.InputProvider;


namespace GalsaNia.UnityPlugins.Game.View.MenuContent {
	internal class BonusGallerySubContentView : AbstractBonusSubContentView {
		
		private Table _gallery = null;
		
		/// <summary>
		/// Builds the easer lazily and only once. Each step writes into base.Alpha, so the base
		/// setter runs rather than this class's override. When an ease ends exactly at 0, the
		/// viewer's background and canvas are detached and hidden, which finishes HideContent's
		/// fade-out; ShowContent's 0 to 1 ease leaves them attached.
		/// </summary>
		private EaseUtil.ContinuesEaser _Easer {
			get {
				if (_easer == null) {
					_easer = new EaseUtil.ContinuesEaser(easer => base.Alpha = easer.Current);
					_easer.OnEaseDone += easer => {
						if (easer.Current == 0.0f) {
							_background.Parent = null;
							_background.Visible = false;
							_canves.Parent = null;
							_canves.Visible = false;
						}
					};
				}
				return _easer;
			}
		}
		private InteractionGroup _group = null;
		private Sprite _header = null;
		private InteractableLabel _labelNext = null;
		private InteractableLabel _labelPrev = null;
		private Sprite _footer = null;
		private InteractableLabel _labelBack = null;
		private InteractableSprite _buttonNext = null;
		private InteractableSprite _buttonPrev = null;
		protected BorderedLabel _title = null;
		private Texture _overlay_frame = null;
		private Texture _overlay_locked = null;
		/// <summary>
		/// Reading this property creates the 50x50 icon showing the back-action input glyph. The
		/// overrides below check the _backIcon field instead, so they never create it themselves.
		/// </summary>
		private Sprite _BackIcon {
			get {
				if (_backIcon == null) {
					_backIcon = new Sprite(Name + "/BackIcon");
					_backIcon.HAnchor = Drawable.HorizontalAlignment.Left;
					_backIcon.HOrigin = Drawable.HorizontalAlignment.Left;
					_backIcon.VAnchor = Drawable.VerticalAlignment.Center;
					_backIcon.VOrigin = Drawable.VerticalAlignment.Center;
					_backIcon.Width = 50;
					_backIcon.Height = 50;
					_backIcon.TextureAtlas = Application.ResourceManager.GetInputIcon(InputAction.BackAction);
				}
				return _backIcon;
			}
		}
		private EaseUtil.ContinuesEaser _easer = null;
		private Sprite _backIcon = null;
		/// <summary>
		/// Resource names of unlocked items only, in table order. It is null until SetResouces
		/// runs.
		/// </summary>
		private string[] _imageList = null;
		
		public Texture CurrentImage {
			get {return Application.ResourceManager.GetGuiTexture(CurrentImageString);}
		}
		
		public string CurrentImageString {
			// For example, with _imageList {"a","b"} and _current 1 this yields "bonus/gallery/b".
			get {return string.Format("bonus/gallery/{0}",_imageList[_current]);}
		}
		private int _current = 0;

		public BonusGallerySubContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state):base(application,name,state) {
		}
		
		#region INITIALIZE
		
		private void InitTitle() {
			_title = new BorderedLabel(Name + "TitleLabel", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_title);
			_title.FontSize = Application.MenuView.Settings.SubFontSize;
			_title.ZDepth = _header.ZDepth - 1;
			_title.Pickable = false;
			_title.Visible = false;
		}
		
		/// <summary>
		/// Only in controller mode: reading _BackIcon creates the icon and places it just right of
		/// the back label at the same depth. The Parent setter later hangs it under the footer.
		/// </summary>
		private void EnableControllerInterface() {
			if (Application.InputManager.IsController()) {
				_BackIcon.X = _labelBack.X + _labelBack.Width;
				_BackIcon.ZDepth = _labelBack.ZDepth;
			}
		}
		
		/// <summary>
		/// Detaches and drops the icon, so the next enable builds a new one.
		/// </summary>
		private void DisableControllerInterface() {
			if (_backIcon != null) {
				_backIcon.Parent = null;
				_backIcon = null;
			}
		}
		
		public override void OnConfigChanged(ConfigData oldConfig,ConfigData newConfig) {
			base.OnConfigChanged(oldConfig,newConfig);
			// Entering controller input adds the icon and leaving controller input removes it; any
			// other change leaves it alone.
			if (newConfig.Input == InputType.Controller)  EnableControllerInterface();
			else if (oldConfig.Input == InputType.Controller) DisableControllerInterface();
			if (newConfig != null && oldConfig.TextLang != newConfig.TextLang) UpdateTexts();
		}
		
		private void UpdateTexts() {
			_labelBack.Text = Application.ResourceManager.GetLocalizedString("menu_back");
		}
		
		private void NextImage() {
			// Wraps forward, e.g. with 3 images index 2 becomes 0.
			_current = (_current + 1) % _imageList.Length;
			ChangeContent(CurrentImage);
		}
		
		private void PrevImage() {
			_current--;
			// Wraps backward from the first image to the last.
			if (_current < 0) _current = _imageList.Length-1;
			ChangeContent(CurrentImage);
		}
		
		/// <summary>
		/// Returns false only for Back/Escape while the viewer is closed, which reports the action
		/// as unhandled; every other action is reported as handled.
		/// </summary>
		private bool OnInputActionActivated(InputAction action, bool handled) {
			if (action == InputAction.BackAction || action == InputAction.EscapeAction) {
				if (_canves.Visible) HideContent();
				else return false;
			} else if (action == InputAction.PreviousAction) {
				// With the viewer closed, Previous and Next page the table back and forth.
				if (_canves.Visible) PrevImage();
				else _gallery.PreviousPage();
			} else if (action == InputAction.NextAction) {
				if (_canves.Visible) NextImage();
				else _gallery.NextPage();
			} else if (action == InputAction.SelectAction) Clicked(_group.Picked);
			return true;
		}
		
		/// <summary>
		/// Canvas and background start fully transparent and are attached to the screen, then fade
		/// from 0 to 1 over 0.5 of GUI delta time. The on-screen viewer buttons are enabled only
		/// when the input is not a controller.
		/// </summary>
		private void ShowContent() {
			_canves.Visible = true;
			_canves.Pickable = true;
			_canves.Color = ColorUtil.ChangeAlpha(_canves.Color,0.0f);
			_background.Visible = true;
			_background.Color = ColorUtil.ChangeAlpha(_background.Color,0.0f);
			AbstractGuiElement parent = _guiScreen;
			_canves.Parent = parent;
			_background.Parent = parent;
			_enabledButtons = !Application.InputManager.IsController();
			_Easer.Ease(0.0f,1.0f,0.5f);
		}
		
		/// <summary>
		/// The canvas stops being pickable at once, but it is detached only when the fade reaches
		/// 0, in the easer's done callback.
		/// </summary>
		private void HideContent() {
			HideButtons();
			_canves.Pickable = false;
			_Easer.Ease(1.0f,0.0f,0.5f);
			_enabledButtons = false;
		}

		/// <summary>
		/// Creation order matters: the table comes first because the header and footer copy its
		/// Width and ZDepth. The header must exist before the labels and the footer before the back
		/// label, since their depths are derived from them.
		/// </summary>
		public override void OnInit() {
			_enabledButtons = false;
			_overlay_frame = Application.ResourceManager.GetGuiTexture("menu/bonus/frame_na");
			_overlay_locked = Application.ResourceManager.GetGuiTexture("menu/bonus/frame_locked");
			// This group holds the thumbnails, locked ones included.
			_group = Application.MenuView.CreateInteractionGroup(AbstractMenuView.MenuStates.BonusGallery);
			_group.selectable = false;
			_gallery = new Table(Name + "/Gallery");
			Application.GuiSystem.CreateOrLoadProperties<TableProperties>(_gallery);
			InitHeader();
			InitLabels();
			InitFooter();
			InitBackLabel();
			// A second, unstored group holds the prev/next/back labels. Keeping them out of _group
			// lets _group.Contains pick out thumbnails alone.
			InteractionGroup group = Application.MenuView.CreateInteractionGroup(AbstractMenuView.MenuStates.BonusGallery);
			group.selectable = false;
			group.Add(_labelPrev);
			group.Add(_labelNext);
			group.Add(_labelBack);
			// Runs after InitBackLabel because the icon's X comes from the back label's position
			// and width.
			EnableControllerInterface();
			InitTitle();
			UpdateTexts();
			base.OnInit();
		}
		
		private void InitBackLabel() {
			_labelBack = new InteractableLabel(Name + "/ButtonBack", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial) {
				FontSize = Application.MenuView.Settings.SubFontSize,
				VAnchor = Drawable.VerticalAlignment.Center,
				VOrigin = Drawable.VerticalAlignment.Center,
				ZDepth = _footer.ZDepth - 1
			};
		}
		
		private void InitFooter() {
			_footer = new Sprite(Name + "/Footer") {
				VAnchor = Drawable.VerticalAlignment.Bottom,
				VOrigin = Drawable.VerticalAlignment.Bottom,
				HAnchor = Drawable.HorizontalAlignment.Center,
				HOrigin = Drawable.HorizontalAlignment.Center,
				Width = _gallery.Width,
				ZDepth = _gallery.ZDepth,
				Height = 30,
				Visible = false,
				Pickable = false
			};
		}
		
		private void InitLabels() {
			_labelPrev = new InteractableLabel(Name + "/ButtonPrev", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial) {
				FontSize = Application.MenuView.Settings.SubFontSize,
				VAnchor = Drawable.VerticalAlignment.Center,
				VOrigin = Drawable.VerticalAlignment.Center,
				ZDepth = _header.ZDepth - 1,
				Text = Application.ResourceManager.GetLocalizedString("menu_bonus_gallery_previous"),
				Visible = false
			};
			_labelNext = new InteractableLabel(Name + "/ButtonNext", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial) {
				FontSize = Application.MenuView.Settings.SubFontSize,
				VAnchor = Drawable.VerticalAlignment.Center,
				VOrigin = Drawable.VerticalAlignment.Center,
				HAnchor = Drawable.HorizontalAlignment.Right,
				HOrigin = Drawable.HorizontalAlignment.Right,
				ZDepth = _header.ZDepth - 1,
				Text = Application.ResourceManager.GetLocalizedString("menu_bonus_gallery_next"),
				Visible = false
			};
		}
		
		private void InitHeader() {
			_header = new Sprite(Name + "/Header") {
				VAnchor = Drawable.VerticalAlignment.Top,
				VOrigin = Drawable.VerticalAlignment.Top,
				HAnchor = Drawable.HorizontalAlignment.Center,
				HOrigin = Drawable.HorizontalAlignment.Center,
				Width = _gallery.Width,
				ZDepth = _gallery.ZDepth,
				Height = 30,
				Visible = false,
				Pickable = false
			};
		}
		
		/// <summary>
		/// Refreshes the table while its items are hidden, then shows them at alpha 0 so they
		/// appear transparent. All five actions share one handler at priority 50.
		/// </summary>
		public override void OnEnter() {
			base.OnEnter();
			_gallery.ItemsVisible = false;
			_gallery.Refresh();
			_gallery.ItemsAlpha = 0.0f;
			_gallery.ItemsVisible = true;
			SetContent(null);
			Application.InputManager.RegisterActionActivated(InputAction.SelectAction,OnInputActionActivated,50);
			Application.InputManager.RegisterActionActivated(InputAction.BackAction,OnInputActionActivated,50);
			Application.InputManager.RegisterActionActivated(InputAction.EscapeAction,OnInputActionActivated,50);
			Application.InputManager.RegisterActionActivated(InputAction.NextAction,OnInputActionActivated,50);
			Application.InputManager.RegisterActionActivated(InputAction.PreviousAction,OnInputActionActivated,50);
		}
		
		/// <summary>
		/// Unregisters each action with the same handler and priority 50 used in OnEnter.
		/// </summary>
		public override void OnExit() {
			Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction,OnInputActionActivated,50);
			Application.InputManager.UnRegisterActionActivated(InputAction.BackAction,OnInputActionActivated,50);
			Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction,OnInputActionActivated,50);
			Application.InputManager.UnRegisterActionActivated(InputAction.NextAction,OnInputActionActivated,50);
			Application.InputManager.UnRegisterActionActivated(InputAction.PreviousAction,OnInputActionActivated,50);
			SetContent(null);
			base.OnExit();
		}
		
		protected override void InitButtons() {
			_buttonNext = new InteractableSprite(Name + "/ButtonNext");
			Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_buttonNext);
			_buttonPrev = new InteractableSprite(Name + "/ButtonPrev");
			Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_buttonPrev);
			_buttonLayer.AddItem(_buttonPrev);
			_buttonLayer.AddItem(_buttonNext);
		}

		/// <summary>
		/// The back, next and prev buttons and the canvas act only while _enabledButtons is set; a
		/// click on the canvas advances to the next image. Label and thumbnail clicks act
		/// regardless of it.
		/// </summary>
		protected override bool Clicked(IInteractable clicked) {
			if (_enabledButtons) {
				if (clicked == _buttonBack) HideContent();
				else if (clicked == _buttonNext) NextImage();
				else if (clicked == _buttonPrev) PrevImage();
				if (clicked == _canves) NextImage();
			}
			if (clicked == _labelNext) _gallery.NextPage();
			if (clicked == _labelPrev) _gallery.PreviousPage();
			if (clicked == _labelBack) Application.MenuView.Back();
			// A thumbnail opens only if it is also the group's currently picked element.
			if (_group.Contains(clicked) && _group.Picked == clicked) {
				// A thumbnail is named Name + "/" + its resource. Its place in _imageList (unlocked
				// items only) is the image index, as locked items are in the group but not the list.
				_current = Array.IndexOf(_imageList, clicked.Name.Substring(Name.Length + 1));
				SetContent(CurrentImage);
				ShowContent();
			}
			// Returns true for the image buttons, the background and thumbnails. Label clicks
			// return false even when they were acted on.
			if (clicked == _buttonNext || clicked == _buttonPrev || clicked == _background || _group.Contains(clicked)) return true;
			return false;
		}
		#endregion
		
		/// <summary>
		/// The prev/next labels are touched only when the table has more than one page.
		/// </summary>
		public override bool Pickable {
			set {
				base.Pickable = value;
				_gallery.ItemsPickable = value;
				_labelBack.Pickable = value;
				if (_gallery.Pages > 1 && _labelNext != null && _labelPrev != null) {
					_labelNext.Pickable = value;
					_labelPrev.Pickable = value;
				}
			}
		}
		
		public override bool Visible {
			set {
				base.Visible = value;
				_gallery.ItemsVisible = value;
				_labelBack.Visible = value;
				_title.Visible = value;
				if (_backIcon != null) _backIcon.Visible = value;
				if (_gallery.Pages > 1 && _labelNext != null && _labelPrev != null) {
					_labelNext.Visible = value;
					_labelPrev.Visible = value;
				}
				// Hiding marks every thumbnail for destruction and empties both the table and the
				// thumbnail group.
				if (!value) {
					foreach (Drawable item in _gallery.Items) Application.GuiSystem.AddToBeDestroyed(item);
					_gallery.Clear();
					_group.Clear();
				}
			}
		}
		
		/// <summary>
		/// Does not call the base setter. It fades only the table items, title, back label, icon
		/// and, when there are several pages, the paging labels.
		/// </summary>
		public override float Alpha {
			set {
				_gallery.ItemsAlpha = value;
				_title.Color = ColorUtil.ChangeAlpha(_title.Color,value);
				_labelBack.Color = ColorUtil.ChangeAlpha(_labelBack.Color,value);
				if (_backIcon != null) _backIcon.Color = ColorUtil.ChangeAlpha(_backIcon.Color,value);
				if (_gallery.Pages > 1 && _labelNext != null && _labelPrev != null) {
					_labelNext.Color = ColorUtil.ChangeAlpha(_labelNext.Color,value);
					_labelPrev.Color = ColorUtil.ChangeAlpha(_labelPrev.Color,value);
				}
			}
		}
		
		/// <summary>
		/// The header is attached only when there is more than one page; otherwise it is detached
		/// along with the paging labels it carries. The back label and icon always hang under the
		/// footer.
		/// </summary>
		public override AbstractGuiElement Parent {
			set {
				base.Parent = value;	
				_gallery.Parent = value;
				_title.Parent = value;
				if (_header != null) {
					if (_gallery.Pages > 1 && _labelNext != null && _labelPrev != null) {
						_header.Parent = value;
						_labelNext.Parent = _header;
						_labelPrev.Parent = _header;
					} else _header.Parent = null;
				}
				_footer.Parent = value;
				_labelBack.Parent = _footer;
				if (_backIcon != null) _backIcon.Parent = _footer;
			}
		}

		public override void OnLateUpdate() {
			base.OnLateUpdate();
			// The easer is advanced with the GUI delta time only once it has been created by a
			// first show or hide.
			if (_easer != null) _Easer.Update(Application.GuiSystem.DeltaTime);
		}
		
		/// <summary>
		/// Every thumbnail shares the same four-entry overlay texture array. Thumbnails are named
		/// Name + "/" + resource, which Clicked relies on to recover the resource.
		/// </summary>
		internal void SetResouces(string category) {
			_title.Text = Application.ResourceManager.GetLocalizedString("menu_bonus_gallery_" + category);
			Texture[] textures = new Texture[] {
				null,
				_overlay_frame,
				_overlay_frame,
				_overlay_locked
			};
			List<string> buff = new List<string>();
			BonusMaterialManager.Item[] items = Application.BonusMaterialManager.GetItems(category);
			foreach (BonusMaterialManager.Item item in items) {
				OverlayedInteractableSprite view = new OverlayedInteractableSprite(Name + "/" + item.Resource) {
					TextureAtlas = Application.ResourceManager.GetGuiTexture(string.Format("bonus/gallery/{0}_thumb",item.Resource)),
					Colors = Application.MenuView.Settings.Colors,
					Textures = textures,
					ShowTooltip = false
				};
				// Locked items are disabled but still added to the table and group; only unlocked
				// resources go into the image list.
				if (item.Unlocked == false) {
					view.SetState(InteractableSprite.State.DISABLED);
				} else buff.Add(item.Resource);
				_gallery.AddItem(view);
				_group.Add(view);
			}
			// Resets the table to its first page after all items are added.
			_gallery.SetPage(0, true);
			_imageList = buff.ToArray();
		}
	}
}
