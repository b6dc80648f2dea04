/*
 * Runs the game's scene transitions as a coroutine and keeps a map of the scene objects found in
 * the loaded level. ChangeScene starts ChangeSceneAsync. That coroutine blocks interaction, shows
 * the busy view and raises SceneChangeRequested, then waits for the exit actions to finish before
 * raising SceneChange. It may clear to an empty level, loads the target level with activation held
 * back, updates the resource manager, preloads animations and emotions, and rebuilds the object
 * map. After that it raises SceneChanged, enters the logic scene, spawns the avatar and waits for
 * the enter actions raised through SceneChangeComplete. The lookup methods read _sceneObjects by
 * asset id and by the asset's current location from the pool manager, and that map is filled only
 * by IdentifySceneObjects. Long loading loops yield at end of frame once the application's frame
 * load duration is used up, while CurrentStatus and IsLoading report progress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using GalsaNia.UnityPlugins.Game.Util;

using UnityEngine;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    public class SceneManager : AbstractApplicationComponent
    {
        /// <summary>
        /// Predicate used by FindBehaviour to pick the first matching scene behaviour of type T.
        /// </summary>
        public delegate bool ScriptCondition<T>(T script) where T : Behaviour;

        /// <summary>
        /// Subscribers may register work in the SceneChangeActions object, and ChangeSceneAsync
        /// waits until that object reports IsDone before moving on.
        /// </summary>
        public delegate void SceneChangeActionHandler(SceneChangeRequest request, SceneChangeActions actions);

        public delegate void SceneChangeHandler(SceneChangeRequest request);

        /// <summary>
        /// Raised after the busy view is shown and before any loading; exit actions added here are
        /// awaited before SceneChange is raised.
        /// </summary>
        public event SceneChangeActionHandler SceneChangeRequested;

        /// <summary>
        /// Raised once exit actions are done, just before the old scene is cleared or the new level
        /// starts loading.
        /// </summary>
        public event SceneChangeHandler SceneChange;

        /// <summary>
        /// Raised after the new level is active, animations and emotions are loaded and scene
        /// objects are identified; the busy view is hidden right after it.
        /// </summary>
        public event SceneChangeHandler SceneChanged;

        /// <summary>
        /// Raised last, after the logic scene change and avatar spawning; enter actions added here
        /// are awaited before interaction is unblocked.
        /// </summary>
        public event SceneChangeActionHandler SceneChangeComplete;

        private readonly HashSet<AutoAnimationItem> preloadAnimations = new HashSet<AutoAnimationItem>();
        /// <summary>
        /// Maps an asset id to a LocationMap of location to scene object, so one asset can have an
        /// object per location; cleared in OnSceneChange and rebuilt by IdentifySceneObjects.
        /// </summary>
        private SceneObjectMap _sceneObjects;
        /// <summary>
        /// When true the logic side is entered through Context.GoToScene; when false only the game
        /// state's scene id and shot are set.
        /// </summary>
        public bool SendLogicEnter { get; set; }
        /// <summary>
        /// When true, animations are unloaded, the "empty" level is loaded and unused assets are
        /// released twice before the target level loads, followed by a one second wait.
        /// </summary>
        public bool ClearScenesBeforeChange { get; set; }
        /// <summary>
        /// Chooses between the busy view with a random localized loading tip and the plain one; it
        /// has no effect if the busy view is already visible.
        /// </summary>
        public bool ShowBusyViewOnLoad { get; set; }
        public bool PreloadAnimations { get; set; }
        /// <summary>
        /// When false, only items flagged Preload or listed by the loaded chapter as sequence start
        /// animations for their asset are made permanent and loaded.
        /// </summary>
        public bool PreloadAllAnimations { get; set; }
        /// <summary>
        /// Name of the current step of ChangeSceneAsync; it returns to "Idle" when a change
        /// finishes.
        /// </summary>
        public string CurrentStatus { get; set; }
        /// <summary>
        /// Reset and started at the first step of each change and stopped at the last, so it holds
        /// the full duration of the last change, exit and enter actions included.
        /// </summary>
        public Stopwatch LastLoadTime { get; private set; }

        public bool HasError { get; private set; }

        /// <summary>
        /// True from the first step of ChangeSceneAsync until its final line.
        /// </summary>
        public bool IsLoading { get; private set; }

        /// <summary>
        /// Defaults: the logic enter is sent, no scene clearing, plain busy view, and all
        /// animations are preloaded.
        /// </summary>
        public SceneManager(AbstractGameApplication application) : base(application)
        {
            _sceneObjects = new SceneObjectMap(this);

            LastLoadTime = new Stopwatch();
            SendLogicEnter = true;
            ClearScenesBeforeChange = false;
            ShowBusyViewOnLoad = false;
            HasError = false;
            IsLoading = false;
            PreloadAnimations = true;
            PreloadAllAnimations = true;

            CurrentStatus = "Idle";
        }

        /// <summary>
        /// Each Raise method copies the event to a local before the null check, so a handler that
        /// detaches between the check and the call cannot cause a null invocation.
        /// </summary>
        private void RaiseSceneChangeRequested(SceneChangeRequest request, SceneChangeActions actions)
        {
            var e = SceneChangeRequested;

            if (e != null)
                e(request, actions);
        }

        private void RaiseSceneChange(SceneChangeRequest request)
        {
            var e = SceneChange;

            if (e != null)
                e(request);
        }

        private void RaiseSceneChanged(SceneChangeRequest request)
        {
            var e = SceneChanged;

            if (e != null)
                e(request);
        }

        private void RaiseSceneChangeComplete(SceneChangeRequest request, SceneChangeActions actions)
        {
            var e = SceneChangeComplete;

            if (e != null)
                e(request, actions);
        }

        /// <summary>
        /// Returns at once because the change runs as a coroutine through the application; callers
        /// follow IsLoading or the events to know when it ends.
        /// </summary>
        public void ChangeScene(SceneChangeRequest request)
        {
            Application.RunAsync(ChangeSceneAsync(request));
        }

        /// <summary>
        /// Collects the objects of every asset at every location; the HashSet drops an object
        /// stored under more than one key.
        /// </summary>
        public SceneObjectBase[] GetAllObjects()
        {
            HashSet<SceneObjectBase> objects = new HashSet<SceneObjectBase>();

            foreach (var locationMap in _sceneObjects.Values)
            {
                foreach (var obj in locationMap.Values)
                {
                    objects.Add(obj);
                }
            }

            return objects.ToArray();
        }

        /// <summary>
        /// For each asset id that resolves to an ItemAsset, only the object at the item's current
        /// location is taken; ids that are not items are skipped.
        /// </summary>
        public LogicSceneObjectBase[] GetInteractableObjects()
        {
            List<LogicSceneObjectBase> interactable = new List<LogicSceneObjectBase>();

            foreach (KeyValuePair<string, LocationMap> kvpair in _sceneObjects)
            {
                var asset = PoolManager.Instance.GetAssetById(kvpair.Key) as ItemAsset;

                if (asset != null)
                {
                    string location = asset.CurrentState.CurrentLocation;

                    if (kvpair.Value.ContainsKey(location))
                        interactable.Add(kvpair.Value[location] as LogicSceneObjectBase);
                }
            }

            return interactable.ToArray();
        }

        /// <summary>
        /// Tries the character pool first and then the item pool, each looked up at the asset's
        /// current location; ids in neither pool fall back to a Find with an empty location.
        /// </summary>
        public SceneObjectBase GetObject(string sceneObjectId)
        {
            if (sceneObjectId == "")
                return null;

            var assetPool = PoolManager.Instance.GetPool<CharacterPool>();
            var character = assetPool.GetTypedAssetById(sceneObjectId);

            if (character != null)
                return GetCharacter(character);

            var itemsPool = PoolManager.Instance.GetPool<ItemPool>();
            var item = itemsPool.GetTypedAssetById(sceneObjectId);

            if (item != null)
                return GetItem(item);

            return _sceneObjects.Find(sceneObjectId, "");
        }

        /// <summary>
        /// Returns null when the item pool doesn't know the id, or when no SceneItem exists at the
        /// item's current location.
        /// </summary>
        public SceneItem GetItem(string itemId)
        {
            var itemsPool = PoolManager.Instance.GetPool<ItemPool>();
            var asset = itemsPool.GetTypedAssetById(itemId);

            return asset == null ? null : _sceneObjects.Find(itemId, asset.CurrentState.CurrentLocation) as SceneItem;
        }

        /// <summary>
        /// Unlike the string overload, this reads item.Id and item.CurrentState directly, so item
        /// must not be null.
        /// </summary>
        public SceneItem GetItem(ItemAsset item)
        {
            return _sceneObjects.Find(item.Id, item.CurrentState.CurrentLocation) as SceneItem;
        }

        public SceneCharacter GetCharacter(string characterId)
        {
            var characterPool = PoolManager.Instance.GetPool<CharacterPool>();
            var character = characterPool.GetTypedAssetById(characterId);

            return character == null ? null : _sceneObjects.Find(characterId, character.CurrentState.CurrentLocation) as SceneCharacter;
        }

        /// <summary>
        /// Looks up the scene object for the context's current character at that character's
        /// current location.
        /// </summary>
        public SceneCharacter GetAvatarCharacter()
        {
            return GetCharacter(Context.CurrentCharacter);
        }

        public SceneCharacter GetCharacter(Character character)
        {
            return _sceneObjects.Find(character.Id, character.CurrentState.CurrentLocation) as SceneCharacter;
        }

        public IEnumerator ChangeSceneAsync(SceneChangeRequest request)
        {
            IsLoading = true;
            LastLoadTime.Reset();
            LastLoadTime.Start();

            // Captured before loading because the logic enter step later sets the current scene
            // id, and SpawnCharacter needs the previous id to choose a spawn point.
            String currentScene = Context.GameState.GetCurrentSceneId();
            Debug.Log("[SceneChange] scene change requested from '" + currentScene + "' to '" + request.TargetSceneId + "' shot: " + request.TargetShot + ")");

            // Interaction stays blocked under the SceneChange operation until the enter actions
            // finish at the end of the change.
            if (Control != null)
                Control.BlockInteraction(BlockOperations.SceneChange);


            if (!Application.BusyView.IsVisible)
            {
                // Random.Range with int arguments excludes the upper bound, so the tip key is
                // loading_tip_1 through loading_tip_7; a roll of 3 shows the "loading_tip" text
                // followed by the "loading_tip_3" text.
                if (ShowBusyViewOnLoad)
                    Application.BusyView.Show(String.Format("{0} {1}",
                        Application.ResourceManager.GetLocalizedString("loading_tip"),
                        Application.ResourceManager.GetLocalizedString("loading_tip_" + UnityEngine.Random.Range(1, 8))), -1f);
                else
                    Application.BusyView.Show();
            }

            // Call Exit actions before changing the scene

            CurrentStatus = "ExitActions";

            // Waiting a frame lets the busy view render before exit handlers start their work.
            yield return new WaitForEndOfFrame();

            SceneChangeActions exitActions = new SceneChangeActions();

            // we do this here just to show the buzy view - it should be shown while exit actions are executed

            RaiseSceneChangeRequested(request, exitActions);

            // wait until all exit actions are done
            while (!exitActions.IsDone())
                yield return new WaitForEndOfFrame();

            CurrentStatus = "SceneChangeEvent";

            yield return new WaitForEndOfFrame();

            RaiseSceneChange(request);


            // Measure elapsed time
            Stopwatch elapsedTime = new Stopwatch();
            // Covers only unloading and the level load up to 0.9 progress, unlike LastLoadTime,
            // which times the whole change.
            elapsedTime.Start();

            Debug.Log("[SceneChange] Changining level ...");


            // First of all: clean current scene objects!
            if (this.ClearScenesBeforeChange)
            {
                CurrentStatus = "UnloadingAnimations";

                yield return new WaitForEndOfFrame();

                // Yielding on the coroutine returned by RunAsync makes this coroutine wait until
                // the unload finishes.
                yield return (Application.RunAsync(this.UnloadAnimationsAsync()));

                CurrentStatus = "UnloadUnusedAssets";

                yield return new WaitForEndOfFrame();

                yield return (Resources.UnloadUnusedAssets());

                CurrentStatus = "ClearingScene";

                yield return new WaitForEndOfFrame();

                Debug.Log("[SceneChange] clearing scene ...");

                // Loading the "empty" level destroys the current scene's objects, so the
                // UnloadUnusedAssets that follows can release assets that only they referenced.
                yield return (UnityEngine.Application.LoadLevelAsync("empty"));

                Debug.Log("[SceneChange] ... scene cleared!");

                CurrentStatus = "UnloadUnusedAssets";

                yield return new WaitForEndOfFrame();

                yield return (Resources.UnloadUnusedAssets());

                CurrentStatus = "SceneCleared!";

                yield return Application.RunAsync(CoroutineHelper.WaitForMiliseconds(1000));
            }

            CurrentStatus = "LoadingScene";

            yield return new WaitForEndOfFrame();

            Debug.Log("[SceneChange] loading level ...");

            AsyncOperation async = UnityEngine.Application.LoadLevelAsync(request.TargetSceneId);
            // With activation disabled, Unity holds the load at progress 0.9 and doesn't switch
            // scenes until allowSceneActivation is set true, so the loop below ends at 0.9 rather
            // than 1.
            async.allowSceneActivation = false;

            while (async.progress < 0.9f)
            {
                // Progress 0.45 gives 100 * 0.45 = 45, formatted "45.0", so the status reads
                // "LoadingScene 45.0%"; progress 0.05 gives "05.0".
                CurrentStatus = "LoadingScene " + (100 * async.progress).ToString("00.0") + "%";

                yield return new WaitForEndOfFrame();
            }

            Debug.Log("[SceneChange] ... level loaded!");

            elapsedTime.Stop();

            Debug.Log("[SceneChange] ... level changed in " + elapsedTime.ElapsedMilliseconds + " ms!");

            CurrentStatus = "SceneLoaded";

            yield return Application.RunAsync(CoroutineHelper.WaitForMiliseconds(10));

            CurrentStatus = "Activating scene!";

            yield return new WaitForEndOfFrame();

            // isDone turns true only after activation completes, so the new scene's objects exist
            // for every step below.
            async.allowSceneActivation = true;

            while (!async.isDone)
                yield return new WaitForEndOfFrame();

            CurrentStatus = "ResourceMangerUpdate";

            yield return new WaitForEndOfFrame();

            // update status of resource manager and its behaviours
            Application.ResourceManager.SetScene(request.TargetSceneId);
            // Done before preloading, since the animation items below load and unload through this
            // resource manager.
            SetComponentBehaviours(Application.ResourceManager);


            CurrentStatus = "PreloadingAnimations";

            yield return new WaitForEndOfFrame();

            if (PreloadAnimations)
                yield return (Application.RunAsync(this.PreloadAnimationsAsync()));

            CurrentStatus = "LoadingEmotions";

            yield return new WaitForEndOfFrame();

            yield return (Application.RunAsync(this.LoadEmotionsAsync()));




            CurrentStatus = "IdentifySceneObjects";

            yield return new WaitForEndOfFrame();

            // Runs only after the level is active; until then GetObject, GetItem and GetCharacter
            // find nothing, because OnSceneChange emptied the map.
            IdentifySceneObjects(request.TargetSceneId);

            CurrentStatus = "SceneChangedEvent";

            yield return new WaitForEndOfFrame();

            RaiseSceneChanged(request);
            // The busy view is hidden before the logic enter, avatar spawning and enter actions,
            // but interaction remains blocked through them.
            Application.BusyView.Hide();


            CurrentStatus = "LogicEnter";

            yield return new WaitForEndOfFrame();

            if (Context != null)
            {
                var scene = PoolManager.Instance.GetPool<ScenePool>().GetTypedAssetById(request.TargetSceneId);

                if (scene != null)
                {
                    // Either branch leaves the game state pointing at the target scene and shot;
                    // it is skipped entirely when the pool has no scene with the target id.
                    if (this.SendLogicEnter)
                        Context.GoToScene(scene, request.TargetShot);
                    else
                    {
                        Context.GameState.SetCurrentSceneId(scene.Id);
                        Context.GameState.SetCurrentShot(request.TargetShot);
                    }
                }

                Debug.Log("[SceneChange] Logic scene change complete");
            }

            CurrentStatus = "SpawnCharacter";

            yield return new WaitForEndOfFrame();

            // Gets the scene id captured at the start, so a spawn point whose FromScene matches
            // the scene being left can be chosen.
            SpawnCharacter(currentScene, request);

            CurrentStatus = "EnterActions";

            yield return new WaitForEndOfFrame();

            // A fresh actions object collects only the enter actions, separate from the exit
            // actions awaited earlier.
            SceneChangeActions enterActions = new SceneChangeActions();

            RaiseSceneChangeComplete(request, enterActions);

            while (!enterActions.IsDone())
                yield return new WaitForEndOfFrame();

            Debug.Log("[SceneChange] enter actions complete");

            if (Control != null)
                Control.UnblockInteraction(BlockOperations.SceneChange);

            LastLoadTime.Stop();
            Debug.Log("[SceneChange] game scene change complete in " + LastLoadTime.ElapsedMilliseconds + " ms!");

            CurrentStatus = "Idle";
            IsLoading = false;
}

        /// <summary>
        /// Unloads every animation item of every state of each controller with a config, yielding a
        /// frame whenever the time since the last yield exceeds FrameLoadDuration; the stopwatch
        /// restarts after each yield, so the budget applies per frame.
        /// </summary>
        private IEnumerator UnloadAnimationsAsync()
        {
            Stopwatch elapsedTime = new Stopwatch();
            elapsedTime.Start();

            foreach (AutoAnimationController controller in Object.FindSceneObjectsOfType(typeof(AutoAnimationController)))
            {
                if (controller.Config != null)
                {
                    foreach (AutoAnimationState state in controller.Config.States)
                    {
                        foreach (AutoAnimationItem item in state.Animations)
                        {
                            item.Unload(this.Application.ResourceManager);

                            // wait the next frame if the current frame has exceeded the load frame duration
                            if (elapsedTime.ElapsedMilliseconds > this.Application.FrameLoadDuration)
                            {
                                yield return new WaitForEndOfFrame();
                                
                                elapsedTime.Reset();
                                elapsedTime.Start();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks every controller with a config; its AssetIdentifier supplies the asset id for the
        /// chapter lookups. A first pass per state makes the selected items permanent and loads
        /// them, and a second pass over the same state may load further items.
        /// </summary>
        private IEnumerator PreloadAnimationsAsync()
        {
            int totalPreload = 0;

            Stopwatch totalTime = new Stopwatch();
            Stopwatch elapsedTime = new Stopwatch();

            Debug.Log("[SceneChange] preloading animations ...");

            totalTime.Start();
            elapsedTime.Start();

            foreach (AutoAnimationController controller in Object.FindSceneObjectsOfType(typeof(AutoAnimationController)))
            {
                if (controller.Config != null)
                {
                    AssetIdentifier identifier = controller.GetComponent<AssetIdentifier>();

                    foreach (AutoAnimationState state in controller.Config.States)
                    {
                        // Starts from the chapter's preload visual states for this asset and is
                        // also set once any item of the state passes the filter below; when set,
                        // the second pass over the state runs.
                        bool isPreloadState = IsPreloadState(identifier.AssetId, state.name);

                        foreach (AutoAnimationItem item in state.Animations)
                        {
                            // An item is skipped only when it isn't flagged Preload,
                            // PreloadAllAnimations is off and the chapter doesn't list it as a
                            // sequence start animation for this asset; with PreloadAllAnimations
                            // on, every item is loaded.
                            if (!item.Preload && !PreloadAllAnimations && !IsSequenceStartAnimation(identifier.AssetId, item.name))
                                continue;

                            item.SetPermanent();

                            // totalPreload counts only loads that return true, so the logged total
                            // can be lower than the number of items visited.
                            if (item.Load(this.Application.ResourceManager))
                                totalPreload++;

                            isPreloadState = true;

                            // wait the next frame if the current frame has exceeded the load frame duration
                            if (elapsedTime.ElapsedMilliseconds > this.Application.FrameLoadDuration)
                            {
                                yield return new WaitForEndOfFrame();

                                elapsedTime.Reset();
                                elapsedTime.Start();
                            }
                        }

                        if (isPreloadState)
                        {
                            foreach (AutoAnimationItem item in state.Animations)
                            {
                                if (!item.RandomPlay || item.IsLoaded && item.IsLoading)
                                    continue;

                                if (item.Load(this.Application.ResourceManager))
                                    totalPreload++;

                                // wait the next frame if the current frame has exceeded the load frame duration
                                if (elapsedTime.ElapsedMilliseconds > this.Application.FrameLoadDuration)
                                {
                                    yield return new WaitForEndOfFrame();

                                    elapsedTime.Reset();
                                    elapsedTime.Start();
                                }
                            }
                        }
                    }
                }
            }

            // Runs after all controllers are loaded; PreloadComplete is then called on each
            // controller once every load of this pass has been issued.
            if (Context != null && Context.SequencePlayer.IsActive)
                (Context.SequencePlayer as UnitySequencePlayer).PreloadActiveSequence();

            foreach (AutoAnimationController controller in Object.FindSceneObjectsOfType(typeof(AutoAnimationController)))
            {
                controller.PreloadComplete();
            }

            totalTime.Stop();

            Debug.Log("[SceneChange] ... preloaded " + totalPreload + " animations in " + totalTime.ElapsedMilliseconds + " ms.");
        }

        /// <summary>
        /// Steps each facial expression controller's AsyncAwake by hand and forwards its yields,
        /// passing one shared stopwatch and the frame load duration so all controllers draw on the
        /// same per-frame budget.
        /// </summary>
        private IEnumerator LoadEmotionsAsync()
        {
            Stopwatch elapsedTime = new Stopwatch();

            elapsedTime.Start();

            foreach (FacialExpressionController controller in Object.FindObjectsOfType(typeof(FacialExpressionController)))
            {
                if (controller != null)
                {
                    IEnumerator preloader = controller.AsyncAwake(elapsedTime, this.Application.FrameLoadDuration, this.Application.ForceGarbageCollector);

                    while (preloader.MoveNext())
                        yield return preloader.Current;
                }
            }
        }

        /// <summary>
        /// Checks the loaded chapter's preload animation names for the given asset id; returns
        /// false when the asset has no entry.
        /// </summary>
        private bool IsSequenceStartAnimation(string charId, string animName)
        {
            HashSet<string> animList;

            if (Application.ChapterLoader.LoadedChapter.PreloadAnimations.TryGetValue(charId, out animList))
                return animList.Contains(animName);

            return false;
        }

        /// <summary>
        /// Checks the loaded chapter's preload visual states for the given asset id; returns false
        /// when the asset has no entry.
        /// </summary>
        private bool IsPreloadState(string charId, string visualState)
        {
            HashSet<string> stateList;

            if (Application.ChapterLoader.LoadedChapter.PreloadVisualStates.TryGetValue(charId, out stateList))
                return stateList.Contains(visualState);

            return false;
        }

        /// <summary>
        /// Does nothing without a context or when MayInteract reports the SceneChange or Gui
        /// operations blocked.
        /// </summary>
        private void SpawnCharacter(string fromScene, SceneChangeRequest request)
        {
            if (Context == null)
                return;

            if (!Control.MayInteract(BlockOperations.SceneChange | BlockOperations.Gui))
                return;

            SceneCharacter avatar = GetAvatarCharacter();

            ISpawnPoint spawnPoint = null;

            // A spawn point given in the request wins; otherwise the first SceneSpawnPoint whose
            // FromScene equals the previous scene id is used.
            if (request.SpawnPoint != null)
                spawnPoint = request.SpawnPoint;
            else
                spawnPoint = FindBehaviour<SceneSpawnPoint>(sp => sp.FromScene == fromScene);

            // The avatar is moved only when the request asks for it and both the avatar and a
            // spawn point were found.
            if (avatar != null && spawnPoint != null && request.SpawnCharacter)
            {
                avatar.SpawnAt(spawnPoint);
            }
        }

        /// <summary>
        /// Searches all objects of type T on each call, in the order Unity returns them, and
        /// returns the first that satisfies the condition, or null.
        /// </summary>
        public T FindBehaviour<T>(ScriptCondition<T> condition) where T : Behaviour
        {
            Object[] objs = Object.FindObjectsOfType(typeof(T));

            for (int i = 0; i < objs.Length; i++)
            {
                T obj = (T)objs[i];

                if (condition(obj))
                    return obj;
            }

            return null;
        }

        public override void OnSceneChange(SceneChangeRequest request)
        {
            base.OnSceneChange(request);

            // Clearing here keeps lookups from returning objects of the scene being left while the
            // new one loads.
            _sceneObjects.Clear();
        }

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            SetComponentBehaviours(this);
        }

        /// <summary>
        /// Rebuilds the map from every AssetIdentifier: ids that resolve to an ItemAsset are
        /// inserted with that asset, and all others by identifier alone. An ArgumentException from
        /// Insert is logged as a duplicate, and that object is left out of both the map and the
        /// state initialisation.
        /// </summary>
        private void IdentifySceneObjects(String targetSceneId)
        {
            _sceneObjects.Clear();

            var identifiers = new List<SceneObjectBase>();

            foreach (AssetIdentifier identifier in Object.FindObjectsOfType(typeof(AssetIdentifier)))
            {
                try{
                var asset = PoolManager.Instance.GetAssetById(identifier.AssetId) as ItemAsset;

                // null means that the object is not an item 
                if (asset == null)
                    identifiers.Add(_sceneObjects.Insert(identifier, targetSceneId));
                else
                    identifiers.Add(_sceneObjects.Insert(asset, identifier, targetSceneId));
                }catch(ArgumentException){
                    Debug.LogWarning(string.Format("The AssetIdentifier for '{0}' is duplicated. Unable to add '{1}'", identifier.AssetId,GameObjectUtil.GetGameObjectPath(identifier.gameObject)));
                }
            }

            // init global scene objects
            foreach (SceneObjectBase obj in identifiers)
            {
                obj.InitState(targetSceneId, Context.GameState.GetPersistenceState(obj.Identifier.AssetId));
            }
        }


        public GameObject FindMoveTargetByAssetId(string assetId)
        {
            return FindWithTag(assetId, "MoveTarget");
        }

        public GameObject FindFocusTargetByAssetId(string assetId)
        {
            return FindWithTag(assetId, "FocusTarget");
        }

        /// <summary>
        /// Resolves the asset through GetObject, then takes the first object with the given tag
        /// from it; if either is missing, it logs a warning naming the missing piece and returns
        /// null.
        /// </summary>
        private GameObject FindWithTag(string assetId, string tag)
        {
            GameObject obj = null;
            var sceneObject = GetObject(assetId);

            if (sceneObject != null)
            {
                obj = sceneObject.GetFirstObjectWithTag(tag);

                if (obj == null)
                    Debug.LogWarning("Couldn't resolve '"+tag+"' of asset '" + assetId + "'.");
            }
            else
            {
                Debug.LogWarning("Couldn't resolve asset '" + assetId + "'");
            }

            return obj;
        }
    }
}
