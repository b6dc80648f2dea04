/*
 * Picks a picking provider, controller-based or classic, from the configured input type during
 * Init. It rebuilds the provider when the input type changes, and forwards per-frame updates,
 * scene changes, shot changes and position queries to it. An enabled flag is kept in step with the
 * provider through Enable and Disable, driven by the game control's interactability, context
 * switches and application state. Init must run before OnUpdate or PickPosition, because the
 * provider is only assigned there.
 */
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.PickingProvider;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// Application component that abstracts input for object picking.
    /// </summary>
    [RequireApplicationComponent( typeof( Config ) )]
    public class Picking : AbstractApplicationComponent
    {
        /// <summary>
        /// Replaced whenever the input type changes, and each new instance receives the current
        /// enabled state.
        /// </summary>
        private AbstractPickingProvider _provider;
        /// <summary>
        /// Starts true, so the provider built in Init starts enabled. MayEnable reads it so that
        /// Enable is not repeated while already on.
        /// </summary>
        private bool _enabled;

        #region Constructor

        public Picking( AbstractGameApplication application ) : base( application ) 
        {
            _enabled = true;
        }

        #endregion

        #region AbstractApplicationComponent impl

        public override void Init()
        {
            // The provider exists before base Init runs.
            CreateProvider( Application.Config.Data.Input );

            base.Init();
        }

        #endregion

        #region Picking provider implementation

        private void CreateProvider( Config.InputType type )
        {
            // Every input type other than Controller gets the classic provider.
            if( type == Config.InputType.Controller )
                _provider = new ControllerPickingProvider( this, _enabled );
            else
                _provider = new ClassicPickingProvider( this, _enabled );
        }

        /// <summary>
        /// Activate ray casting.
        /// </summary>
        public void Enable()
        {
            // Set before forwarding so that a provider recreated later by a config change starts
            // in the same state.
            _enabled = true;
            _provider.Enable();
        }

        /// <summary>
        /// Disable ray casting.
        /// </summary>
        public void Disable()
        {
            _enabled = false;
            _provider.Disable();
        }

        public override void OnUpdate()
        {
            // No provider update happens until a game context is set.
            if( Context == null )
                return;

            _provider.Update();
        }

        public override void OnConfigChanged( Config.ConfigData oldConfig, Config.ConfigData newConfig )
        {
            base.OnConfigChanged( oldConfig, newConfig );

            // Only a change of input type rebuilds the provider, and any other config change keeps
            // the current one.
            if( oldConfig.Input != newConfig.Input )
                CreateProvider( newConfig.Input );
        }

        public override void OnGameContextChanged( GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl )
        {
            base.OnGameContextChanged( oldContext, newContext, oldControl, newControl );

            // Detaches from the previous control so that its interactability events no longer
            // toggle picking here.
            if( oldControl != null )
                oldControl.InteractableChanged -= OnInteractableChanged;

            newControl.InteractableChanged += OnInteractableChanged;

            // A blocking control turns picking off if it is on. Otherwise picking turns on only
            // when MayEnable holds, which means it is off, the control allows interaction and the
            // application is in game.
            if( !newControl.MayInteract() && _enabled )
                Disable();
            else if( MayEnable() )
                Enable();
        }

        private void OnInteractableChanged( bool interactable )
        {
            // Same rule as on a context switch, applied whenever the control's blocked state
            // flips.
            if( !interactable &&  _enabled )
                Disable();
            else if( MayEnable() )
                Enable();
        }

        public override void OnApplicationStateChanged( ApplicationState oldState, ApplicationState newState )
        {
            base.OnApplicationStateChanged( oldState, newState );

            // In game, picking is enabled only through MayEnable. Every other state disables it,
            // even if it was already off.
            switch( Application.ApplicationState )
            {
                case ApplicationState.Ingame:
                    if( MayEnable() )
                        Enable();
                    break;

                default:
                    Disable();
                    break;
            }
        }

        public override void OnSceneChange( SceneChange.SceneChangeRequest request )
        {
            base.OnSceneChange( request );

            _provider.OnSceneChange( request );
        }

        public override void OnSceneChanged( SceneChange.SceneChangeRequest request )
        {
            base.OnSceneChanged( request );

            _provider.OnSceneChanged( request );
        }

        public override void OnShotChanged( SceneObjects.SceneCamera newShot )
        {
            base.OnShotChanged( newShot );

            _provider.OnShotChanged( newShot );
        }

        #endregion

        /// <summary>
        /// Returns the provider's nullable result unchanged.
        /// </summary>
        public Vector3? PickPosition()
        {
            return _provider.GetPosition();
        }

        public bool MayEnable()
        {
            // All four conditions must hold. Returning false while already enabled keeps callers
            // from enabling twice.
            return !_enabled 
                && Control != null 
                && Control.MayInteract() 
                && Application.ApplicationState == ApplicationState.Ingame;
        }
    }
}
