/*
 * Drives an in-game 3D notebook with three categories (index, notes, secrets), each shown as a
 * left and a right page whose textures are rendered from HTML built out of quest-system data. Init
 * instantiates the notebook prefab under the 3D GUI camera and collects its page objects, buttons
 * and lights. Application-state changes call Enable/Show and Disable/Hide, which do their work
 * inside MenuView background callbacks. Four Page buffers (left, right, front, back) are swapped
 * by reference as page-flip and category-flip clips play, and OnLateUpdate finishes each clip,
 * rebuilds textures and drives mouse hovering. Stick, trigger, select, page and escape input is
 * registered only while the notebook is shown; the notebook toggle stays registered from Init to
 * OnQuit.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.GUI.Html;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.View;
using GalsaNia.UnityPlugins.Game.View.Properties;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.Game.Core.Events;
using GalsaNia.UnityPlugins.Game.InputProvider;

using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.View
{
	/// <summary>
	/// Needs GuiSystem, whose 3D GUI camera parents the notebook and which loads the notebook
	/// settings.
	/// </summary>
	[RequireApplicationComponent(typeof(GuiSystem))]
	public class NotebookView : AbstractApplicationComponent
	{
		public NotebookView(AbstractGameApplication application) : base(application)
		{
		}

		public GlobalNotebookSettings Settings 
		{
			get { return _settings; }
		}

		/// <summary>
		/// _enabled records the request at once; Show checks it, so it must be set before Show is
		/// called.
		/// </summary>
		private void Enable() 
		{
			_enabled = true;
			Show();
		}

		/// <summary>
		/// Hide returns early while _enabled is true, so the flag is cleared first.
		/// </summary>
		private void Disable()
		{
			_enabled = false;
			Hide();
		}

		/// <summary>
		/// _settings is loaded before the Page objects are built, because Page.Init reads notebook
		/// settings through Application.NotebookView.
		/// </summary>
		public override void Init()
		{
			_settings = Application.GuiSystem.LoadGlobalSettings<GlobalNotebookSettings>("Notebook/Settings");

			InitNotebookGO();
			if (_notebook != null)
			{
				// A 1x1 Alpha8 texture whose only pixel is a default Color32 and so has zero
				// alpha; ClearNotActivePages puts it on the pages of categories that aren't shown.
				_alphaTexture = new Texture2D(1, 1, TextureFormat.Alpha8, false);
				_alphaTexture.SetPixels32(new Color32[1]);
				_alphaTexture.Apply();

				// prepare pages
				InitPages(QuestlogState.State.Index);
				InitPages(QuestlogState.State.Secrets);
				InitPages(QuestlogState.State.Notes); 

				// hide flip pages
				EnableFlipPage(false);

				// init page meshes
				_pageLeft = new Page(Application, "notebook_page_left");
				_pageRight = new Page(Application, "notebook_page_right");
				_pageFront = new Page(Application, "notebook_page_front");
				_pageBack = new Page(Application, "notebook_page_back");

				// The first Animation under the prefab supplies both the category clips
				// (index_to_notes style) and the page-flip clips (notes_right_to_left style).
				_animantions = _notebook.GetComponentInChildren<Animation>();
				// Requires a child named background; CalcBackgroundSize and Show both use it.
				_background = _notebook.transform.FindChild("background").gameObject;

				CalcBackgroundSize();

				// Each direct child whose name starts with btn_ and has a renderer becomes a hover
				// label keyed by its last underscore segment, e.g. btn_index gives index and
				// btn_close gives close; two buttons ending in the same segment would make
				// _labels.Add throw.
				foreach (Transform t in _notebook.transform)
				{
					if (t.name.StartsWith("btn_") && t.renderer != null)
					{
						if (t.name.StartsWith("btn_close")) _btn_close = t.gameObject;

						var label = t.name.Split(new char[] { '_' }).Last();
						var material = t.renderer.material;
						// Reading renderer.material gives Unity's per-renderer instance, whose
						// name ends in ' (Instance)'; the name is cut at its first space, so a
						// name without a space would make Remove(-1) throw.
						material.name = material.name.Remove(material.name.IndexOf(' '));
						_labels.Add(label, new NotebookLabel(material, _settings.LabelDefaultColor, _settings.LabelHoverColor));
						t.renderer.material = material;

						// Each button also gets a LocalizeTexture bound to the same material and a
						// fixed texture id, with the config and resource manager passed in.
						var localizeTexture = t.gameObject.AddComponent<LocalizeTexture>();
						localizeTexture.SourceMaterial = material;
						localizeTexture.TextureId = "notizbuchZettel";
						localizeTexture.SetComponent(Application.Config);
						localizeTexture.SetComponent(Application.ResourceManager);
					}
				}

				// light
				InitLights();

				// The prefab stays inactive until Show and is marked DontDestroyOnLoad, so Init's
				// lookups serve the whole session.
				_notebook.SetActive(false);
				GameObject.DontDestroyOnLoad(_notebook);

				// Removed again in OnQuit with the same action, callback and priority.
				Application.InputManager.RegisterActionActivated(InputAction.NotebookAction, OnInputActionActivated, 50);
			}
			// The 3D GUI camera stays off until Show enables it.
			Application.GuiSystem.DisableCamera3D();

			base.Init();
		}

		public override void OnQuit()
		{
			Application.InputManager.UnRegisterActionActivated(InputAction.NotebookAction, OnInputActionActivated, 50);
		}

		/// <summary>
		/// Shows or hides the two flipping sheets that receive TextureFront and TextureBack;
		/// OpenPage turns them on and UpdatePages turns them off when the flip ends.
		/// </summary>
		private void EnableFlipPage(bool enable)
		{
			var fp = _notebook.transform.FindChild("notebook_page_right");
			if (fp != null) fp.gameObject.SetActive(enable);

			fp = _notebook.transform.FindChild("notebook_page_left");
			if (fp != null) fp.gameObject.SetActive(enable);
		}

		private void InitNotebookGO()
		{
			// The notebook is parented to the 3D GUI camera at local z 1.25, so it moves with that
			// camera.
			_notebook = GameObject.Instantiate(Application.ResourceManager.GetGuiPrefab("notebook")) as GameObject;
			_notebook.name = "notebook";
			_notebook.transform.parent = Application.GuiSystem.GuiCamera3D.transform;
			_notebook.transform.localPosition = new Vector3(0, 0, 1.25f);
			_notebook.transform.localScale = Vector3.one;
		}

		/// <summary>
		/// Starts the category at spread 0; _indices.Add throws if a state is set up twice. Page
		/// objects that aren't found are skipped, which is why later lookups go through
		/// ContainsKey.
		/// </summary>
		private void InitPages(QuestlogState.State state)
		{
			_indices.Add(state, 0);

			if (_notebook != null)
			{
				if (!_pages.ContainsKey(state)) _pages.Add(state, new Dictionary<string, Transform>());
				AddPage(state, LEFT);
				AddPage(state, RIGHT);
			}
		}

		/// <summary>
		/// Looks for a child named notebook_{state}_{side}, e.g. notebook_secrets_left.
		/// </summary>
		private void AddPage(QuestlogState.State state, string name)
		{
			var t = _notebook.transform.FindChild(string.Format("notebook_{0}_{1}", GetStateName(state), name));
			if (t != null) _pages[state].Add(name, t);
		}

		/// <summary>
		/// Entering Notebook shows it and leaving Notebook hides it; other transitions are ignored.
		/// </summary>
		public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
		{
			if (newState == ApplicationState.Notebook) 
			{
				Enable();
			} 
			else if (oldState == ApplicationState.Notebook) 
			{
				Disable();
			}
		}
		/// <summary>
		/// Blocks input, then does the setup in the ShowBackground callback: activates the prefab,
		/// takes every page object off the raycast layer, puts the blurred screenshot behind the
		/// book, dims the scene lights and registers input.
		/// </summary>
		private void Show() 
		{
			if (!_enabled)
			{
				return; 
			}

			_blocked = true;
			Application.MenuView.ShowBackground(() =>
			{
				_enable = true;
				_notebook.SetActive(true);

				// reset all states
				PageEnable(QuestlogState.State.Index, LEFT, false);
				PageEnable(QuestlogState.State.Index, RIGHT, false);
				PageEnable(QuestlogState.State.Notes, LEFT, false);
				PageEnable(QuestlogState.State.Notes, RIGHT, false);
				PageEnable(QuestlogState.State.Secrets, LEFT, false);
				PageEnable(QuestlogState.State.Secrets, RIGHT, false);
				Application.GuiSystem.EnableCamera3D();
				// CheckScreenShotRenderTexture retakes this blurred screenshot whenever it has no
				// native texture.
				_background.renderer.material.mainTexture = CameraManager.ScreenShotBlurTexture;

				// initial state buffers				
				PageActive(QuestlogState.State.Index, LEFT, true);
				PageActive(QuestlogState.State.Index, RIGHT, true);
				PageActive(QuestlogState.State.Notes, LEFT, true);
				PageActive(QuestlogState.State.Notes, RIGHT, true);
				PageActive(QuestlogState.State.Secrets, LEFT, true);
				PageActive(QuestlogState.State.Secrets, RIGHT, true);
				
				// Disables the other enabled scene lights and swaps the ambient colour; Hide
				// restores them through TurnLightsOn.
				TurnLightsOff();

				// The close button is hidden for controllers, which close the notebook through
				// escape or the notebook action.
				_btn_close.SetActive(!Application.InputManager.IsController());

				Application.MenuView.HideBackground(() =>
				{
					// The bool overload passes index = false, so each Show starts at Index spread
					// 0; _blocked clears only after this.
					Open(QuestlogState.State.Index, true);
					_blocked = false;
					Control.BlockInteraction(BlockOperations.Gui);
				});

				// Stick, trigger, select and page actions are wired only for controllers; Hide
				// removes them under the same check.
				if (Application.InputManager.IsController())
				{
					Application.InputManager.OnMainVectorChanged += OnMainVectorChanged;
					Application.InputManager.OnTriggerAxisChanged += OnTriggerAxisChanged;

					Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 50);
					Application.InputManager.RegisterActionActivated(InputAction.PreviousAction, OnInputActionActivated, 50);
					Application.InputManager.RegisterActionActivated(InputAction.NextAction, OnInputActionActivated, 50);

					// InitPageControlInfo must run first, since the category hint is positioned
					// from _controlInfoPage.Width.
					InitPageControlInfo();
					InitCategoryControlInfo();
				}

				Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);

				// Every camera except the two GUI cameras is deactivated and the GUI camera's
				// AudioListener is enabled; Hide reverses both.
				Application.CameraManager.DeactivateActiveCameras(new string[] { "GuiCamera", "GuiCamera3D" });
				Application.GuiSystem.GuiCamera.GetComponent<AudioListener>().enabled = true;
				Control.BlockInteraction(BlockOperations.Gui);
			}, true);
		}

		/// <summary>
		/// Builds the controller hint for switching categories: a hidden 250x64 sprite anchored
		/// top-centre, 50 down and right of centre by half the page hint's width plus 15 (140 for a
		/// width of 250), with trigger icons at both ends and a localized label between, all one
		/// ZDepth below the parent.
		/// </summary>
		private void InitCategoryControlInfo()
		{
			_controlInfoCategory = Application.GuiSystem.CreateSprite("Notebook/CategoryControlInfo", false);
			_controlInfoCategory.HAnchor = Drawable.HorizontalAlignment.Center;
			_controlInfoCategory.HOrigin = Drawable.HorizontalAlignment.Center;
			_controlInfoCategory.VAnchor = Drawable.VerticalAlignment.Top;
			_controlInfoCategory.VOrigin = Drawable.VerticalAlignment.Top;
			_controlInfoCategory.Width = 250;
			_controlInfoCategory.Height = 64;
			_controlInfoCategory.X = _controlInfoPage.Width / 2 + 15;
			_controlInfoCategory.Y = 50;
			_controlInfoCategory.Visible = false;
			_controlInfoCategory.ZDepth = 250;

			// left trigger button
			var left = new Sprite("Notebook/PageControlInfo/BtnLeft");
			left.HAnchor = Drawable.HorizontalAlignment.Left;
			left.HOrigin = Drawable.HorizontalAlignment.Left;
			left.TextureAtlas = Application.ResourceManager.GetInputIcon("triggerleft");
			left.Width = 64;
			left.Height = 64;
			left.ZDepth = _controlInfoCategory.ZDepth - 1;
			left.Parent = _controlInfoCategory;

			// right trigger button
			var right = new Sprite("Notebook/PageControlInfo/BtnRight");
			right.HAnchor = Drawable.HorizontalAlignment.Right;
			right.HOrigin = Drawable.HorizontalAlignment.Right;
			right.TextureAtlas = Application.ResourceManager.GetInputIcon("triggerright");
			right.Width = 64;
			right.Height = 64;
			right.ZDepth = _controlInfoCategory.ZDepth - 1;
			right.Parent = _controlInfoCategory;

			// label
			var label = new Label("Notebook/PageControlInfo/Label", Application.GuiSystem.Settings.DefaultTextFont, Application.GuiSystem.Settings.DefaultTextMaterial);
			label.FontSize = Application.MenuView.Settings.SubFontSize;
			label.HAnchor = Drawable.HorizontalAlignment.Center;
			label.HOrigin = Drawable.HorizontalAlignment.Center;
			label.Text = Application.ResourceManager.GetLocalizedString("notebook_category");
			label.ZDepth = _controlInfoCategory.ZDepth - 1;
			label.Parent = _controlInfoCategory;
		}

		/// <summary>
		/// Same layout as the category hint but left of centre by half its width plus 25 (-150 for
		/// 250), with icons taken from the Previous and Next action bindings.
		/// </summary>
		private void InitPageControlInfo()
		{
			_controlInfoPage = Application.GuiSystem.CreateSprite("Notebook/PageControlInfo", false);
			_controlInfoPage.HAnchor = Drawable.HorizontalAlignment.Center;
			_controlInfoPage.HOrigin = Drawable.HorizontalAlignment.Center;
			_controlInfoPage.VAnchor = Drawable.VerticalAlignment.Top;
			_controlInfoPage.VOrigin = Drawable.VerticalAlignment.Top;
			_controlInfoPage.Width = 250;
			_controlInfoPage.Height = 64;
			_controlInfoPage.X = -_controlInfoPage.Width / 2 - 25;
			_controlInfoPage.Y = 50;
			_controlInfoPage.Visible = false;
			_controlInfoPage.ZDepth = 250;

			// left trigger button
			var left = new Sprite("Notebook/PageControlInfo/BtnLeft");
			left.HAnchor = Drawable.HorizontalAlignment.Left;
			left.HOrigin = Drawable.HorizontalAlignment.Left;
			left.TextureAtlas = Application.ResourceManager.GetInputIcon(InputAction.PreviousAction);
			left.Width = 64;
			left.Height = 64;
			left.ZDepth = _controlInfoPage.ZDepth - 1;
			left.Parent = _controlInfoPage;

			// right trigger button
			var right = new Sprite("Notebook/PageControlInfo/BtnRight");
			right.HAnchor = Drawable.HorizontalAlignment.Right;
			right.HOrigin = Drawable.HorizontalAlignment.Right;
			right.TextureAtlas = Application.ResourceManager.GetInputIcon(InputAction.NextAction);
			right.Width = 64;
			right.Height = 64;
			right.ZDepth = _controlInfoPage.ZDepth - 1;
			right.Parent = _controlInfoPage;

			// label
			var label = new Label("Notebook/PageControlInfo/Label", Application.GuiSystem.Settings.DefaultTextFont, Application.GuiSystem.Settings.DefaultTextMaterial);
			label.FontSize = Application.MenuView.Settings.SubFontSize;
			label.HAnchor = Drawable.HorizontalAlignment.Center;
			label.HOrigin = Drawable.HorizontalAlignment.Center;
			label.Text = Application.ResourceManager.GetLocalizedString("notebook_page");
			label.ZDepth = _controlInfoPage.ZDepth - 1;
			label.Parent = _controlInfoPage;
		}

		/// <summary>
		/// Moves the ContentChanged subscription from the old context's quest system to the new
		/// one, so only the current context notifies this view.
		/// </summary>
		public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
		{
			base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);
			if (oldContext != null)
				oldContext.QuestSystem.ContentChanged -= QuestSystemOnContentChanged;
			if (newContext != null)
				newContext.QuestSystem.ContentChanged += QuestSystemOnContentChanged;
		}

        /// <summary>
        /// Reassigns the left and right textures from the current Page buffers; a Page rebuilds its
        /// texture only while it is marked dirty.
        /// </summary>
        private void QuestSystemOnContentChanged(object sender, QuestSystemContentChangedEventArgs questSystemContentChangedEventArgs)
        {
            Debug.Log(string.Format("{0} send changed content: {1}", sender, questSystemContentChangedEventArgs.ChangedContent));

            UpdateTextures();
        }

		/// <summary>
		/// Acts only after Disable has cleared _enabled. Resets _state to Unknown and unblocks Gui
		/// interaction at once; teardown runs in the ShowBackground callback, and input removal and
		/// clearing _blocked wait for the HideBackground callback.
		/// </summary>
		private void Hide()
		{
			if (_enabled)
			{
				return;
			}

			_blocked = true;
			_state = QuestlogState.State.Unknown;

			Control.UnblockInteraction(BlockOperations.Gui);

			Application.MenuView.ShowBackground(() =>
			{
				_enable = false;
				_notebook.SetActive(false);
				// Only the renderers are released; the Page objects are kept for the next Show.
				_pageLeft.Release();
				_pageRight.Release();
				_pageFront.Release();
				_pageBack.Release();
				Application.GuiSystem.DisableCamera3D();
				TurnLightsOn();
				UnloadControlInfos();

				Application.MenuView.HideBackground(() =>
				{
					_blocked = false;
					// Screenshot textures are released only after the background is hidden again.
					Application.CameraManager.ReleaseScreenShotTextures();

					if (Application.InputManager.IsController())
					{
						Application.InputManager.OnMainVectorChanged -= OnMainVectorChanged;
						Application.InputManager.OnTriggerAxisChanged -= OnTriggerAxisChanged;

						Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 50);
						Application.InputManager.UnRegisterActionActivated(InputAction.PreviousAction, OnInputActionActivated, 50);
						Application.InputManager.UnRegisterActionActivated(InputAction.NextAction, OnInputActionActivated, 50);
					}
					Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);

				});

				// Restores the cameras deactivated in Show and turns the GUI AudioListener off.
				Application.CameraManager.ActivateDeactivatedCameras();
				Application.GuiSystem.GuiCamera.GetComponent<AudioListener>().enabled = false;
			}, false);
		}

		/// <summary>
		/// Does nothing unless both hints exist, which happens only after a controller Show. The
		/// loop runs over a copy so it doesn't enumerate Children while UnloadDrawable detaches
		/// each child; both parents are then queued for destruction and the fields cleared so the
		/// next Show rebuilds them.
		/// </summary>
		private void UnloadControlInfos()
		{
			if (_controlInfoPage != null && _controlInfoCategory != null)
			{
				var children = new List<Drawable>(_controlInfoPage.Children);
				foreach (var child in children)
				{
					var drawable = child;
					UnloadDrawable(drawable);
				}

				children = new List<Drawable>(_controlInfoCategory.Children);
				foreach (var child in children)
				{
					var drawable = child;
					UnloadDrawable(drawable);
				}

				Application.GuiSystem.AddToBeDestroyed(_controlInfoPage);
				Application.GuiSystem.AddToBeDestroyed(_controlInfoCategory);
				_controlInfoPage.Parent = null;
				_controlInfoPage = null;
				_controlInfoCategory.Parent = null;
				_controlInfoCategory = null;
			}
		}

		/// <summary>
		/// Queues the drawable for destruction, unloads a sprite's texture atlas (the input icons
		/// loaded for the hints) and detaches it.
		/// </summary>
		private void UnloadDrawable(GalsaNia.UnityPlugins.Game.GUI.Drawable drawable)
		{
			Application.GuiSystem.AddToBeDestroyed(drawable);
			if (drawable is Sprite) Resources.UnloadAsset(((Sprite)drawable).TextureAtlas);
			drawable.Parent = null;
		}

		/// <summary>
		/// Uses 0.8 as the deflection threshold on each axis. Vertically it steps the hover
		/// selection on the page that holds it, left first: up selects the previous element, down
		/// the next. Horizontally it moves the selection to the other page at the same position
		/// when that page has hover elements, e.g. left index 2 becomes right index 2; an index of
		/// 0 or less falls back to the first element.
		/// </summary>
		private void OnMainVectorChanged(Vector2 mainVector)
		{
			if (Mathf.Abs(mainVector.y) > 0.8f)
			{
				Page page = null;
				if (_pageLeft.HoverElementId != null) page = _pageLeft;
				else if (_pageRight.HoverElementId != null) page = _pageRight;
				if (page != null)
				{
					// select hover element
					if (mainVector.y > 0)
					{
						page.SelectPreviousHoverElement();
					}
					else
					{
						page.SelectNextHoverElement();
					}
					UpdateTextures();
				}
			}

			if (Mathf.Abs(mainVector.x) > 0.8f)
			{
				int index1 = _pageLeft.GetHoverIndex();
				int index2 = _pageRight.GetHoverIndex();

				if (mainVector.x > 0 && _pageRight.HasHoverElements() && _pageLeft.HoverElementId != null)
				{
					_pageLeft.UnSelectHoverElement();
					if (index1 > 0) _pageRight.SelectHoverElement(index1);
					else _pageRight.SelectFirstHoverElement();
					UpdateTextures();
				}
				else if (mainVector.x < 0 && _pageLeft.HasHoverElements() && _pageRight.HoverElementId != null)
				{
					_pageRight.UnSelectHoverElement();
					if (index2 > 0) _pageLeft.SelectHoverElement(index2);
					else _pageLeft.SelectFirstHoverElement();
					UpdateTextures();
				}
			}
		}

		/// <summary>
		/// A negative trigger value opens the previous category at spread 0; any other value opens
		/// the next.
		/// </summary>
		private void OnTriggerAxisChanged(float val)
		{
			//open category
			if (val < 0) OpenPrev(false);
			else OpenNext();
		}

		/// <summary>
		/// Returning true reports the action as handled. While _blocked every registered action is
		/// swallowed without effect; actions not listed return false.
		/// </summary>
		private bool OnInputActionActivated(InputAction action, bool handled)
		{
			if (_blocked) return true;
			switch (action)
			{
			case InputAction.SelectAction:
				ClickedPage();
				return true;
			case InputAction.PreviousAction:
				OpenPagePrev();
				return true;
			case InputAction.NextAction:
				OpenPageNext();
				return true;
			case InputAction.EscapeAction:
				if (Application.ApplicationState == ApplicationState.Notebook)
				{
					Application.SetApplicationState(ApplicationState.Ingame);
				}
				return true;
			case InputAction.NotebookAction:
				// Opens only from Ingame while Control allows interaction and the scene's
				// SceneSettings, if any, doesn't disable the notebook; pressed inside the notebook
				// it closes it.
				if (Application.ApplicationState == ApplicationState.Ingame && Control.MayInteract())
				{
					if (_sceneSettings == null || !_sceneSettings.DisableNotebook) Application.SetApplicationState(ApplicationState.Notebook);
				}
				else if (Application.ApplicationState == ApplicationState.Notebook)
				{
					Application.SetApplicationState(ApplicationState.Ingame);
				}
				return true;
			}

			return false;
		}

		/// <summary>
		/// Controller select acts on the hovered element of the left page, else the right; nothing
		/// happens when neither has one.
		/// </summary>
		private void ClickedPage()
		{
			Page page = null;
			if (_pageLeft.HoverElementId != null) page = _pageLeft;
			else if (_pageRight.HoverElementId != null) page = _pageRight;
			if (page != null) Clicked(page);
		}

		/// <summary>
		/// Records the notebook's own lights so TurnLightsOff leaves them on.
		/// </summary>
		private void InitLights()
		{
			var lights = _notebook.GetComponentsInChildren<Light>();
			for (var i = 0; i < lights.Length; _notebookLights.Add(lights[i]), ++i) ;
		}

		/// <summary>
		/// Only lights enabled right now are switched off and remembered, so lights already off
		/// stay off after TurnLightsOn. The current ambient colour is saved before the settings'
		/// colour replaces it.
		/// </summary>
		private void TurnLightsOff()
		{
			var objects = GameObject.FindSceneObjectsOfType(typeof(Light));
			for (var i = 0; i < objects.Length; ++i)
			{
				var light = (Light)objects[i];
				if (light.enabled && !_notebookLights.Contains(light))
				{
					_lights.Add(light);
					light.enabled = false;
				}
			}

			_ambientLight = RenderSettings.ambientLight;
			RenderSettings.ambientLight = _settings.AmbientLight;
		}

		/// <summary>
		/// Re-enables exactly the lights TurnLightsOff switched off, empties the list and restores
		/// the saved ambient colour.
		/// </summary>
		private void TurnLightsOn()
		{
			foreach (var l in _lights) l.enabled = true;
			_lights.Clear();
			RenderSettings.ambientLight = _ambientLight;
		}


		/// <summary>
		/// Follows the prefab's own active flag, set in Show's callback and cleared in Hide's.
		/// </summary>
		public bool IsActive()
		{
			return _notebook.activeSelf;
		}

		/// <summary>
		/// Mouse click entry point; returns true whenever a GUI-layer object lies within 10 units
		/// under the cursor, even if no case matches. Ignored until Show's callback sets _enable
		/// and while a clip plays.
		/// </summary>
		public bool Clicked()
		{
			if (_enable && _currentAnimationClip == null)
			{
				RaycastHit rayHit;
				if (Physics.Raycast(Application.GuiSystem.GuiCamera3D.ScreenPointToRay(GetCursorPosition()), out rayHit, 10.0f, 1 << LayerMask.NameToLayer("GUI")))
				{
					// Names are matched by substring, so btn_notes_state1 and btn_notes_state2
					// both open Notes.
					if (rayHit.transform.name.Contains("btn_close"))
					{
						Application.SetApplicationState(ApplicationState.Ingame);
					}
					else if (rayHit.transform.name.Contains("btn_index"))
					{
						Open(QuestlogState.State.Index);
					}
					else if (rayHit.transform.name.Contains("btn_notes"))
					{
						Open(QuestlogState.State.Notes);
					}
					else if (rayHit.transform.name.Contains("btn_secrets"))
					{
						Open(QuestlogState.State.Secrets);
					}
					else if (rayHit.transform.name.Contains(LEFT))
					{
						// The outer 10% of each page is a page-turn zone: u below 0.1 on the left
						// page goes back, u above 0.9 on the right goes forward; other clicks go
						// to the page content.
						if (rayHit.textureCoord.x < 0.1f) OpenPagePrev();
						else Clicked(_pageLeft);
					}
					else if (rayHit.transform.name.Contains(RIGHT))
					{
						if (rayHit.textureCoord.x > 0.9f) OpenPageNext();
						else Clicked(_pageRight);
					}

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// On the index, the hovered entry's category picks Notes or Secrets and its page number is
		/// halved into a spread, e.g. page 5 opens spread 2 (pages 4 and 5); other categories are
		/// ignored. On Secrets a click tries to unlock a hint; on notes it does nothing.
		/// </summary>
		private void Clicked(Page page)
		{
			switch (GetStateName())
			{
			case "index":
				// index clicked
				var index = page.GetIndex();
				if (index != null)
				{
					var state = QuestlogState.State.Unknown;
					switch (index.Category)
					{
					case "notes":
						state = QuestlogState.State.Notes;
						break;
					case "secrets":
						state = QuestlogState.State.Secrets;
						break;
					}

					if (state != QuestlogState.State.Unknown) Open(state, index.Page / 2);
				}
				break;

			case "notes":
				break;

			case "secrets":
				page.UnlockHint();
				UpdateTextures();
				break;
			}
		}

		/// <summary>
		/// The background width depends on the camera aspect, so it is recomputed.
		/// </summary>
		public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
		{
			CalcBackgroundSize();
		}

		/// <summary>
		/// Caches the new scene's SceneSettings, or null when it has none, for the notebook-action
		/// check.
		/// </summary>
		public override void OnSceneChanged(SceneChangeRequest request)
		{
			_sceneSettings = (SceneSettings)GameObject.FindObjectOfType(typeof(SceneSettings));
		}

		/// <summary>
		/// Half the visible height at distance d is d * tan(fov / 2); it is scaled by 0.2, divided
		/// by the notebook's x scale for local units, and multiplied by the aspect for width. E.g.
		/// fov 60, d 1.25, scale 1: tan 30° ≈ 0.577, height ≈ 0.144, width at 16:9 ≈ 0.257; the
		/// values go into local x and z.
		/// </summary>
		private void CalcBackgroundSize()
		{
			Camera camera = Application.GuiSystem.GuiCamera3D;

			const float toRad = 2.0f * Mathf.PI / 360.0f;
			float projFactor = 0.5f * toRad * camera.fieldOfView;
			float height = 0.2f * 1.0f / _notebook.transform.localScale.x * ((Vector3.Distance(camera.transform.position, _background.transform.position) * Mathf.Tan(projFactor)));
			float width = height * camera.aspect;

			_background.transform.localScale = new Vector3(width, 1, height);
		}

		/// <summary>
		/// A running clip advances even before the _enable check; hovering is skipped while a clip
		/// plays.
		/// </summary>
		public override void OnLateUpdate()
		{
			if (_currentAnimationClip != null) UpdateAnimationClipTime();
			if (!_enable) return;
			CheckScreenShotRenderTexture();
			UpdatePages();

			if (_currentAnimationClip == null) UpdateHovering();
		}

		/// <summary>
		/// A native pointer of zero is treated as the blurred screenshot having no GPU texture; a
		/// new screenshot is then requested and the pages are rebuilt.
		/// </summary>
		private void CheckScreenShotRenderTexture()
		{
			var isCreated = CameraManager.ScreenShotBlurTexture.GetNativeTexturePtr();

			if (isCreated == System.IntPtr.Zero)
			{
				MakeScreenShot();
				ForcePagesUpdate();
			}
		}

		/// <summary>
		/// Reassigning Index to itself marks each visible Page dirty, so the following
		/// UpdateTextures rebuilds their HTML textures.
		/// </summary>
		private void ForcePagesUpdate()
		{
			_pageLeft.Index = _pageLeft.Index;
			_pageRight.Index = _pageRight.Index;
			UpdateTextures();
		}

		/// <summary>
		/// Reactivates the scene cameras before taking the screenshot and, in its callback,
		/// deactivates all but the two GUI cameras again; blur strength, iterations and spread come
		/// from MenuView settings.
		/// </summary>
		private void MakeScreenShot()
		{
			Application.CameraManager.ActivateDeactivatedCameras();
			Application.CameraManager.ScreenShot((shot) =>
			{
				Application.CameraManager.DeactivateActiveCameras(new string[] { "GuiCamera", "GuiCamera3D" });
			}, Application.MenuView.Settings.IngameBackgroundBlur, Application.MenuView.Settings.IngameBackgroundBlurIterations, Application.MenuView.Settings.IngameBackgroundBlurSpread);
		}

		/// <summary>
		/// Advances the clip by the GUI system's delta time and samples it so the pose is applied
		/// this frame.
		/// </summary>
		private void UpdateAnimationClipTime()
		{
			_animantions[_currentAnimationClip].time += Application.GuiSystem.DeltaTime;
			_animantions.Sample();
		}

		/// <summary>
		/// Finishes the current clip once it stops playing or reaches normalizedTime 1; the
		/// normalizedTime test matters for category clips, whose ClampForever wrap keeps IsPlaying
		/// true at the end.
		/// </summary>
		private void UpdatePages()
		{
			if (_currentAnimationClip != null)
			{
				if ((_animantions != null && (!_animantions.IsPlaying(_currentAnimationClip) || _animantions[_currentAnimationClip].normalizedTime >= 1.0f)) ||
					(_animantions == null && _currentAnimationClip != null))
				{
					// swap hidden + visible
					if (_currentAnimationClip.EndsWith(RIGHT_TO_LEFT))
					{
						// After a forward flip the new left page sits in _pageBack (see OpenPage),
						// so it becomes _pageLeft.
						SwapPages( ref _pageBack, ref _pageLeft);
					}
					else if (_currentAnimationClip.EndsWith(LEFT_TO_RIGHT))
					{
						// After a backward flip the new right page sits in _pageFront, so it
						// becomes _pageRight.
						SwapPages( ref _pageFront, ref _pageRight);
					}
					else
					{
						// Category clips end here: the new spread built into front and back
						// becomes left and right.
						SwapBothPages();
					}

					// With a controller a hover element is selected on the new spread, left page
					// first.
					if (Application.InputManager.IsController())
					{
						if (_pageLeft.HasHoverElements()) _pageLeft.SelectFirstHoverElement();
						else _pageRight.SelectFirstHoverElement();
					}

					UpdateTextures();
					ClearNotActivePages();
					EnableFlipPage(false);

					// The clip is disabled and sampled at time 0, so the animated objects return
					// to its first pose.
					_animantions[_currentAnimationClip].enabled = false;
					_animantions[_currentAnimationClip].time = 0;
					_animantions.Sample();
					_currentAnimationClip = null;
				}
			}
		}

		/// <summary>
		/// Front/back hold the spread built by ChangeBufferPages; swapping makes them the visible
		/// pair and turns the old visible pair into the buffers.
		/// </summary>
		private void SwapBothPages()
		{
			SwapPages( ref _pageFront, ref _pageLeft);
			SwapPages( ref _pageBack, ref _pageRight);
		}

		/// <summary>
		/// Reading Page.Texture rebuilds a dirty page first; the textures go to the current
		/// category's page objects.
		/// </summary>
		private void UpdateTextures()
		{
			TextureLeft = _pageLeft.Texture;
			TextureRight = _pageRight.Texture;
		}

		/// <summary>
		/// Pages of the two categories not shown get the transparent 1x1 texture, and the
		/// front/back buffers release their renderers.
		/// </summary>
		private void ClearNotActivePages()
		{
			if (_state != QuestlogState.State.Index)
			{
				SetPageTexture(QuestlogState.State.Index, LEFT, _alphaTexture);
				SetPageTexture(QuestlogState.State.Index, RIGHT, _alphaTexture);
			}

			if (_state != QuestlogState.State.Notes)
			{
				SetPageTexture(QuestlogState.State.Notes, LEFT, _alphaTexture);
				SetPageTexture(QuestlogState.State.Notes, RIGHT, _alphaTexture);
			}

			if (_state != QuestlogState.State.Secrets)
			{
				SetPageTexture(QuestlogState.State.Secrets, LEFT, _alphaTexture);
				SetPageTexture(QuestlogState.State.Secrets, RIGHT, _alphaTexture);
			}

			_pageFront.Release();
			_pageBack.Release();
		}

		private Vector2 GetCursorPosition()
		{
			return Application.InputManager.CursorPosition;
		}

		/// <summary>
		/// Advances each label's easing, then raycasts the cursor against the GUI layer. The
		/// hovered name is the second underscore segment of the hit object, e.g. btn_notes_state2
		/// gives notes and notebook_index_left gives index; a label highlights only when its key
		/// matches and it isn't the open category, so the shown category's own pages don't light
		/// its label.
		/// </summary>
		private void UpdateHovering()
		{
			foreach (var label in _labels.Values)
			{
				label.Update(Application.GuiSystem.DeltaTime);
			}

			RaycastHit rayHit;
			if (Physics.Raycast(Application.GuiSystem.GuiCamera3D.ScreenPointToRay(GetCursorPosition()), out rayHit, 10.0f, 1 << LayerMask.NameToLayer("GUI")))
			{
				string name = null;
				if (rayHit.transform.name.Split(new char[] { '_' }).Length > 1) name = rayHit.transform.name.Split(new char[] { '_' })[1];

				foreach (var key in _labels.Keys)
				{
					_labels[key].Hover(name == key && GetStateName(_state) != name);
				}

				// Hovering a label clears any page-turn tooltip.
				if (name != null && _labels.ContainsKey(name) && Application.MenuView.TooltipText != "") Application.MenuView.TooltipText = "";

				// Mouse only: the hit texture coordinate becomes the page cursor, and edge
				// tooltips appear only if the neighbouring spread exists; with spread 3 open the
				// left edge checks page 4 and the right edge page 8.
				if (!Application.InputManager.IsController())
				{
					if (rayHit.transform.name.Contains(LEFT))
					{
						_pageLeft.CursorPosition = rayHit.textureCoord;
						if (rayHit.textureCoord.x < 0.1f && HasPage(2 * (_indices[_state] - 1))) Application.MenuView.TooltipText = Application.ResourceManager.GetLocalizedString("notebook_prev_page");
						else if (Application.MenuView.TooltipText != "") Application.MenuView.TooltipText = "";
					}
					else if (rayHit.transform.name.Contains(RIGHT))
					{
						_pageRight.CursorPosition = rayHit.textureCoord;
						if (rayHit.textureCoord.x > 0.9f && HasPage(2 * (_indices[_state] + 1))) Application.MenuView.TooltipText = Application.ResourceManager.GetLocalizedString("notebook_next_page");
						else if (Application.MenuView.TooltipText != "") Application.MenuView.TooltipText = "";
					}
					UpdateTextures();
				}
			}
			else
			{
				// Nothing on the GUI layer is under the cursor, so all labels ease back and the
				// tooltip is cleared.
				foreach (var label in _labels.Values)
				{
					label.Hover(false);
				}

				if (Application.MenuView.TooltipText != "") Application.MenuView.TooltipText = "";
			}
		}

		/// <summary>
		/// Opens a category unless it is already open, or regardless with force; the spread is the
		/// stored one when index is true and the state has an entry, otherwise 0.
		/// </summary>
		private void Open(QuestlogState.State state, bool force = false, bool index = false)
		{
			if (state != _state || force) Open(state, (index && _indices.ContainsKey(state)) ? _indices[state] : 0);
		}

		/// <summary>
		/// From Secrets this goes past the range Open(state, index) accepts and does nothing.
		/// </summary>
		private void OpenNext()
		{
			Open((QuestlogState.State)(((int)_state) + 1));
		}

		/// <summary>
		/// OpenPage passes index = true, so going back from a category's first spread lands on the
		/// previous category at its stored spread.
		/// </summary>
		private void OpenPrev(bool index = false)
		{
			Open((QuestlogState.State)(((int)_state) - 1), false, index);
		}

		/// <summary>
		/// Does nothing while a clip plays or when the state's value lies outside 0..Secrets. On
		/// Secrets only btn_notes_state2 stays raycastable, elsewhere only btn_notes_state1. The
		/// old category's pages leave the raycast layer, the new spread is built into front/back
		/// and shown on the new category's pages, and the category clip plays.
		/// </summary>
		private void Open(QuestlogState.State state, int index)
		{
			if (_currentAnimationClip == null && (int)state >= 0 && (int)state <= (int)QuestlogState.State.Secrets)
			{
				var t1 = _notebook.transform.Find("btn_notes_state1");
				var t2 = _notebook.transform.Find("btn_notes_state2");

				if (t1 != null && t2 != null)
				{
					t1.gameObject.layer = state != QuestlogState.State.Secrets ? LayerMask.NameToLayer("GUI") : LayerMask.NameToLayer("Ignore Raycast");
					t2.gameObject.layer = state == QuestlogState.State.Secrets ? LayerMask.NameToLayer("GUI") : LayerMask.NameToLayer("Ignore Raycast");
				}

				PageEnable(_state, LEFT, false);
				PageEnable(_state, RIGHT, false);

				// update page buffers
				ChangeBufferPages(state, index);
				PlayStateFlipAnimation(_state, state);

				// Reopening the same category plays no clip, so UpdatePages never promotes
				// front/back; the swap is done here instead.
				var force = _state == state;
				_state = state;
				_indices[_state] = index;

				TextureLeft = _pageFront.Texture;
				TextureRight = _pageBack.Texture;

				PageEnable(_state, LEFT, true);
				PageEnable(_state, RIGHT, true);

				if (force)
				{
					SwapBothPages();
					UpdateTextures();
				}
			}
		}

		/// <summary>
		/// Spread n holds pages 2n (front, later left) and 2n + 1 (back, later right), e.g. spread
		/// 3 holds pages 6 and 7; setting Category and Index marks both buffers dirty.
		/// </summary>
		private void ChangeBufferPages(QuestlogState.State state, int index)
		{
			_pageFront.Category = GetStateName(state);
			_pageBack.Category = GetStateName(state);
			_pageFront.Index = 2 * index;
			_pageBack.Index = 2 * index + 1;
		}

		/// <summary>
		/// Activates or deactivates a category's page object when it exists.
		/// </summary>
		private void PageActive(QuestlogState.State state, string page, bool active)
		{
			if (_pages.ContainsKey(state) && _pages[state].ContainsKey(page)) _pages[state][page].gameObject.SetActive(active);
		}

		/// <summary>
		/// Enabling puts a page object that has a collider on the GUI layer so raycasts reach it;
		/// disabling moves it to Ignore Raycast; objects without a collider are left alone.
		/// </summary>
		private void PageEnable(QuestlogState.State state, string page, bool enable)
		{
			if (_pages.ContainsKey(state) && _pages[state].ContainsKey(page) && _pages[state][page].gameObject.collider != null) _pages[state][page].gameObject.layer = enable ? LayerMask.NameToLayer("GUI") : LayerMask.NameToLayer("Ignore Raycast");
		}

		/// <summary>
		/// Plays {old}_to_{new}, e.g. index_to_secrets, from time 0 with ClampForever so it holds
		/// its last frame until UpdatePages retires it; when the clip isn't found only a warning is
		/// logged.
		/// </summary>
		private void PlayStateFlipAnimation(QuestlogState.State oldState, QuestlogState.State newState)
		{
			if (_animantions != null && oldState != newState)
			{
				// play animation
				string clip = string.Format("{0}_to_{1}", GetStateName(oldState), GetStateName(newState));
				if (_animantions.GetClip(clip) != null)
				{
					_animantions.Play(clip);
					_animantions[clip].time = 0;
					_animantions[clip].enabled = true;
					_animantions[clip].wrapMode = WrapMode.ClampForever;
					_animantions.Sample();

					_currentAnimationClip = clip;
					Debug.Log("### play animation: " + _currentAnimationClip);
				}
				else Debug.LogWarning(string.Format("missing animation from {0} to {1} clip:{2}", oldState, newState, clip));
			}
		}

		/// <summary>
		/// Swaps the two fields passed by ref, so Page objects change roles without being rebuilt.
		/// </summary>
		private void SwapPages(ref Page a, ref Page b)
		{
			var temp = a;
			a = b;
			b = temp;
		}

		/// <summary>
		/// Forward: front and back are built for the new spread, back swaps with right, then front
		/// with back, leaving right as the new right page, back as the new left page and front as
		/// the old right page for the flipping sheet; UpdatePages later moves back into left.
		/// Backward mirrors this through left and front.
		/// </summary>
		private bool OpenPage(int offset)
		{
			if (_currentAnimationClip == null)
			{
				// toIndex must be non-negative and its left page 2 * toIndex must exist; otherwise
				// moving forward opens the next category at spread 0, moving below 0 opens the
				// previous category at its stored spread, and false is returned.
				int toIndex = _indices[_state] + offset;
				if (toIndex >= 0 && HasPage(2 * toIndex))
				{
					// update page buffers
					ChangeBufferPages(_state, toIndex);
					if (offset > 0) SwapPages( ref _pageBack, ref _pageRight);
					else SwapPages( ref _pageLeft, ref _pageFront);
					SwapPages( ref _pageFront, ref _pageBack);

					TextureLeft = _pageLeft.Texture;
					TextureRight = _pageRight.Texture;
					// The flipping sheets show the leaving page on one side and the arriving page
					// on the other.
					TextureFront = _pageFront.Texture;
					TextureBack = _pageBack.Texture;

					_indices[_state] = toIndex;
					PlayPageFlipAnimantion(offset);
					EnableFlipPage(true);
					return true;
				}
				else if (toIndex > 0) OpenNext();
				else if (toIndex < 0) OpenPrev(true);
			}
			return false;
		}

		private bool OpenPageNext()
		{
			return OpenPage(1);
		}

		private bool OpenPagePrev()
		{
			return OpenPage(-1);
		}

		/// <summary>
		/// Forward flips play {category}_right_to_left and backward ones {category}_left_to_right,
		/// e.g. notes_right_to_left.
		/// </summary>
		private void PlayPageFlipAnimantion(int offset)
		{
			if (offset > 0) PlayPageFlipAnimation(RIGHT_TO_LEFT);
			else PlayPageFlipAnimation(LEFT_TO_RIGHT);
		}

		/// <summary>
		/// Setting _currentAnimationClip blocks Open, OpenPage, Clicked and hovering until
		/// UpdatePages clears it.
		/// </summary>
		private void PlayPageFlipAnimation(string name)
		{
			if (!GetStateName().Equals(name))
			{
				_currentAnimationClip = string.Format("{0}_{1}", GetStateName(), name);
				if (_animantions != null) _animantions.Play(_currentAnimationClip);
			}
		}

		/// <summary>
		/// Asks the quest system whether page index exists in the current category.
		/// </summary>
		private bool HasPage(int index)
		{
			return Application.GameContext.QuestSystem.HasPage(_state, index);
		}

		private string GetStateName()
		{
			return GetStateName(_state);
		}

		/// <summary>
		/// Lowercased enum name, e.g. Secrets gives secrets; it builds object names, clip names and
		/// Page categories.
		/// </summary>
		private string GetStateName(QuestlogState.State state)
		{
			return System.Enum.GetName(typeof(QuestlogState.State), state).ToLower();
		}

		/// <summary>
		/// Materials with an _Overlay property carry the page image there, others use mainTexture;
		/// null when the current category has no such page object.
		/// </summary>
		private Texture GetPageTexture(string name)
		{
			if (_pages.ContainsKey(_state) && _pages[_state].ContainsKey(name)) return (_pages[_state][name].renderer.material.HasProperty("_Overlay")) ? _pages[_state][name].renderer.material.GetTexture("_Overlay") : _pages[_state][name].renderer.material.mainTexture;
			else return null;
		}

		private void SetPageTexture(string name, Texture texture)
		{
			SetPageTexture(_state, name, texture);
		}

		/// <summary>
		/// Writes to _Overlay when the material has it, else to mainTexture.
		/// </summary>
		private void SetPageTexture(QuestlogState.State state, string name, Texture texture)
		{
			if (_pages.ContainsKey(_state) && _pages[_state].ContainsKey(name)) if (_pages[state][name].renderer.material.HasProperty("_Overlay")) _pages[state][name].renderer.material.SetTexture("_Overlay", texture); else _pages[state][name].renderer.material.mainTexture = texture;
		}

		/// <summary>
		/// Read and written through the current _state's left page object.
		/// </summary>
		public Texture TextureLeft
		{
			get { return GetPageTexture(LEFT); }
			set { SetPageTexture(LEFT, value); }
		}

		public Texture TextureRight
		{
			get { return GetPageTexture(RIGHT); }
			set { SetPageTexture(RIGHT, value); }
		}

		/// <summary>
		/// Write-only; sets the right flipping sheet's _Overlay, only when its material has that
		/// property.
		/// </summary>
		public Texture TextureFront
		{
			set { var t = _notebook.transform.FindChild("notebook_page_right"); if (t != null && t.renderer.material.HasProperty("_Overlay")) t.renderer.material.SetTexture("_Overlay", value); }
		}

		/// <summary>
		/// Write-only; sets the left flipping sheet's _Overlay, only when its material has that
		/// property.
		/// </summary>
		public Texture TextureBack
		{
			set { var t = _notebook.transform.FindChild("notebook_page_left"); if (t != null && t.renderer.material.HasProperty("_Overlay")) t.renderer.material.SetTexture("_Overlay", value); }
		}

		private GlobalNotebookSettings _settings = null;
		private Color _ambientLight;
		private Texture2D _alphaTexture = null;
		private List<Light> _lights = new List<Light>();
		private List<Light> _notebookLights = new List<Light>();

		/// <summary>
		/// Per category, the left/right page transforms found in the prefab.
		/// </summary>
		private Dictionary<QuestlogState.State, Dictionary<string, Transform>> _pages = new Dictionary<QuestlogState.State, Dictionary<string, Transform>>();
		/// <summary>
		/// Current spread per category; spread n shows pages 2n and 2n + 1.
		/// </summary>
		private Dictionary<QuestlogState.State, int> _indices = new Dictionary<QuestlogState.State, int>();
		private QuestlogState.State _state = QuestlogState.State.Unknown;
		private GameObject _notebook = null;
		private GameObject _btn_close = null;
		private GameObject _background = null;
		private Animation _animantions = null;
		/// <summary>
		/// Name of the clip in progress, or null; non-null blocks new flips, clicks and hovering.
		/// </summary>
		private string _currentAnimationClip = null;
		/// <summary>
		/// Left/right are the visible buffers and front/back hold the next spread; their roles
		/// change only by swapping.
		/// </summary>
		private Page _pageLeft = null;
		private Page _pageRight = null;
		private Page _pageFront = null;
		private Page _pageBack = null;

		/// <summary>
		/// _enabled follows the application state at once; _enable flips inside the Show/Hide
		/// callbacks and gates LateUpdate work and clicks.
		/// </summary>
		private bool _enabled = false;
		private bool _enable = false;

		private SceneSettings _sceneSettings = null;

		private Sprite _controlInfoPage = null;
		private Sprite _controlInfoCategory = null;

		/// <summary>
		/// True from the start of Show or Hide until its HideBackground callback.
		/// </summary>
		private bool _blocked = false;

		/// <summary>
		/// Pixel size of each page's HTML render target.
		/// </summary>
		private const int PAGE_TEXTURE_WIDTH = 900;
		private const int PAGE_TEXTURE_HEIGHT = 1024;
		private const string LEFT = "left";
		private const string RIGHT = "right";
		private const string RIGHT_TO_LEFT = "right_to_left";
		private const string LEFT_TO_RIGHT = "left_to_right";

		/// <summary>
		/// Hover labels keyed by the last segment of their btn_ object name.
		/// </summary>
		private Dictionary<string, NotebookLabel> _labels = new Dictionary<string, NotebookLabel>();

		/// <summary>
		/// Eases a button material's colour between default and hover over 0.3 seconds, e.g. at
		/// Current 0.25 the colour is 75% default and 25% hover.
		/// </summary>
		private class NotebookLabel
		{
			public NotebookLabel(Material material, Color defaultColor, Color hoverColor)
			{
				_material = material;
				_material.color = defaultColor;
				_colorDefault = defaultColor;
				_colorHover = hoverColor;
				_easer = new EaseUtil.ContinuesEaser(OnEasing);
			}

			/// <summary>
			/// Must run each frame for the colour to move; UpdateHovering calls it.
			/// </summary>
			public void Update(float deltaTime)
			{
				_easer.Update(deltaTime);
			}

			public void Hover(bool hover)
			{
				// Starts an ease only when the hover state changes, so repeated calls don't
				// restart it; it runs 0 to 1 on hover and 1 to 0 off.
				if (_hover != hover)
				{
					_easer.Ease(hover ? 0 : 1, hover ? 1 : 0, 0.3f);
					_hover = hover;
				}
			}

			private void OnEasing(EaseUtil.ContinuesEaser easer)
			{
				_material.color = (1 - easer.Current) * _colorDefault + easer.Current * _colorHover;
			}

			private bool _hover = false;
			private Material _material = null;
			private Color _colorDefault = Color.white;
			private Color _colorHover = Color.white;
			private EaseUtil.ContinuesEaser _easer = null;
		}

		/// <summary>
		/// One page buffer: a SimpleHtmlRenderer that renders quest content for a category and page
		/// number into a 900x1024 texture, rebuilt lazily after Category, Index or a hint unlock
		/// changes it.
		/// </summary>
		private class Page
		{
			public Page(AbstractGameApplication application, string name)
			{
				_application = application;
				_name = name;
				Init();
			}

			/// <summary>
			/// Fonts map h and p, materials also map img to MenuView's label material; the render
			/// rect keeps content within x 0.07–0.93 and y 0.1–0.9, with 2.5% text and image
			/// margins.
			/// </summary>
			private void Init()
			{
				var settings = _application.NotebookView.Settings;
				var menuSettings = _application.MenuView.Settings;
				var fonts = new Dictionary<string, CatlikeCoding.TextBox.CCFont>();
				fonts.Add("h", settings.HeadlineFont);
				fonts.Add("p", settings.ParagraphFont);

				var mats = new Dictionary<string, Material>();
				mats.Add("h", settings.HeadlineMaterial);
				mats.Add("p", settings.ParagraphMaterial);
				mats.Add("img", menuSettings.LabelTextMaterial);

				_htmlren = new SimpleHtmlRenderer(_name, _application.ResourceManager, fonts, mats, PAGE_TEXTURE_WIDTH, PAGE_TEXTURE_HEIGHT);
				_htmlren.SetColorDefault(settings.PageLabelDefaultColor);
				_htmlren.SetColorHover(settings.PageLabelHoverColor);
				_htmlren.SetTextureDepth(settings.PageTextureDepth);
				_htmlren.SetTextureFormat(settings.PageTextureFormat);
				_htmlren.RenderRect = new Rect(0.07f, 0.1f, 0.86f, 0.8f);
				_htmlren.MarginText = 0.025f * Vector2.one;
				_htmlren.MarginImage = 0.025f * Vector2.one;
				_dirty = true;
			}

			public Vector2 CursorPosition
			{
				// Inverts v, e.g. a hit at (0.3, 0.8) is passed as (0.3, 0.2).
				set { _htmlren.CursorPosition = new Vector2(value.x, 1 - value.y); }
			}

			public string Category
			{
				get { return _category; }
				set
				{
					_category = value;
					_dirty = true;
				}
			}

			public int Index
			{
				get { return _index; }
				set
				{
					_index = value;
					_dirty = true;
				}
			}

			public Texture Texture
			{
				get
				{
					// Rebuilds on read only when dirty.
					if (_dirty) RebuildTexture();
					return _htmlren.Texture;
				}
			}

			public string HoverElementId
			{
				// Null when nothing is hovered; the view uses this to find which page holds the
				// selection.
				get { return (_htmlren.HoverElement != null) ? _htmlren.HoverElement.Id : null; }
			}

			public IEnumerable<RenderElement> RenderElements
			{
				get { return _htmlren.Elements; }
			}

			public void UnlockHint()
			{
				// The 100-point charge is tried only after GetNextHint returns true; the hint
				// count, score display and rebuild follow only when both succeed.
				if (_application.GameContext.QuestSystem.GetNextHint(_index, HoverElementId) && _application.GameContext.GameState.TryChangeCurrentScore(-100))
				{
					_application.GameContext.GameState.IncrementHintCount();
					_application.ScoreView.Show(2.0f);
					_dirty = true;
				}
			}

			/// <summary>
			/// Clears the renderer, joins the entry strings into one source and loads it only if it
			/// contains both &lt; and &gt;; otherwise Render runs on the cleared renderer with no
			/// new document.
			/// </summary>
			private void RebuildTexture()
			{
				Debug.Log("RebuildTexture");

				_htmlren.Clear();

				var doc = new SimpleHtmlDocument();

				string source = "";
				var lines = GetEntryNames();
				foreach(var line in lines) source += line; 

				if (source.Contains("<") && source.Contains(">"))
				{
					doc.load(source);
					_htmlren.SetHtml(doc);
				}

				_htmlren.Render();

				_dirty = false;
			}

			/// <summary>
			/// For the index, each entry becomes an h1 whose id and text are its TextId and is
			/// stored under that id for GetIndex; the list stops at the first null, and a repeated
			/// TextId would make Add throw. Notes and secrets return the quest system's strings for
			/// page _index; other categories give an empty array.
			/// </summary>
			private string[] GetEntryNames(bool withHover = true)
			{
				var lines = new List<string>();
				string[] entrys = null;

				switch (_category)
				{
				case "index":
					_indices.Clear();

					var indices = _application.GameContext.QuestSystem.GetIndices(_index);
					for (var i = 0;i < indices.Length;++i){
						var index = indices[i];
						if (index == null) break;

						// add to index dictionary
						_indices.Add(index.TextId,index);

						lines.Add(string.Format("<h1 size=15 id={0}>{0}</h1>",index.TextId));
					}
					break;
				case "notes":
					entrys = _application.GameContext.QuestSystem.GetNotes(_index);
					break;
				case "secrets":
					entrys = _application.GameContext.QuestSystem.GetQuestSlots(_index);
					break;
				}
				
				if (entrys != null) lines.AddRange(entrys);
				return lines.ToArray();
			}

			internal bool HasHoverElements()
			{
				return _htmlren.HasHoverElements();
			}

			internal void SelectFirstHoverElement()
			{
				_htmlren.SelectHoverElement(0);
			}

			internal void SelectHoverElement(int index)
			{
				_htmlren.SelectHoverElement(index);
			}

			internal void SelectPreviousHoverElement()
			{
				_htmlren.SelectPreviousHoverElement();
			}

			internal void SelectNextHoverElement()
			{
				_htmlren.SelectNextHoverElement();
			}

			internal void UnSelectHoverElement()
			{
				_htmlren.UnSelectHoverElement();
			}

			internal int GetHoverIndex()
			{
				return _htmlren.GetHoverIndex();
			}

			/// <summary>
			/// Null when nothing, or an element that isn't an index entry, is hovered.
			/// </summary>
			internal QuestlogState.Index GetIndex()
			{
				if (_htmlren.HoverElement != null && _indices.ContainsKey(_htmlren.HoverElement.Id)) return _indices[_htmlren.HoverElement.Id];
				else return null;
			}

			internal void Release()
			{
				_htmlren.Release();
			}

			private string _name = null;
			private AbstractGameApplication _application = null;
			private bool _dirty = false;
			private string _category = null;
			/// <summary>
			/// -1 until ChangeBufferPages assigns a page number.
			/// </summary>
			private int _index = -1;
			private SimpleHtmlRenderer _htmlren = null;

			/// <summary>
			/// Index entries of the current page keyed by TextId; filled only for the index
			/// category.
			/// </summary>
			private Dictionary<string, QuestlogState.Index> _indices = new Dictionary<string, QuestlogState.Index>();
		}
	}
}
