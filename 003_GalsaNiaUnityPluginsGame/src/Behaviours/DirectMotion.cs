/*
 * Holds the state of one stick-driven avatar motion and classifies a short stick gesture as Move
 * or Turn. Evaluate is polled repeatedly: the first call starts a stopwatch, later calls within
 * 200 ms keep the strongest stick vector, and the first call after the window sets command and
 * returns false. Complete maps a motion result to an application result and clears the
 * subscribers, so a callback fires at most once.
 */
using UnityEngine;
using System.Diagnostics;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    public class DirectMotion
    {

        public enum InputCommand
        {
            None,
            Evaluate,
            Move,
            Turn
        }

        public InputCommand command = InputCommand.Evaluate;
        public Vector2 commandVector = Vector2.zero;
        public bool isCommandHandled = false;

        private Stopwatch _inputTimer = new Stopwatch();
        private float _maxMagnitude = 0.0f;

        public event ApplicationActionCompleteCallback MotionComplete;

        public static DirectMotion Create(ApplicationActionCompleteCallback callback = null)
        {
            var r = new DirectMotion();
            if (callback != null)
                r.MotionComplete += callback;
            return r;
        }
		/// <summary>
		/// Reads the Unity axes "Axis 1" and "Axis 2" afresh on each access, so two reads in one
		/// call can differ.
		/// </summary>
		public Vector2 Vector { get
			{
				return new Vector2 {
					x = Input.GetAxis("Axis 1"),
					y = Input.GetAxis("Axis 2")
				};
			}}

        /// <summary>
        /// Returns true while still sampling. Example: a peak of 0.9 gives a bound of 0.45, so a
        /// stick at 0.3 after 200 ms means Turn and one at 0.6 means Move. The stopwatch is never
        /// reset, so further calls classify at once against the stored peak.
        /// </summary>
        public bool Evaluate()
        {
            if(!_inputTimer.IsRunning)
            {
                _inputTimer.Start();
                _maxMagnitude = Vector.magnitude;
                commandVector = Vector;
                return true;
            }
            else if(_inputTimer.ElapsedMilliseconds < 200)
            {
                if (Vector.magnitude > _maxMagnitude)
                {
                    _maxMagnitude = Vector.magnitude;
                    commandVector = Vector;
                }
                return true;
            }
            else
            {
                if (Vector.magnitude < _maxMagnitude * 0.5f)
                    command = InputCommand.Turn;
                else
                    command = InputCommand.Move;
                return false;
            }
        }

        /// <summary>
        /// Any result other than Canceled or Done is reported as Failed.
        /// </summary>
        public void Complete(MotionCompleteResult result)
        {
            if(MotionComplete != null)
            {
                switch(result)
                {
                    case MotionCompleteResult.Canceled:
                        MotionComplete(ApplicationActionResult.Canceled);
                        break;
                    case MotionCompleteResult.Done :
                        MotionComplete(ApplicationActionResult.Success);
                        break;
                    default:
                        MotionComplete(ApplicationActionResult.Failed);
                        break;
                }
            }
            MotionComplete = null;
        }

    }
}
