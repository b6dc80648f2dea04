/*
 * Runs the shared menu layer: a background sprite that holds a content sprite for the current
 * state's content view, a cross-fading main-menu image, a blurred in-game screenshot backdrop, a
 * status-bar tooltip and a dialog popup, each faded by its own lazily created easer that
 * OnLateUpdate ticks every frame. Application state changes drive Show, Hide and SetMenuState, and
 * _blocked makes them ignore further requests until a menu fade finishes or loading returns to the
 * main menu. SetMenuState swaps views in two steps: the old view fades out through the content
 * easer, then the new one fades in once that fade reaches zero, while a history stack feeds Back.
 * Mouse picks, controller direction input and clicks are resolved against the interaction groups
 * registered per state through CreateInteractionGroup. Derived classes supply the content views
 * and handle clicks and input actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.View.MenuContent;
using UnityEngine;
using EaseType=GalsaNia.UnityPlugins.Game.Util.EaseUtil.EaseType;

namespace GalsaNia.UnityPlugins.Game.View
{
	/// <summary>
	/// Abstract implementation for all menus.
	/// Derived classes must handle all buttons clicked of whatever menu is current visible.
	/// </summary>
	[RequireApplicationComponent(typeof(StatusbarView))]
	public abstract class AbstractMenuView : AbstractApplicationComponent
	{
		/// <summary>
		/// Prefix for every GUI properties path built here, including the dialog popup's path in
		/// Init.
		/// </summary>
		protected const string BASE_DIR = "Menu/";
		
		private const string MAINMENU_BACKGROUND_PROPERTIES = BASE_DIR+"Main/Background";
		private const string INGAME_BACKGROUND_PROPERTIES = BASE_DIR+"Ingame/Background";
		private const string BACKGROUND_PROPERTIES = BASE_DIR+"Background";
		private const string CONTENT_PROPERTIES = BASE_DIR+"Content";
		private const string MENU_TOOLTIP_PROPERTIES = BASE_DIR + "Tooltip";

		#region states

		/// <summary>
		/// Defines a screen for a menu. Can be extended for each type of menu.
		/// </summary>
		public enum MenuStates
		{
			/// <summary>
			/// None is the starting value of _menuState, and SetMenuState never pushes it onto the
			/// history stack.
			/// </summary>
			None = -1,
			Main,
			Ingame,
			Resume,
			New,
			Save,
			Load,
			Settings,
			Popup,
			Bonus,
			BonusGallery,
			BonusAudio,
			BonusVideo,
			EpisodeEnd,
			ResolutionDialog
			
		}

		/// <summary>
		/// Stack of previous states containing only main menu states.
		/// E.g. state can go from save->load->save, but stack will contain (save,load,ingame).
		/// </summary>
		private Stack<MenuStates> _stateHistory = new Stack<MenuStates>();
		/// <summary>
		/// Set after a show or hide that an application state change triggered, so that Show, Hide,
		/// ShowBackground and OnApplicationStateChanged return early. OnMenuAlphaEaseDone clears
		/// it, and so does a change from Loading to MainMenu.
		/// </summary>
		protected bool _blocked = false;

		/// <summary>
		/// Refreshed on every scene change with the first SceneSettings object Unity finds; it is
		/// null when the scene has none.
		/// </summary>
		protected SceneSettings _sceneSettings = null;
		
		/// <summary>
		/// State of the menu
		/// </summary>
		private MenuStates _menuState = MenuStates.None;
		protected MenuStates MenuState{get{return _menuState;}}
		/// <summary>
		/// Reports Popup while the dialog is visible, so picking, clicking and tooltips use the
		/// dialog's interaction groups instead of those of the state underneath.
		/// </summary>
		protected MenuStates MenuStateWithDialog{get { return DialogPopupView.Visible ? MenuStates.Popup : _menuState; }}
		
		protected readonly Color COLOR_DEFAULT = Color.white;
		protected readonly Color COLOR_HOVER= Color.green;

		private ImageCrossFader _mainmenuBackground = null;
		private Sprite _ingameBackground = null;
		private Sprite _background = null;
		private Sprite _content = null;
		private BorderedLabel _toolTip = null;

		private int _backgroundHeight = -1;
		private ContinuesEaser _backgroundHeightEaser = null;
		/// <summary>
		/// Created on first use, and UpdateEaser ticks it only after that. The height follows an
		/// ease-out cubic above the height captured in InitBackground: 50*((t-1)^3+1) gives 0 at
		/// t=0, 43 at t=0.5 (43.75 truncated by the int cast) and 50 at t=1.
		/// </summary>
		internal ContinuesEaser BackgroundHeightEaser { get { return _backgroundHeightEaser ?? (_backgroundHeightEaser = new ContinuesEaser(easer => _background.Height = (_backgroundHeight + (int)(50 * (Mathf.Pow(easer.Current - 1, 3) + 1))))); } }
		/// <summary>
		/// Only valid after Init has created the main-menu cross-fader.
		/// </summary>
		public Texture BackgroundTexture { get { return _mainmenuBackground.TextureAtlas; } }
		
		//dialog popups
		private DialogPopupView _dialogPopupView = null;
		public DialogPopupView DialogPopupView { get { return _dialogPopupView; } }
		private ContinuesEaser _dialogFader = null;
		
		/// <summary>
		/// Seconds until the main-menu image changes. The first change comes after 10 s, and each
		/// later one after the cross-fade duration plus 2 s.
		/// </summary>
		private float _delay = 10.0f;

		private ContinuesEaser _menuEaser = null;
		private ContinuesEaser _mainmenuBackgroundEaser = null;
		private ContinuesEaser _ingameBackgroundEaser = null;
		/// <summary>
		/// View that is fading out during a state switch. While it is set, content fades act on it
		/// and not on the current state's view.
		/// </summary>
		private IContentView _previousView = null;
		private ContinuesEaser _contentEaser = null;
		
		public string TooltipText
		{
			get{return _toolTip.Text;}
			set
			{
				_toolTip.Text = value;
				// Empty text hides the label, which is how every other method clears the tooltip.
				_toolTip.Visible = value != "";
			}
		}
		
		#endregion
		#region picking
		/// <summary>
		/// picked drawables
		/// </summary>
		private List<Drawable> _picks = new List<Drawable>();
		
		/// <summary>
		/// Called after ingame background fade in was done
		/// </summary>
		private Action _ingameBackgroundFadeDoneCallback = null;
		
		/// <summary>
		/// interaction groups with all interactables for a given menustate
		/// </summary>
		private Dictionary<MenuStates, List<InteractionGroup>> _interactions = new Dictionary<MenuStates, List<InteractionGroup>>();
		#endregion
		#region init
		
		public AbstractMenuView(AbstractGameApplication application)
			: base(application)
		{

		}

		public override void Init()
		{
			// The background must exist before InitContent, which parents the content sprite to
			// it.
			InitBackground();
			InitBgImage();
			InitBgImageResources();
			InitContent();
			// The tooltip is parented to the status bar, so StatusbarView must already be present,
			// as the class attribute requires.
			InitToolTip();
			
			_dialogPopupView = new DialogPopupView(Application, BASE_DIR+"Dialog");
			
			// Derived classes must fill ContentViews here, before every view gets OnInit below.
			InitContentViews();
			
			foreach(IContentView view in (ContentViews.Values))
				view.OnInit();
			
			// Escape stays registered at priority 60 for the whole component lifetime and is
			// removed only in OnQuit. Back and Select are registered at priority 50, and only
			// between Show and Hide.
			Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 60);
			
			base.Init();
		}
		
		protected abstract void InitContentViews();

		private void InitBgImageResources()
		{}

		/// <summary>
		/// Maps each state to its content view. SetMenuState refuses any state that has no entry
		/// here.
		/// </summary>
		protected abstract Dictionary<MenuStates, IContentView> ContentViews { get; }
		#endregion

		/// <summary>
		/// Clicked calls this when the clicked item was not yet its group's selection. It calls
		/// ItemClickedTwice when the item was already selected.
		/// </summary>
		protected abstract void ItemClicked(IInteractable item);
		protected abstract void ItemClickedTwice(IInteractable item);
		protected abstract bool OnInputActionActivated(InputAction action, bool handled);


		/// <summary>
		/// Controller navigation. The probe starts at the picked item's centre and moves to its
		/// edge on each axis whose input exceeds 0.8. It then steps 0.5 units along the direction,
		/// with y flipped because screen y grows downward, for at most 500 steps. The first
		/// pickable Drawable interactable whose ScreenRect contains the probe gets picked. Example:
		/// input (1,0) on an item centred at x=100 with width 40 starts at x=120 and probes 120.5,
		/// 121, and so on up to x=370.
		/// </summary>
		private void OnMainVectorChanged(Vector2 mainVector)
		{
			if (_interactions.ContainsKey(MenuState))
			{
				var pickedItem = GetPickedItem();
				if (pickedItem!=null)
				{
					var rectPicked = pickedItem.ScreenRect;
					var center = rectPicked.center;

					if (Mathf.Abs(mainVector.x) > 0.8f)
					{
						if (mainVector.x > 0) center.x += rectPicked.width * 0.5f;
						else center.x -= rectPicked.width * 0.5f;
					}
					if (Mathf.Abs(mainVector.y) > 0.8f)
					{
						if (mainVector.y > 0) center.y -= rectPicked.height * 0.5f;
						else center.y += rectPicked.height * 0.5f;
					}
					
					// With no hit within the 250 units covered, the current pick stays unchanged.
					for (int i = 0; i < 500; i++)
					{
						center += new Vector2(mainVector.x,-mainVector.y).normalized * 0.5f;
						foreach (var interactionGroup in _interactions[MenuStateWithDialog])
						{
							foreach (var interactable in interactionGroup.Items)
							{
								var drbl = interactable as Drawable;
								if (drbl != null && drbl.ScreenRect.Contains(center) && interactable.IsPickable())
								{
									PickAndSetTooltip(MenuStateWithDialog, interactable);
									return;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the pick of the first group that has one. The result is null when no group has a
		/// pick, or when the picked item is not a Drawable.
		/// </summary>
		internal Drawable GetPickedItem()
		{
			if (_interactions.ContainsKey(MenuStateWithDialog))
			{
				foreach (var interactionGroup in _interactions[MenuStateWithDialog])
					if (interactionGroup.Picked != null)
						return interactionGroup.Picked as Drawable;
			}
			return null;
		}

		/// <summary>
		/// The main and in-game backgrounds use RatioWidth by ReferenceHeight, while the layer
		/// background uses ReferenceWidth.
		/// </summary>
		public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
		{
			if(_dialogPopupView != null)
				_dialogPopupView.OnScreenResolutionChanged(oldResotion,newResolution);
			
			if (_background != null)
				_background.Width = Application.GuiSystem.Settings.ReferenceWidth;
			
			if (_mainmenuBackground != null)
			{
				UpdateMainMenuBackgroundSize();
			}
			if (_ingameBackground != null)
			{
				// When a new screenshot arrives, MakeScreenShot sets the width to ReferenceWidth
				// instead.
				_ingameBackground.Width = Application.GuiSystem.Settings.RatioWidth;
				_ingameBackground.Height = Application.GuiSystem.Settings.ReferenceHeight;
				
				//in case that quality changed within game, we must update screenshot
				if(MenuState == MenuStates.Ingame)
					ShowBackground(null, true);
			}
		}

		public override void OnSceneChanged(SceneChangeRequest request)
		{
			// FindObjectOfType returns null when the loaded scene holds no SceneSettings.
			_sceneSettings = (SceneSettings)UnityEngine.Object.FindObjectOfType(typeof(SceneSettings));
		}

		private void UpdateMainMenuBackgroundSize()
		{
			_mainmenuBackground.Width = Application.GuiSystem.Settings.RatioWidth;
			_mainmenuBackground.Height = Application.GuiSystem.Settings.ReferenceHeight;
		}
		
		#region global actions
		/// <summary>
		/// Example: going from Ingame to IngameMenu selects the Ingame state, shows the menu and
		/// blocks. When the fade-in ends, OnMenuAlphaEaseDone clears the block. Going from
		/// IngameMenu back to Ingame then hides the menu and blocks again.
		/// </summary>
		public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
		{
			//release blocking during loading
			if (oldState == ApplicationState.Loading && newState == ApplicationState.MainMenu)
				_blocked = false;
				
			// Every branch below is skipped while a previous transition still blocks.
			if (_blocked)
				return;
				
			
			if (newState == ApplicationState.MainMenu || (newState == ApplicationState.IngameMenu && oldState != ApplicationState.MainMenu))
			{
				// activate the main menu by default, but activate ingame menu state if activated from ingame
				SetMenuState(newState == ApplicationState.IngameMenu ? MenuStates.Ingame : MenuStates.Main,true, false);
				
				// Show also runs while the menu easer is still moving, so a fade-out in progress
				// is replaced by a fresh fade-in.
				if(!Visible || MenuEaser.IsEasing())
					Show();
					
				if (newState == ApplicationState.MainMenu)
				{
					HideIngameBackground();
					MainMenuBackgroundEaser.Ease(0,1,0.5f);
					_mainmenuBackground.Visible = true;
				}

				// The block is set after Show, because Show itself returns early when blocked.
				_blocked = true;
			}
			// hide the menu if a new  ingame starts (not via pause menu). 
			else if (newState == ApplicationState.Loading || (oldState == ApplicationState.IngameMenu && newState == ApplicationState.Ingame))
			{
				Hide();
				_blocked = true;
			}

			// ease out the background as soon as the app is not in main menu anymore
			if ((newState == ApplicationState.Ingame || newState == ApplicationState.Loading) && _mainmenuBackground.Visible)
			{
				MainMenuBackgroundEaser.Ease(1, 0, 0.5f);
				_blocked = true;
			}
		}

		/// <summary>
		/// Forwards the change to the dialog and to every content view, whether or not it is shown.
		/// </summary>
		public override void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig)
		{
			if(_dialogPopupView != null)
				_dialogPopupView.OnConfigChanged(oldConfig,newConfig);
			
			foreach(IContentView view in (ContentViews.Values))
				view.OnConfigChanged(oldConfig,newConfig);
		}
		#endregion

		#region init
		/// <summary>
		/// The main-menu image starts hidden and unpickable. OnApplicationStateChanged fades it in
		/// on MainMenu.
		/// </summary>
		private void InitBgImage()
		{
			_mainmenuBackground = new ImageCrossFader(MAINMENU_BACKGROUND_PROPERTIES);
			Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_mainmenuBackground);
			UpdateMainMenuBackgroundSize();
			_mainmenuBackground.Visible = false;
			_mainmenuBackground.Pickable = false;
			_mainmenuBackground.Parent = Application.GuiSystem.Screen;
			
			_ingameBackground = Application.GuiSystem.CreateSprite(INGAME_BACKGROUND_PROPERTIES,true);
			_ingameBackground.IgnoreAlpha = true;
			// Centring both anchor and origin keeps the screenshot centred whatever width it is
			// given.
			_ingameBackground.HAnchor = Drawable.HorizontalAlignment.Center;
			_ingameBackground.HOrigin = Drawable.HorizontalAlignment.Center;
			
			_ingameBackground.Visible = false;
			_ingameBackground.Pickable= false;
		}
		
		/// <summary>
		/// Creates the background layer for all menus.
		/// </summary>
		private void InitBackground()
		{
			// Created hidden; the Visible property toggles it, and the menu alpha fades it.
			_background = Application.GuiSystem.CreateSprite(BACKGROUND_PROPERTIES, true);
			_background.Width = Application.GuiSystem.Settings.ReferenceWidth;
			_background.Visible = false;
			// Captured after the properties load; BackgroundHeightEaser offsets the height from
			// this value.
			_backgroundHeight = _background.Height;
		}
		
		/// <summary>
		/// Creates the content of the menu layer, where all content is stored. 
		/// The content will be switched within a state.
		/// </summary>
		private void InitContent()
		{
			// Every content view is parented to this sprite while it is shown, and detached when
			// it is hidden.
			_content = Application.GuiSystem.CreateSprite(CONTENT_PROPERTIES, _background, true);
		}
		
		private void InitToolTip()
		{
			_toolTip = Application.GuiSystem.CreateBorderedLabel(MENU_TOOLTIP_PROPERTIES, true);
			_toolTip.Parent = Application.StatusbarView.Statusbar;
			TooltipText = "";
		}
		#endregion

		public override void OnUpdate()
		{
			// check each frame
			// if the screenshot render texture is outdated, 
			// create a new one
			CheckScreenShotRenderTexture();
		}
		
		/// <summary>
		/// A zero native pointer on the blur texture means the screenshot texture has been
		/// released, for example by Visible being set to false. A new screenshot is then taken
		/// while the in-game background still shows.
		/// </summary>
		private void CheckScreenShotRenderTexture()
		{
			if (_ingameBackground.Visible && CameraManager.ScreenShotBlurTexture.GetNativeTexturePtr() == IntPtr.Zero) MakeScreenShot();
		}

		/// <summary>
		/// Easers are created on first use, so each one is detached only if it exists.
		/// </summary>
		public override void OnQuit()
		{

			Application.GuiSystem.OnPicksChanged -= OnPicksChanged;

			if (_menuEaser != null)
			{
				_menuEaser.Clear();
				_menuEaser.OnEaseDone -= OnMenuAlphaEaseDone;
			}

			if(_contentEaser != null)
			{
				_contentEaser.Clear();
				_contentEaser.OnEaseDone -= OnContentAlphaEaseDone;
			}
			
			if(_dialogFader != null)
			{
				_dialogFader.Clear();
				_dialogFader.OnEaseDone -= OnDialogAlphaFadeDone;
			}
			
			Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 60);
		}

		/// <summary>
		/// Easers and the current content view are updated even while the menu is invisible, so
		/// fade-outs can finish. The dialog and the image rotation update only while the menu is
		/// visible.
		/// </summary>
		public override void OnLateUpdate()
		{
			UpdateEaser();
			if(ContentViews != null && ContentViews.ContainsKey(_menuState)) ContentViews[_menuState].OnLateUpdate();
			if (!Visible) return;
			if (_dialogPopupView.Visible) _dialogPopupView.OnLateUpdate();
			UpdateMainMenuBackgroundImage();
		}

		/// <summary>
		/// The countdown only runs while the main-menu image is visible. Example: with a cross-fade
		/// Duration of 3, each image change schedules the next one 5 s later.
		/// </summary>
		private void UpdateMainMenuBackgroundImage()
		{
			if (_mainmenuBackground != null && _mainmenuBackground.Visible)
			{
				_delay -= Application.GuiSystem.DeltaTime;
				if (_delay < 0)
				{
					_mainmenuBackground.ChangeImage(Application.ResourceManager.GetNextBackgroundImage());
					_delay = _mainmenuBackground.Duration + 2;
				}
			}
		}

		/// <summary>
		/// Reading these properties creates all five easers on the first frame. The height easer is
		/// ticked only once something has created it.
		/// </summary>
		private void UpdateEaser()
		{
			MenuEaser.Update(Application.GuiSystem.DeltaTime);
			ContentEaser.Update(Application.GuiSystem.DeltaTime);
			DialogFader.Update(Application.GuiSystem.DeltaTime);
			MainMenuBackgroundEaser.Update(Application.GuiSystem.DeltaTime);
			InGameBackgroundEaser.Update(Application.GuiSystem.DeltaTime);
			
			if(_backgroundHeightEaser != null)
				_backgroundHeightEaser.Update(Application.GuiSystem.DeltaTime);
		}

		/// <summary>
		/// Applies through the virtual Alpha, which by default changes only the background sprite's
		/// alpha.
		/// </summary>
		private void UpdateMenuAlpha(ContinuesEaser easer)
		{
			Alpha = easer.Current;
		}

		/// <summary>
		/// As soon as the easing of the main menu faded out, its invisible and popups can be checked too
		/// </summary>
		private void OnMenuAlphaEaseDone(ContinuesEaser easer)
		{
			// Any finished menu fade releases the block. At alpha 0, the menu and its current
			// content are switched off; setting Visible to false also releases the screenshot
			// textures. At full alpha in a menu state, the game cameras are switched off and the
			// GUI camera's listener is enabled; Hide reverses both.
			_blocked = false;
			if (easer.Current == 0)
			{
				Visible = false;
				ContentEnabled = false;
			}
			// At this point we have to be sure ALL cameras are deactivated, because the fading is done
			else if (Visible && (Application.ApplicationState == ApplicationState.IngameMenu || Application.ApplicationState == ApplicationState.MainMenu))
			{
				// deactivate all camera, before enabling only the audio listener
				Application.CameraManager.DeactivateActiveCameras();
				Application.GuiSystem.GuiCamera.GetComponent<AudioListener>().enabled = true;
			}
		}

		private void UpdateMainMenuBackgroundAlpha(ContinuesEaser easer)
		{
			_mainmenuBackground.Color = ColorUtil.ChangeAlpha(_mainmenuBackground.Color,easer.Current);
		}

		/// <summary>
		/// Only a fade to zero hides the image; a fade-in leaves it shown.
		/// </summary>
		private void OnMainMenuBackgroundAlphaEaseDone(ContinuesEaser easer)
		{
			if (easer.Current == 0)
			{
				_mainmenuBackground.Visible = false;
			}
		}


		/// <summary>
		/// During a switch, the fade drives the outgoing view; otherwise it drives the current
		/// state's view.
		/// </summary>
		protected virtual void UpdateContentAlpha(ContinuesEaser easer)
		{
			if(_previousView != null)
				_previousView.Alpha = easer.Current;
			else if(ContentViews.ContainsKey(_menuState)) 
				ContentViews[_menuState].Alpha = easer.Current;
		}

		/// <summary>
		/// At zero, a set _previousView means the first half of a switch has finished. The old view
		/// is detached and cleared, then ShowContent fades in the new state's view. Without
		/// _previousView, this is the end of a hide, and the current view is simply detached. A
		/// fade that ends at full alpha needs no action.
		/// </summary>
		protected virtual void OnContentAlphaEaseDone(ContinuesEaser easer)
		{
			if (easer.Current == 0)
			{
				if(_previousView != null)
				{
					_previousView.Visible = false;
					_previousView.Parent = null;
					_previousView.Alpha = 0;
					_previousView = null;
					
					// reset the alpha of this before showing it next time
					if(ContentViews.ContainsKey(_menuState))
					{
						ShowContent();
					}
				}
				else if(ContentViews.ContainsKey(_menuState)) 
				{
					ContentViews[_menuState].Visible = false;
					ContentViews[_menuState].Parent = null;
					ContentViews[_menuState].Alpha = 0;
				}
			}
		}

		/// <summary>
		/// Detaches whichever view the content easer was driving. It neither clears _previousView
		/// nor shows the next view.
		/// </summary>
		protected virtual void OnContentAlphaEaseCanceled(ContinuesEaser easer)
		{
			var content = _previousView ?? (ContentViews.ContainsKey(_menuState) ? ContentViews[_menuState] : null);
			if(content != null)
			{
				content.Visible = false;
				content.Parent = null;
				content.Alpha = 0;
			}
		}
		
		/// <summary>
		/// Subscribed in Show and removed in Hide and OnQuit. Only the first pick counts. If it is
		/// a pickable interactable, it is picked and its tooltip shown. Otherwise every group of
		/// the active state is unpicked and the tooltip cleared.
		/// </summary>
		protected virtual void OnPicksChanged(List<Drawable> picksOld, List<Drawable> picksNew)
		{
			// inform the active item about mouse over
			if (Application.ApplicationState == ApplicationState.IngameMenu || Application.ApplicationState == ApplicationState.MainMenu)
			{
				if  (picksNew.Count > 0 && picksNew.First()  is IInteractable && ((IInteractable)picksNew.First()).IsPickable())//we picked something
				{
					var item = picksNew.First() as IInteractable;
					PickAndSetTooltip(MenuStateWithDialog, item);
				}
				else//we picked nothing or something that is not pickable
				{
					if (_interactions.ContainsKey(MenuStateWithDialog))
					{
						foreach (var interactionGroup in _interactions[MenuStateWithDialog])
							interactionGroup.UnPickAll();
						TooltipText = "";
					}
				}
			}
		}

		/// <summary>
		/// The item is picked in every group of the state that contains it. Its tooltip key is the
		/// last '/' segment of its name plus "_tooltip", so "Main/Buttons/Load" gives
		/// "Load_tooltip".
		/// </summary>
		private void PickAndSetTooltip(MenuStates menuState, IInteractable interactable)
		{
			if (_interactions.ContainsKey(menuState))
			{
				foreach (var interactionGroup in _interactions[menuState])
				{
					if (interactionGroup.Contains(interactable))
					{
						interactionGroup.Pick(interactable);
						// && binds before ||, so the tooltip is suppressed only for
						// OverlayedInteractableSprite items in the Save and Load states.
						if(interactable.ShowTooltip && (menuState!=MenuStates.Save && menuState!=MenuStates.Load || !(interactable is OverlayedInteractableSprite)))
						{
							var nameParts = interactable.Name.Contains('/')
								                ? interactable.Name.Split('/').Last()
								                : interactable.Name;
							TooltipText =
								Application.ResourceManager.GetLocalizedString(nameParts + "_tooltip");
						}
					}
				}
			}
		}

		/// <summary>
		/// Clicks are ignored while a controller is in use. The first click on an item selects it
		/// and calls ItemClicked. A second click on the selected item calls ItemClickedTwice, then
		/// deselects and re-picks it so the hover state remains. The method returns Visible
		/// whenever Pick succeeded, even if nothing interactable was hit.
		/// </summary>
		public bool Clicked()
		{
			if (!Application.InputManager.IsController() && Application.GuiSystem.Pick(_picks))
			{
				if  (_picks.Count > 0 && _picks.First() is IInteractable)//we clicked something, including invisible and disabled
				{
					var item = _picks.First() as IInteractable;
					if (item.IsClickable() && _interactions.ContainsKey(MenuStateWithDialog))
					{
						foreach (var interactionGroup in _interactions[MenuStateWithDialog])
						{
							if(interactionGroup.Contains(item))
							{
								if(interactionGroup.Selected != item)
								{
									interactionGroup.Select(item);
									ItemClicked(item);
								
								}
								else
								{
									ItemClickedTwice(item);
									interactionGroup.UnSelectAll();
									interactionGroup.Pick(item);
								}
							}
						}
					}
				}
				return Visible;
			}
			return false;
		}
		
		#region states
		/// <summary>
		/// Activates a specific content for the given state.
		/// </summary>
		public bool SetMenuState(MenuStates menuState, bool history = true, bool force = false)
		{
			// Returns false, and changes nothing, when the state is unchanged without force or has
			// no content view. Going from Main to Ingame, Ingame to Main or New to Ingame switches
			// the old view off at once; any other switch keeps it as _previousView so it can fade
			// out.
			if ((_menuState != menuState || force) && ContentViews.ContainsKey(menuState))
			{
				if (ContentViews.ContainsKey(_menuState) && !((menuState == MenuStates.Main && _menuState == MenuStates.Ingame) ||
				    (_menuState == MenuStates.Main && menuState == MenuStates.Ingame) || (_menuState == MenuStates.New && menuState == MenuStates.Ingame)))
					_previousView = ContentViews[_menuState];
				else
					ContentEnabled = false;
				
				// make the bonus video background visible
				if (_menuState == MenuStates.BonusVideo)
				{
					Visible = true;
					_mainmenuBackground.Visible = true;
					MenuEaser.Ease(0,1,0.5f);
					MainMenuBackgroundEaser.Ease(0,1,0.5f);
				}
				
				
				// avoid putting ingame menu state into history, we dont want to come back.
				if (history)
				{
					// avoid keeping history
					// dont save ingame or main menu state into history and clear history, cause these are entry states we don't want to come back
					if (menuState == MenuStates.Main || menuState == MenuStates.Ingame)
						_stateHistory.Clear();
					else if (_menuState != MenuStates.None && (_stateHistory.Count == 0 || _stateHistory.Peek() != _menuState))
						_stateHistory.Push(_menuState);
				}
				
				// Must run before _menuState changes, so that the picks of the state being left
				// are cleared.
				ClearPicksAndTooltip();
				_menuState = menuState;

				PickFirstInteractable(_menuState);
				
				if (menuState == MenuStates.BonusVideo)
				{
					HideContent();
					MenuEaser.Ease(1, 0, 0.5f);
					MainMenuBackgroundEaser.Ease(1, 0, 0.5f);
				}
				else if(_previousView != null)
				{
					// HideContent acts on _previousView here. The new view appears only after that
					// fade reaches zero, through OnContentAlphaEaseDone.
					HideContent();
				}
				else
					ContentEnabled = true;
				
				return true;
			}
			return false;
		}

		/// <summary>
		/// Clears all picks and tooltips
		/// </summary>
		private void ClearPicksAndTooltip()
		{
			// While the dialog is visible, this clears the Popup groups and not those of the menu
			// state.
			if (_interactions.ContainsKey(MenuStateWithDialog))
			{
				foreach (var interactionGroup in _interactions[MenuStateWithDialog])
					interactionGroup.UnPickAll();
			}
			TooltipText = "";
		}

		/// <summary>
		/// Fades only when the screenshot is shown; the done handler then hides it.
		/// </summary>
		private void HideIngameBackground()
		{
			if (_ingameBackground.Visible)
				InGameBackgroundEaser.Ease(1, 0, 0.5f);
		}
		
		/// <summary>
		/// Picks the first interactable depending on the given menu state, if exists
		/// </summary>
		private void PickFirstInteractable(MenuStates menuState)
		{
			// Only a controller gets a default pick. Only the first group registered for the state
			// is searched; CreateInteractionGroup always adds a group when it creates the list, so
			// First never sees an empty list.
			if (Application.InputManager.IsController() && _interactions.ContainsKey(menuState))
			{
				foreach (var interactable in _interactions[menuState].First().Items)
				{
					if (interactable.IsClickable() && interactable.IsPickable())
					{
						PickAndSetTooltip(menuState, interactable);
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Chances to the previous content.
		/// </summary>
		internal bool Back()
		{
			// An open dialog is only closed, and the method returns false. Otherwise the popped
			// state is entered without re-pushing. That entry is consumed even when SetMenuState
			// returns false because the state is current or has no view.
			if (DialogPopupView.Visible) HideDialog();
			else if(_stateHistory.Count > 0) return SetMenuState(_stateHistory.Pop(), false);
			return false;
		}
		
		/// <summary>
		/// Switches the current state's view on or off at once, with no fade. Shown views are
		/// parented to _content, and hidden views are detached.
		/// </summary>
		private bool ContentEnabled
		{
			set
			{
				if (ContentViews.ContainsKey(_menuState))
				{
					ContentViews[_menuState].Visible = value;
					ContentViews[_menuState].Pickable = value;
					ContentViews[_menuState].Alpha = (value)?1:0;
					ContentViews[_menuState].Parent = value ? _content : null;
				}
			}
		}
		#endregion

		#region dialog popup
		/// <summary>
		/// Created on first use. Dialog fades take 0.3 s, against 0.5 s elsewhere.
		/// </summary>
		private ContinuesEaser DialogFader
		{
			get
			{
				if(_dialogFader == null)
				{
					_dialogFader = new ContinuesEaser(UpdateDialogAlpha);
					_dialogFader.OnEaseDone += OnDialogAlphaFadeDone;
				}
				return _dialogFader;
			}
		}
		
		/// <summary>
		/// The popup stays up until the fade reaches zero, when OnDialogAlphaFadeDone hides it.
		/// Hide passes false because it fades the content out itself.
		/// </summary>
		protected void HideDialog(bool showContent = true)
		{
			if(DialogPopupView.Visible)
			{
				DialogFader.Ease(1,0,0.3f);
				if (showContent) ShowContent();
			}
		}
		
		/// <summary>
		/// The key is localised before display. For a controller, the first Popup item is picked,
		/// and the content behind fades out.
		/// </summary>
		protected void ShowDialog(string key)
		{
			DialogFader.Ease(0,1,0.3f);
			_dialogPopupView.Show(Application.ResourceManager.GetLocalizedString(key));
			PickFirstInteractable(MenuStates.Popup);
			HideContent();
		}
		
		private void OnDialogAlphaFadeDone(ContinuesEaser easer)
		{
			if (easer.Current == 0)
				_dialogPopupView.Hide();
		}
		
		private void UpdateDialogAlpha(ContinuesEaser easer)
		{
			_dialogPopupView.Alpha = easer.Current;
		}
		#endregion
		
		#region alpha easer
		/// <summary>
		/// Fades the whole menu through Alpha. OnMenuAlphaEaseDone completes the show or hide and
		/// releases the block.
		/// </summary>
		protected ContinuesEaser MenuEaser
		{
			get
			{
				if (_menuEaser == null)
				{
					_menuEaser = new ContinuesEaser(UpdateMenuAlpha);
					_menuEaser.OnEaseDone += OnMenuAlphaEaseDone;
				}
				return _menuEaser;
			}
		}
		
		protected ContinuesEaser MainMenuBackgroundEaser
		{
			get
			{
				if (_mainmenuBackgroundEaser == null)
				{
					_mainmenuBackgroundEaser = new ContinuesEaser(UpdateMainMenuBackgroundAlpha);
					_mainmenuBackgroundEaser.OnEaseDone += OnMainMenuBackgroundAlphaEaseDone;
				}
				return _mainmenuBackgroundEaser;
			}
		}
		
		protected ContinuesEaser InGameBackgroundEaser
		{
			get
			{
				if (_ingameBackgroundEaser == null)
				{
					_ingameBackgroundEaser = new ContinuesEaser(UpdateInGameBackgroundAlpha);
					_ingameBackgroundEaser.OnEaseDone += OnInGameBackgroundAlphaEaseDone;
				}
				return _ingameBackgroundEaser;
			}
		}
		
		private void UpdateInGameBackgroundAlpha(ContinuesEaser easer)
		{
			_ingameBackground.Color = ColorUtil.ChangeAlpha(_ingameBackground.Color, easer.Current);
		}
		
		/// <summary>
		/// Runs after fades in either direction. The callback is cleared before it is invoked, so a
		/// callback that registers a new one, for example through ShowBackground or HideBackground,
		/// keeps it.
		/// </summary>
		private void OnInGameBackgroundAlphaEaseDone(ContinuesEaser easer)
		{
			if (easer.Current == 0) _ingameBackground.Visible = false;
			
			if (_ingameBackgroundFadeDoneCallback != null)
			{
				var callback = _ingameBackgroundFadeDoneCallback;
				_ingameBackgroundFadeDoneCallback = null;
				callback();
				
			}
		}
		#endregion
		
		#region content alpha easer
		/// <summary>
		/// Also handles cancellation, which detaches the view it was driving.
		/// </summary>
		protected ContinuesEaser ContentEaser
		{
			get
			{
				if(_contentEaser == null)
				{
					_contentEaser = new ContinuesEaser(UpdateContentAlpha);
					_contentEaser.OnEaseDone += OnContentAlphaEaseDone;
					_contentEaser.OnEaseCanceled += OnContentAlphaEaseCanceled;
				}
				return _contentEaser;
			}
		}
		#endregion
		
		#region visibility
		protected virtual float Alpha{set{_background.Color = ColorUtil.ChangeAlpha(_background.Color,value);}}
		
		/// <summary>
		/// Hiding releases the camera manager's screenshot textures. CheckScreenShotRenderTexture
		/// takes a new screenshot if the in-game background is still visible.
		/// </summary>
		protected virtual bool Visible 
		{ 
			get { return _background.Visible; }
			set
			{	
				_background.Visible = value;
				if(!value) Application.CameraManager.ReleaseScreenShotTextures();
			} 
		}
		
		private void ShowContent()
		{
			ShowHideContent(true);
		}
		
		private void HideContent()
		{
			ShowHideContent(false);
		}
		
		/// <summary>
		/// Targets the outgoing view if there is one, otherwise the current state's view. Showing
		/// starts from alpha 0, makes the view visible, fades it to 1 and calls OnEnter. Hiding
		/// starts from alpha 1, makes the view unpickable, fades it to 0 and calls OnExit, and the
		/// done handler detaches it.
		/// </summary>
		private void ShowHideContent(bool show)
		{
			var content = _previousView ?? (ContentViews.ContainsKey(_menuState) ? ContentViews[_menuState] : null);
			if(content != null)
			{
				content.Parent = _content;
				content.Pickable = show;
				content.Alpha = show ? 0 : 1;
				if(show)
				{
					content.Visible = true;
					ContentEaser.Ease(0,1,0.5f);
					content.OnEnter();
				}
				else
				{
					ContentEaser.Ease(1,0,0.5f);
					content.OnExit();
				}
			}
		}
		
		/// <summary>
		/// Registers picking, direction input and the Back and Select actions at priority 50.
		/// Clearing _previousView makes ShowContent fade in the current state's view.
		/// </summary>
		protected virtual void Show()
		{
			if (_blocked) return;
			
			Application.GuiSystem.OnPicksChanged += OnPicksChanged;
			
			Application.InputManager.OnMainVectorChanged += OnMainVectorChanged;
			Application.InputManager.RegisterActionActivated(InputAction.BackAction, OnInputActionActivated, 50);
			Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 50);
				
			_previousView = null;
			Visible = true;
			ShowContent();
			MenuEaser.Ease(0, 1, 0.5f);
			
			//display the screenshot in fade in mode, only when entering menu from ingame
			if (MenuState == MenuStates.Ingame)
				ShowBackground(null, true);
		}
		
		/// <summary>
		/// Fades in the ingame background. The associated screenshot is locked until the menu item gets invisible.
		/// </summary>
		public virtual void ShowBackground(Action fadeDoneCallback = null, bool makescreenshoot = true)
		{
			// While blocked, nothing happens and the callback is never stored. With
			// makescreenshoot, the fade-in starts only when the screenshot arrives; without it,
			// the existing texture fades in at once.
			if (_blocked) return;
			
			//make a new screenshot if the screenshot was purged due to display or platform change
			if(makescreenshoot) MakeScreenShot();
			else
			{
				InGameBackgroundEaser.Ease(0, 1, 0.5f);
				_ingameBackground.Visible = true;
			}
			
			_ingameBackgroundFadeDoneCallback = fadeDoneCallback;
		}

		/// <summary>
		/// If the screenshot is already shown, the deactivated cameras are switched on so the scene
		/// renders, and switched off again when the shot arrives. The fade-in starts only if the
		/// background was not yet visible. Blur strength, iterations and spread come from the menu
		/// settings.
		/// </summary>
		private void MakeScreenShot()
		{
			if (_ingameBackground.Visible) Application.CameraManager.ActivateDeactivatedCameras();
			Application.CameraManager.ScreenShot(delegate(RenderTexture shot)
			{
				if (_ingameBackground.Visible) Application.CameraManager.DeactivateActiveCameras();
				if (!_ingameBackground.Visible) InGameBackgroundEaser.Ease(0, 1, 0.5f);

				_ingameBackground.TextureAtlas = shot;
				_ingameBackground.SourceRegion = new Rect(0, 0, shot.width, shot.height);
				_ingameBackground.Width = Application.GuiSystem.Settings.ReferenceWidth;
				_ingameBackground.Height = Application.GuiSystem.Settings.ReferenceHeight;
				_ingameBackground.Visible = true;
			},
			Application.MenuView.Settings.IngameBackgroundBlur,
			Application.MenuView.Settings.IngameBackgroundBlurIterations, 
			Application.MenuView.Settings.IngameBackgroundBlurSpread);
		}

		/// <summary>
		/// Fades out the ingame background, cause main menu was opened.
		/// </summary>
		public virtual void HideBackground(Action fadeDoneCallback = null)
		{
			// Fades out even when the screenshot is not visible, so the callback still runs when
			// the fade ends.
			InGameBackgroundEaser.Ease(1,0, 0.5f);
			_ingameBackgroundFadeDoneCallback = fadeDoneCallback;
		}
		
		/// <summary>
		/// When a background covered the scene, the cameras return and the GUI camera's listener is
		/// disabled, reversing OnMenuAlphaEaseDone. A running content fade is cleared before
		/// _previousView is reset, so HideContent fades out the current state's view. The menu then
		/// fades to zero, and OnMenuAlphaEaseDone finishes the hide.
		/// </summary>
		public virtual void Hide()
		{
			if (_blocked) return;

			//deactivate the active cameras and listen to audiosource from gui camera
			if(_ingameBackground.Visible || _mainmenuBackground.Visible)
			{
				Application.CameraManager.ActivateDeactivatedCameras();
				Application.GuiSystem.GuiCamera.GetComponent<AudioListener>().enabled = false;
			}
			
			Application.GuiSystem.OnPicksChanged -= OnPicksChanged;
			Application.InputManager.OnMainVectorChanged -= OnMainVectorChanged;
			Application.InputManager.UnRegisterActionActivated(InputAction.BackAction, OnInputActionActivated, 50);
			Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 50);
			
			if(ContentEaser.IsEasing()) ContentEaser.Clear();
			_previousView = null;
			TooltipText = "";
			
			HideContent();
			
			HideDialog(false);
			
			MenuEaser.Ease(1,0, 0.5f);
			
			if(_ingameBackground.Visible) InGameBackgroundEaser.Ease(1,0,0.5f);
		}

		/// <summary>
		/// Make the screenshot of the ingame and all main background black
		/// </summary>
		internal void HideMainBackground()
		{
			// Hides both backgrounds at once, without any fade.
			_mainmenuBackground.Visible = false;
			_ingameBackground.Visible = false;
		}
		#endregion

		#region interactions
		/// <summary>
		/// A state can have several groups; PickFirstInteractable only uses the first one
		/// registered. The new group is returned so the caller can fill it.
		/// </summary>
		public InteractionGroup CreateInteractionGroup(MenuStates state)
		{
			if (!_interactions.ContainsKey(state)) _interactions.Add(state,new List<InteractionGroup>());
			
			_interactions[state].Add(new InteractionGroup());

			return _interactions[state].Last();
		}
		#endregion
	}
}
