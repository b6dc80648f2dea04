/*
 * Step sound controller that plays footsteps from Mecanim foot-down states read through the
 * JoypadMotionController's Meca. Awake switches an EventDriven controller to MechanimDriven.
 * AutoDriven still falls back to the base raycast logic.
 */
using GalsaNia.UnityPlugins.Game.Behaviours.Motion;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
    [RequireComponent(typeof(JoypadMotionController))]
    [AddComponentMenu("GalsaNia/Audio/Mechanim StepSound Controller")]
    public class MechanimStepSoundController : StepSoundController
    {
        private JoypadMotionController _motionCtrl;
        private MecanimFacade _mecha;

        public void Awake()
        {
            _motionCtrl = GetComponent<JoypadMotionController>();
            _mecha = _motionCtrl.Meca;
            // Any other mode chosen in the inspector is kept.
            if (type == StepsoundType.EventDriven)
                type = StepsoundType.MechanimDriven;
        }

        public override void Update()
        {
            if (type == StepsoundType.MechanimDriven) {

                // Skipped while time is stopped, since Mecanim foot states do not change then.
                if (Time.timeScale == 0.0f) return;

                // A held foot-down state only retriggers after the previous clip on that foot has
                // finished.
                if (_mecha.IsLeftFootDown && !_leftSource.isPlaying) LeftDown("default");
                if (_mecha.IsRightFootDown && !_rightSource.isPlaying) RightDown("default");
                
            } else if (type == StepsoundType.AutoDriven)
                base.Update();
        }
    }
}
