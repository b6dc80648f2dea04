/*
 * Provides the base for game application components, which hold a reference to their owning
 * application plus the current game context and control. The application can ask MayInitialize
 * whether the components this type requires are already initialized. Init then marks the component
 * initialized, which reports it back to the application exactly once. The remaining virtual hooks
 * default to doing nothing, except OnGameContextChanged, which stores the new context and control.
 * SetComponentBehaviours hands a component to every loaded scene MonoBehaviour that accepts it.
 */
using UnityEngine;
using System.Reflection;

using GalsaNia.Game.Core.Game;

using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;

namespace GalsaNia.UnityPlugins.Game
{
    /// <summary>
    /// The Application Component.
    /// </summary>
    public abstract class AbstractApplicationComponent
    {
        private AbstractGameApplication _application;
        public AbstractGameApplication Application
        {
            get { return _application; }
        }
        private GameContext _context;
        public GameContext Context
        {
            get { return _context; }
        }

        private UnityGameControl _control;
        public UnityGameControl Control { get { return _control; } }

        private bool _isInitialized = false;
        public bool IsInitialized
        {
            get { return _isInitialized; }
        }

        public AbstractApplicationComponent(AbstractGameApplication application)
        {
            _application = application;
        }

        public bool MayInitialize()
        {
            // Inherited attributes are included, so requirements declared on a base component
            // class also apply to its subclasses; a type with no attributes always may initialize.
            object[] attributes = GetType().GetCustomAttributes(typeof(RequireApplicationComponent), true);
            foreach (object attr in attributes)
            {
                RequireApplicationComponent requirement = (RequireApplicationComponent)attr;
                // A requirement is met by an initialized component of exactly the required type or
                // any subclass of it; e.g. requiring A is satisfied by an initialized B : A.
                if (!Application.InitializedComponents.Exists((comp) => (comp.GetType() == requirement.RequiredComponent) || comp.GetType().IsSubclassOf(requirement.RequiredComponent)))
                {
                    return false;
                }
            }
            return true;
        }

        protected void SetInitialized()
        {
            // The guard makes the application notification happen at most once, even if
            // SetInitialized is called repeatedly.
            if (!_isInitialized)
            {
                _isInitialized = true;
                Application.ComponentInitialized(this);
            }
        }
        /// <summary>
        /// An override that skips base.Init must call SetInitialized itself, or the application is
        /// never told this component is ready.
        /// </summary>
        public virtual void Init()
        {
            SetInitialized();
        }
        /// <summary>
        /// Context and Control are only updated here, so overrides need to call the base method.
        /// </summary>
        public virtual void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            _context = newContext;
            _control = newControl;
        }
        public virtual void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig) { }
        public virtual void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState) { }
        public virtual void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution) { }
        public virtual void OnSceneChangeRequested(SceneChangeRequest request, SceneChangeActions actions) { }
        public virtual void OnSceneChange(SceneChangeRequest request) { }
        public virtual void OnSceneChanged(SceneChangeRequest request) { }
        public virtual void OnSceneChangeComplete(SceneChangeRequest request, SceneChangeActions actions) { }
        public virtual void OnShotChanged(SceneCamera newShot) { }
        public virtual void OnUpdate() { }
        public virtual void OnLateUpdate() { }
        public virtual void OnQuit() { }

        protected void SetComponentBehaviours<T>(T component) where T : AbstractApplicationComponent
        {
            // Only objects in loaded scenes that Unity's FindObjectsOfType returns, i.e. active
            // ones, receive the component.
            Object[] objs = GameObject.FindObjectsOfType(typeof(MonoBehaviour));
            foreach (MonoBehaviour i in objs)
            {
                // Each behaviour is handled separately, so one failing SetComponent is logged with
                // the object as context and the loop continues.
                try
                {
                    if (i is Behaviours.IApplicationComponentBehaviour<T>)
                        (i as Behaviours.IApplicationComponentBehaviour<T>).SetComponent(component);
                }
                catch (System.Exception e)
                {
                    Debug.LogError("setting " + typeof(T).Name + " of '" + i.name + "' failed.", i);
                    Debug.LogException(e);
                }
            }
        }
    }
}
