/*
 * A camera animation sequence action. SetApplication must be called before Start, which plays the
 * shot animation through the camera manager and sets Done in the completion callback, whatever the
 * result.
 */
using GalsaNia.Game.Core.Assets.Sequence.Actions;

namespace GalsaNia.UnityPlugins.Game.Sequence
{
  public class UnityCameraAnimationAction : CameraAnimationAction, IUnityAction
  {
    private AbstractGameApplication application;

    public void SetApplication( AbstractGameApplication application )
    {
      this.application = application;
    }

    protected override void Start()
    {
      application.CameraManager.PlayShotAnimation( Shot, result => Done = true, true );
    }
  }
}
