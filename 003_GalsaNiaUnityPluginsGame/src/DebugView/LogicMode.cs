/*
 * Debug mode that checks logical asset placement against the loaded scene. Items and characters
 * whose current location belongs to the scene are split into present (a scene object exists) and
 * missing (none exists). Scene objects whose asset's location is unknown or does not include this
 * scene are gathered separately. The sets are rebuilt when a scene change completes or Refresh is
 * pressed. Until the first rebuild and a scene manager are both available, PrintContent shows only
 * a notice. The panel also sends named events to an asset's logic, and items can be used or
 * examined directly.
 */
using UnityEngine;
using System.Collections.Generic;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
	public class LogicMode : DebugMode 
	{
		private SceneManager _sceneManager;
		
		/// <summary>
		/// Contents of the asset text field; clicking an asset id or the scene button fills it.
		/// </summary>
		private string _selectedAssetId = "";
		private string _event = "";
		
		/// <summary>
		/// These three sets are null until the first RefreshItemInfo, and PrintContent checks for
		/// that before drawing the lists.
		/// </summary>
		private HashSet<ItemAsset> _missingItems;
		private HashSet<ItemAsset> _presentItems;
		private HashSet<ItemAsset> _misplacedItems;
		private string _currentScene;
		
		public LogicMode(DebugView view) : base(view) 
		{
		}

		public override string Name 
		{
			get 
			{
				return "Logic";
			}
		}

		public override string Description 
		{
			get 
			{
				return "";
			}
		}

		public override void OnSceneChanged(SceneChangeRequest request) 
		{
			base.OnSceneChanged(request);
			
			_currentScene = request.TargetSceneId;
			RefreshItemInfo();
		}

		/// <summary>
		/// Each call replaces all three sets with fresh ones. It dereferences _sceneManager, so a
		/// SceneManager must already have reached SetComponent.
		/// </summary>
		private void RefreshItemInfo() {

			_missingItems = new HashSet<ItemAsset>();
			_presentItems = new HashSet<ItemAsset>();
			_misplacedItems = new HashSet<ItemAsset>();

			// An asset counts as belonging to the scene when its current location id matches any
			// location returned for the scene.
			List<Location> locations = PoolManager.Instance.GetPool<LocationPool>().GetAssetsAtScene(_currentScene);
			foreach (ItemAsset item in PoolManager.Instance.GetPool<ItemPool>().GetAssets()) {

				if (locations.Exists(loc => loc.Id == item.CurrentState.CurrentLocation)) {

					// A null result means the asset has no object in the loaded scene.
					if (_sceneManager.GetItem(item) == null)
						_missingItems.Add(item);
					else
						_presentItems.Add(item);
				}
			}

			// Characters go into the same sets as items, which compiles because they are ItemAsset
			// instances.
			foreach (Character character in PoolManager.Instance.GetPool<CharacterPool>().GetAssets()) {

				if (locations.Exists(loc => loc.Id == character.CurrentState.CurrentLocation)) {

					if (_sceneManager.GetCharacter(character) == null)
						_missingItems.Add(character);
					else
						_presentItems.Add(character);
				}
			}
			
			// Checks the other direction: it starts from objects actually in the scene and looks
			// up their assets' locations.
			SceneObjectBase[] allObjects = _sceneManager.GetAllObjects();
			foreach (SceneObjectBase obj in allObjects) {

				// check if character is at correct scene
				if (obj is SceneCharacter) {

					string location = (obj as SceneCharacter).Asset.CurrentState.CurrentLocation;
					Location loc = PoolManager.Instance.GetPool<LocationPool>().GetTypedAssetById(location);

					// Flagged when the location id resolves to nothing or none of its entries
					// names the current scene.
					if (loc == null || !loc.Locations.Exists(locInfo => locInfo.SceneId == _currentScene)) 
						_misplacedItems.Add((obj as SceneCharacter).Asset);
				}

				if (obj is SceneItem) {

					string location = (obj as SceneItem).Asset.CurrentState.CurrentLocation;
					Location loc = PoolManager.Instance.GetPool<LocationPool>().GetTypedAssetById(location);

					if (loc == null || !loc.Locations.Exists(locInfo => locInfo.SceneId == _currentScene)) 
						_misplacedItems.Add((obj as SceneItem).Asset);
				}
			}
		}

		/// <summary>
		/// Every component goes to the base class; only a SceneManager is also kept here.
		/// </summary>
		public override void SetComponent(AbstractApplicationComponent component) 
		{
			base.SetComponent(component);
			if(component is SceneManager) _sceneManager = component as SceneManager;
		}
		
		public override void Update() 
		{
		}

		public override void PrintContent() 
		{
			GUILayout.BeginVertical(GetBackgroundStyle());
			if(_missingItems != null && _presentItems != null && _sceneManager != null)
			{
				GUILayout.BeginHorizontal();
				GUILayout.Label("Asset: ", GUILayout.Width(50));
				_selectedAssetId = GUILayout.TextField(_selectedAssetId, GUILayout.Width(View.menuWidth-80));
				GUILayout.EndHorizontal();
				
				GUILayout.BeginHorizontal();
				GUILayout.Label("Event: ", GUILayout.Width(50));
				_event = GUILayout.TextField(_event, GUILayout.Width(View.menuWidth-80));
				GUILayout.EndHorizontal();

				// The id is looked up across all pools, and the event is sent with a null
				// argument. If no asset or logic is found, nothing happens.
				if(GUILayout.Button("Send Event", GUILayout.Width(View.menuWidth-30))) 
				{
					Asset asset = PoolManager.Instance.GetAssetById(_selectedAssetId);
					if(asset != null) 
					{
						AssetLogic logic = asset.GetLogic();
						if(logic != null) 
						{
							logic.Send(_event, null);
						}
					}
				}

				// The button shows the current scene id; clicking it puts the scene's Id in the
				// asset field so events can target the scene.
				if(GUILayout.Button((_sceneManager.Context.GameState).GetCurrentSceneId(), CreateFontStyle(14, FontStyle.Bold, FontColor.Normal, TextAnchor.MiddleLeft)))
					_selectedAssetId = _sceneManager.Context.CurrentScene.Id;
				GUILayout.Label((_sceneManager.Context.GameState).GetCurrentShot());

				if (GUILayout.Button("Refresh"))
					RefreshItemInfo();

				if (_missingItems.Count > 0) {

					GUILayout.Label(" ");
					GUILayout.Label("Missing Assets:", CreateFontStyle(14, FontStyle.Bold, FontColor.Normal, TextAnchor.MiddleLeft));

					foreach (ItemAsset item in _missingItems) {

						ItemAsset obj = item;
						PrintItem(obj);
				  }
				}

				if (_presentItems.Count > 0) {

					GUILayout.Label(" ");
					GUILayout.Label("Present Assets:", CreateFontStyle(14, FontStyle.Bold, FontColor.Normal, TextAnchor.MiddleLeft));

					foreach (ItemAsset item in _presentItems) {

						ItemAsset obj = item;
						PrintItem(obj);
					}
				}

				// Objects from the third pass are listed under "Inactive Assets" without the L and
				// R buttons.
				if (_misplacedItems.Count > 0) {

					GUILayout.Label(" ");
					GUILayout.Label("Inactive Assets:", CreateFontStyle(14, FontStyle.Bold, FontColor.Normal, TextAnchor.MiddleLeft));

					foreach (ItemAsset item in _misplacedItems) {

						ItemAsset obj = item;
						PrintItem(obj, false);
					}
				}
			}
			else 
			{
				GUILayout.Label("Logic not loaded!");
			}
			GUILayout.EndVertical();
		}

		private void PrintItem(ItemAsset item, bool buttons = true) {

			GUILayout.BeginHorizontal();

			// L uses the item and R examines it. Both appear only when the scene control allows
			// interaction and buttons is true.
			if (_sceneManager.Control.MayInteract() && buttons) {

				if (GUILayout.Button("L", GUILayout.Width(22))) {

					_sceneManager.Control.UseItem(item);
				}
			}

			if (_sceneManager.Control.MayInteract() && buttons) {

				if (GUILayout.Button("R", GUILayout.Width(22))) {

					_sceneManager.Control.ExamineItem(item);
				}
			}
			
			// Clicking an id copies it into the asset field for Send Event.
			if(GUILayout.Button(item.Id, CreateFontStyle(12, FontStyle.Normal, FontColor.Normal, TextAnchor.MiddleLeft))) 
				_selectedAssetId = item.Id;
			
			GUILayout.EndHorizontal();
		}
	}
}
