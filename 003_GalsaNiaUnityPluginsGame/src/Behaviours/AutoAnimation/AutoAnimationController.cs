/*
 * Plays animations on the required Animation component from a set of visual states and animation
 * items, switching between states through transition animations. Awake merges the base config with
 * the additional configs and binds every item, but leaves the component disabled; PreloadComplete
 * enables it and picks the "Default" state. PlayAnimation and SetVisualState fill a shared queue,
 * and Update takes items from it through SetCurrentAnimation, or picks a random animation of the
 * current state when the queue is empty. Each item is started once loaded and completed when its
 * Update returns false; a completed transition item switches CurrentState. The preload methods
 * record loaded items per action sequence so that ReleaseSequence can unload the ones nothing else
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.DebugView;
using GalsaNia.UnityPlugins.Game.Util;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation
{
  [AddComponentMenu("GalsaNia/Animation/Auto Animation Controller")]
  [RequireComponent(typeof(Animation))]
  public class AutoAnimationController : AbstractAnimationProvider,
                                         IVisualStateProvider,
                                         IApplicationComponentBehaviour<ResourceManager>
  {
    /// <summary>
    /// Identifies the character id.
    /// </summary>
    public string characterId;

    /// <summary>
    /// Gets the animation config.
    /// </summary>
    public AutoAnimationConfig Config
    {
      // Holds the config merged in Awake, and stays null when no base config is assigned.
      get { return _config; }
    }

    /// <summary>
    /// Configuration of the animations.
    /// </summary>
    public AutoAnimationConfig config;

    /// <summary>
    /// Configuration of the animations.
    /// </summary>
    public List<AutoAnimationConfig> additionalConfigs;

    /// <summary>
    /// Gets the current animation state.
    /// </summary>
    /// <value>The current animation state.</value>
    public AutoAnimationState CurrentState { get; private set; }

    /// <summary>
    /// Gets the current animation.
    /// </summary>
    /// <value>The current animation.</value>
    public AutoAnimationItem CurrentAnimation
    {
      // Null between animations; it is set by SetCurrentAnimation and cleared on abort or
      // completion.
      get { return _currentAnimation; }
    }

    private AutoAnimationConfig _config;
    /// <summary>
    /// Items to play next, in order. PlayAnimation and SetVisualState empty it through
    /// ClearPendingAnimations before adding their own items.
    /// </summary>
    private Queue<AutoAnimationItem> _animationQueue;
    private AutoAnimationItem _currentAnimation;
    private ResourceManager _resourceManager;
    /// <summary>
    /// Cross-fade time for the next started item. A non-forced abort sets it to 0.25 and
    /// StartCurrentAnimation resets it to 0, so only the first item after such an abort blends in.
    /// </summary>
    private float _currentFadeTime;
    /// <summary>
    /// True from PrepareAnimation until PlayAnimation. It holds back the no-active-animation notice
    /// and is passed to the random animation lookup.
    /// </summary>
    private Boolean isAnimationPending = false;


    /// <summary>
    /// Gets the merged config.
    /// </summary>
    /// <value>The merged config.</value>
    public AutoAnimationConfig MergedConfig
    {
      get
      {
        // Before Awake has stored a config, a freshly merged copy is built on every read and not
        // kept.
        if (_config != null) return _config;
        return MergeConfig();
      }
    }

    /// <summary>
    /// Sequence Id to the items preloaded for it; the same item may be listed under several
    /// sequences.
    /// </summary>
    private Dictionary<string, HashSet<AutoAnimationItem>> loadedAnimations = new Dictionary<string, HashSet<AutoAnimationItem>>();

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    public AutoAnimationController()
    {
      // Created here so the queue exists before any Unity callback runs.
      _animationQueue = new Queue<AutoAnimationItem>();
    }

    /// <summary>
    /// Sets the component.
    /// </summary>
    /// <param name='component'>Component.</param>
    public void SetComponent(ResourceManager component)
    {
      _resourceManager = component;
    }

    /// <summary>
    /// Awake this instance.
    /// </summary>
    public void Awake()
    {
      // Keeps Update and LateUpdate from running before PreloadComplete, and for good when no base
      // config is set.
      enabled = false;
      if (config == null)
      {
        return;
      }

      // Merge configuration with maybe additional configurations
      _config = MergeConfig();

      // Iterate over all states and animations
      foreach (var state in _config.States)
      {
        // Initialize values and callbacks
        foreach (var item in state.Animations)
        {
          // Binds each item to this controller and to the Animation component required by the
          // class attribute.
          item.SetController(this, animation);
        }
      }

      // The id read from AssetIdentifier is used here only for LazyAnimationMode logging.
      if (String.IsNullOrEmpty(characterId) && GetComponent<AssetIdentifier>() != null)
        characterId = GetComponent<AssetIdentifier>().AssetId;
    }

    /// <summary>
    /// Is called to indicate that preloading is complete.
    /// </summary>
    public void PreloadComplete()
    {
      if (Config != null)
      {
        enabled = true;
        // Set default state
        if (Config.HasState("Default")) CurrentState = Config.GetState("Default");
      }
    }

    private AutoAnimationConfig MergeConfig()
    {
      // Additional configs are merged into a copy of the base config, in list order.
      AutoAnimationConfig mergedConfig = config.Copy();
      foreach (var additionalConfig in additionalConfigs)
      {
        mergedConfig.Merge(additionalConfig);
      }

      return mergedConfig;
    }

    /// <summary>
    /// Determines whether this instance can play animation with the specified name.
    /// </summary>
    /// <returns><c>true</c> if this instance can play animation with the specified name; otherwise, <c>false</c>.</returns>
    /// <param name="name">Name.</param>
    public override bool CanPlayAnimation(string name)
    {
      // This lookup runs before the state checks, so an unknown name throws here.
      AutoAnimationItem item = _config.GetAnimation(name);
      //can not play anything while in non-looping animation state
      if (CurrentState != null && !CurrentState.HasAnimation(name))
        return false;
      // A running non-abortable item blocks every new request.
      if (_currentAnimation != null && !_currentAnimation.Abortable)
        return false;

      //load animation lazily
      if (!item.IsLoaded)
      {
        // Starts at most one async load per item; callers get false until it finishes and have to
        // ask again.
        if (!item.IsLoading)
          item.LoadAsync(_resourceManager, null);
        if (LazyAnimationMode.Instance != null)
          LazyAnimationMode.Instance.LogAnimation(characterId, item.name, false);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Indicates that the animation will be played soon.
    /// </summary>
    public override void PrepareAnimation(String name, Boolean playTransitionAnimations = true)
    {
      // Starts the transition to the state that holds the animation early, so transition
      // animations can run before PlayAnimation is called.
      if (playTransitionAnimations && CurrentState != null && !CurrentState.HasAnimation(name))
        SetVisualState(_config.GetStateNameContainingAnimation(name), false);


      isAnimationPending = true;
    }

    /// <summary>
    /// Plays an animation by name.
    /// </summary>
    /// <param name='animationName'>Name of the animation.</param>
    public override void PlayAnimation(String animationName, Boolean force = false,
                              ApplicationActionCompleteCallback onComplete = null)
    {
      if (_config == null)
      {
        if (onComplete != null) onComplete(ApplicationActionResult.Failed);
      }
      else if (!_config.HasAnimation(animationName))
      {
        Debug.LogWarning(String.Format("Animation '{0}' is unknown at '{1}'", animationName, name));
        if (onComplete != null) onComplete(ApplicationActionResult.Failed);
      }
      else
      {
        AutoAnimationItem item;
        // A new request drops whatever was queued before, aborting each dropped item.
        ClearPendingAnimations();

        if (CurrentState == null || force)
        {
          // With force, or with no state yet, the state is set directly and no transition is
          // queued. If nothing was playing, SetVisualState may already have picked a random
          // animation of the new state, and the abort below removes it.
          SetVisualState(_config.GetStateNameContainingAnimation(animationName), force);
          item = _config.GetAnimation(animationName);
          item.SetDoneCallback(onComplete);

          _animationQueue.Enqueue(item);
          // Also stops a non-abortable item when force is set.
          AbortCurrentAnimation(force);
        }
        else if (!CurrentState.HasAnimation(animationName))
        {
          // transition into these animation instead of queuing it
          SetVisualState(_config.GetStateNameContainingAnimation(animationName), false);
          // SetVisualState has queued the transition items first, so this item plays once the
          // transition has finished. If no transition exists, the state has already switched.
          item = _config.GetAnimation(animationName);
          item.SetDoneCallback(onComplete);

          _animationQueue.Enqueue(item);
          // do not (!) abort this transition
        }
        else
        {
          // The item comes from the current state.
          item = CurrentState.GetAnimation(animationName);
          item.SetDoneCallback(onComplete);

          _animationQueue.Enqueue(item);
          // An abortable current item stops here and the queued item starts with a 0.25 s fade. A
          // non-abortable one keeps running and the queued item waits.
          AbortCurrentAnimation(force);
        }
        
        isAnimationPending = false;
        // Starts the item now when nothing is playing, instead of waiting for the next Update.
        if (_currentAnimation == null) SetCurrentAnimation();
      }
    }
   

    /// <summary>
    /// Gets the visual states info.
    /// </summary>
    /// <returns>The visual states info.</returns>
    public String[] GetVisualStatesInfo()
    {
      List<String> stateNames = new List<String>();
      // Names are returned in the order of the config's states.
      foreach (var state in _config.states)
      {
        stateNames.Add(state.name);
      }

      return stateNames.ToArray();
    }

    /// <summary>
    /// Sets the visual state.
    /// </summary>
    /// <param name='targetState'>Target state.</param>
    public void SetVisualState(String targetState, bool force = false, ApplicationActionCompleteCallback onComplete = null)
    {
      if (_config == null)
      {
        if (onComplete != null) onComplete(ApplicationActionResult.Failed);
      }
      else if (CurrentState != null && CurrentState.name == targetState)
      {
        // Asking for the current state succeeds at once and leaves the queue and the running item
        // alone.
        if (onComplete != null) onComplete(ApplicationActionResult.Success);
      }
      else if (!_config.HasState(targetState))
      {
        Debug.LogWarning(String.Format("VisualState '{0}' is unknown at '{1}'", targetState, name));
        if (onComplete != null) onComplete(ApplicationActionResult.Failed);
      }
      else
      {
        // Drops any animation or transition requested earlier.
        ClearPendingAnimations();

        if (CurrentState == null || force)
        {
          CurrentState = _config.GetState(targetState);
          if (onComplete != null) onComplete(ApplicationActionResult.Success);
        }
        else
        {
          // CurrentState is not changed here; it changes when the last transition item completes
          // in CompleteCurrentAnimation.
          AutoAnimationItem[] transitionAnimationItems = _config.FindTransition(CurrentState.name, targetState);
          if (transitionAnimationItems == null)
          {
            // A missing transition falls back to an immediate switch and still reports success.
            Debug.LogWarning(String.Format("No Transition '{0}' -> '{1}'", CurrentState.name, targetState));
            CurrentState = _config.GetState(targetState);
            if (onComplete != null) onComplete(ApplicationActionResult.Success);
          }
          else
          {
            for (var i = 0; i < transitionAnimationItems.Length; i++)
            {
              // Only the last item gets the callback, so onComplete fires after the whole chain.
              // With three items, only index 2 carries it.
              if (i == transitionAnimationItems.Length - 1 && onComplete != null)
                transitionAnimationItems[i].SetDoneCallback(onComplete);
              _animationQueue.Enqueue(transitionAnimationItems[i]);
            }
          }
        }

        // VisualStateChanged is raised only when a transition item completes, never on a direct
        // switch.
        AbortCurrentAnimation(force);
        if (_currentAnimation == null) SetCurrentAnimation();
      }
    }


    /// <summary>
    /// Aborts the current animation.
    /// </summary>
    public void AbortCurrentAnimation(bool force)
    {
      // With force, even a non-abortable item stops. A forced abort leaves the fade time
      // unchanged, so the next start uses the current value, which is 0 after any earlier start.
      if (_currentAnimation != null && (_currentAnimation.Abortable || force))
      {
        _currentAnimation.Abort();
        _currentAnimation = null;
        if (!force) _currentFadeTime = 0.25f;
      }
    }


    /// <summary>
    /// Update this instance.
    /// </summary>
    public void Update()
    {
      // Advances the config's time every frame, even when nothing is playing.
      _config.UpdateTime(Time.deltaTime);
      if (_currentAnimation == null) SetCurrentAnimation();
      // An item that was still loading when it was dequeued is started once loaded. A started item
      // runs until its Update returns false. An item that is not loaded yet just waits.
      if (_currentAnimation != null)
        if (_currentAnimation.IsLoaded && !_currentAnimation.IsStarted) // in case the animation shows up during a transition
          StartCurrentAnimation();
        else if (_currentAnimation.IsLoaded && !_currentAnimation.Update(animation))
          CompleteCurrentAnimation();
    }


    /// <summary>
    /// Counts consecutive LateUpdate frames with no current animation.
    /// </summary>
    private Int32 _noActiveAnimCounter = 0;

    /// <summary>
    /// Lates the update.
    /// </summary>
    public void LateUpdate()
    {
      if (_currentAnimation == null)
        _noActiveAnimCounter++;
      else
        _noActiveAnimCounter = 0;

      // Two idle frames in a row bring the counter to 2, the notice is raised and the count starts
      // over. While idle goes on and nothing is pending, the notice repeats every second frame.
      if (_noActiveAnimCounter >= 2 && !isAnimationPending)
      {
        RaiseNoActiveAnimation();
        _noActiveAnimCounter = 0;
      }
    }

    /// <summary>
    /// Occurs when visual state changed.
    /// </summary>
    public event VisualStateChangedEventHandler VisualStateChanged;

    /// <summary>
    /// Raises the <see cref="VisualStateChanged" /> event.
    /// </summary>
    /// <param name='newState'>New state.</param>
    protected void RaiseVisualStateChanged(String newState)
    {
      if (VisualStateChanged != null) VisualStateChanged(this, newState);
    }


    private void SetCurrentAnimation()
    {
      // Queued items come first, then a random animation of the current state; otherwise nothing
      // plays.
      if (_animationQueue.Count > 0)
      {
        _currentAnimation = _animationQueue.Dequeue();
        if (_currentAnimation.IsLoaded)
          StartCurrentAnimation();
        else
        {
          // there maybe a transition for this animation, so we need to wait
          _currentAnimation.LoadAsync(_resourceManager, null);
          // Queued items are logged with false and random picks with true.
          if(LazyAnimationMode.Instance != null)
            LazyAnimationMode.Instance.LogAnimation(characterId, _currentAnimation.name, false);
        }
      }
      else if (CurrentState != null && CurrentState.HasRandomAnimation(isAnimationPending))
      {
        _currentAnimation = CurrentState.GetRandomAnimation(isAnimationPending);

        if (_currentAnimation.IsLoaded)
          StartCurrentAnimation();
        else
        {
          _currentAnimation.LoadAsync(_resourceManager, null);
          if (LazyAnimationMode.Instance != null)
            LazyAnimationMode.Instance.LogAnimation(characterId, _currentAnimation.name, true);
        }
      }
      else
      {
        _currentAnimation = null;
      }
    }

    private void StartCurrentAnimation()
    {
      // This guard makes a second call on an already started item do nothing.
      if (_currentAnimation != null && _currentAnimation.IsLoaded && !_currentAnimation.IsStarted)
      {
        _currentAnimation.Start(animation, _currentFadeTime);
        // Samples the clip at time 0 so its first pose is applied to the object at once.
        animation.gameObject.SampleAnimation(_currentAnimation.Clip,0);
        RaiseAnimationStarted(_currentAnimation.Name);
        _currentFadeTime = 0;
      }
    }

    private void CompleteCurrentAnimation()
    {
      // The state switch and the VisualStateChanged event happen before the item's Done is called.
      if (_currentAnimation is AutoAnimationTransitionItem)
      {
        AutoAnimationTransitionItem transitionItem = _currentAnimation as AutoAnimationTransitionItem;
        CurrentState = _config.GetState(transitionItem.targetState);
        RaiseVisualStateChanged(CurrentState.name);
      }

      _currentAnimation.Done();
      _currentAnimation = null;
      // Colliders are refreshed after every completed animation.
      gameObject.UpdateColliders ();
    }

    private void ClearPendingAnimations()
    {
      while (_animationQueue.Count > 0)
      {
        var item = _animationQueue.Dequeue();
        item.Abort(); // only transition items will implement this
      }
    }

    /// <summary>
    /// Preload the specified animation.
    /// </summary>
    public void PreloadAnimation(GalsaNia.Game.Core.Assets.ActionSequence sequence, string animationName, bool force = false)
    {
      // Unknown names, or a missing config, are ignored.
      if (Config != null && Config.HasAnimation(animationName))
      {
        AutoAnimationItem item = Config.GetAnimation(animationName);
        if (item != null)
          PreloadAnimation(sequence, item, force);
      }
    }

    /// <summary>
    /// Preloads the animations of a specific visual state.
    /// </summary>
    public void PreloadVisualState(GalsaNia.Game.Core.Assets.ActionSequence sequence, string visualStateName, bool force = false)
    {
      if (Config != null && Config.HasState(visualStateName))
      {
        AutoAnimationState state = Config.GetState(visualStateName);

        // Only RandomPlay items are preloaded, since those are the ones SetCurrentAnimation picks
        // for a state.
        foreach (AutoAnimationItem item in state.Animations)
          if (item.RandomPlay)
            PreloadAnimation(sequence, item, force);
      }
    }

    /// <summary>
    /// Preloads the animation.
    /// </summary>
    private void PreloadAnimation(GalsaNia.Game.Core.Assets.ActionSequence sequence, AutoAnimationItem item, bool force = false)
    {
      // With force, the item is loaded synchronously. The random items of the state holding it are
      // preloaded too; the IsLoaded and IsLoading check stops that recursion from reaching the
      // same item twice.
      if (!item.IsLoaded && !item.IsLoading)
      {
        if (force)
          item.Load(_resourceManager);
        else
          item.LoadAsync(_resourceManager, null);
        
        string stateName = Config.GetStateNameContainingAnimation(item.Name);
        PreloadVisualState(sequence, stateName, force);
      }

      // Only on an item's first registration for a sequence does a transition item also preload
      // its target state. A repeated registration returns false and stops the recursion.
      if (AddAnimationToSequence(sequence.Id, item) && item is AutoAnimationTransitionItem)
        PreloadVisualState(sequence, (item as AutoAnimationTransitionItem).targetState, force);
    }

    /// <summary>
    /// Removes the sequence's entry before checking its items, so IsAnimationUsed only sees other
    /// sequences. Items that are unused and not permanent are unloaded. Returns true if any item
    /// was unloaded.
    /// </summary>
    public bool ReleaseSequence(GalsaNia.Game.Core.Assets.ActionSequence sequence)
    {
      bool released = false;

      if (loadedAnimations.ContainsKey(sequence.Id))
      {
        HashSet<AutoAnimationItem> sequenceAnimations = loadedAnimations[sequence.Id];
        loadedAnimations.Remove(sequence.Id);

        foreach (AutoAnimationItem item in sequenceAnimations)
          if (!IsAnimationUsed(item) && !item.IsPermanent)
          {
            item.Unload(_resourceManager);
            released = true;
          }
      }

      return released;
    }

    private bool AddAnimationToSequence(string sequenceId, AutoAnimationItem item)
    {
      // Creates the sequence's set on first use; returns true only when the item was not already
      // in it.
      if (!loadedAnimations.ContainsKey(sequenceId))
        loadedAnimations.Add(sequenceId, new HashSet<AutoAnimationItem>());

      if (!loadedAnimations[sequenceId].Contains(item))
      {
        loadedAnimations[sequenceId].Add(item);
        return true;
      }

      return false;
    }

    private bool IsAnimationUsed(AutoAnimationItem item)
    {
      // With no current state, nothing counts as used, so the item is unloaded even if another
      // sequence still lists it.
      if (CurrentState == null)
        return false;

      if (_currentAnimation == item)
        return true;

      // Random items of the current state stay loaded, since SetCurrentAnimation may pick them at
      // any time.
      if (item.RandomPlay && CurrentState.HasAnimation(item.name))
        return true;

      // Other sequences that still list the item keep it loaded.
      foreach (HashSet<AutoAnimationItem> sequenceAnimations in loadedAnimations.Values)
      {
        if (sequenceAnimations.Contains(item))
          return true;
      }

      return false;
    }
  }
}
