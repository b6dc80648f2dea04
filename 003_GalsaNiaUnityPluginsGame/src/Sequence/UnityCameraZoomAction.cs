/*
 * A zoom action that drives the camera manager to TargetFov over Time and marks itself Done when
 * the callback fires. The application must be set before Start uses it.
 */
using GalsaNia.Game.Core.Assets.Sequence.Actions;

namespace GalsaNia.UnityPlugins.Game.Sequence
{
    /// <summary>
    /// Sequence action that forces a zoom on the camera.
    /// </summary>
    public class UnityCameraZoomAction : CameraZoomAction, IUnityAction
    {
        private AbstractGameApplication _application;

        public void SetApplication( AbstractGameApplication application )
        {
            _application = application;
        }

        protected override void Start()
        {
            _application.CameraManager.Zoom( TargetFov, Time, result => Done = true );
        }
    }
}
