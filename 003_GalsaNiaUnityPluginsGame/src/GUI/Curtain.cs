/*
 * Fades an overlay sprite between raised (alpha 0, hidden) and lowered (alpha 1). The
 * parameterless Up and Down snap to a state at once. The timed overloads set a start and target
 * state and leave Update to advance _progress each frame, derive alpha from it and report Success
 * on arrival. Starting any new state first reports a still-pending callback as Canceled, so a
 * callback gets at most one result.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI {
    public class Curtain {
        public enum FadeActionResult {
            Success,
            Failed,
            Canceled
        }

        public delegate void FadeActionComplete(FadeActionResult result);

        /// <summary>
        /// Starts raised, so the overlay is transparent and hidden until lowered.
        /// </summary>
        public Curtain(int width, int height, Sprite overlay) {
			_overlay = overlay;
			_overlay.Pickable = false;
			_overlay.X = -1;
			_overlay.Y = -1;
			Resize(width, height);
			this.Up();
        }
	
		public void Resize(int width, int height)
		{
			_overlay.Width = width  + 2;
			_overlay.Height = height + 3;
		}

        internal void Update(float deltaTime) {
            // _progress is turned back into elapsed time, advanced and divided again: _duration 2,
            // _progress 0.25 and deltaTime 0.5 give 1.0 / 2 = 0.5.
            if (_currentState != _targetState) {
                float next = _duration * _progress;
                next += deltaTime;

                _progress = Mathf.Clamp01(next / _duration);

                if (_targetState == State.Up) {
                    Alpha = 1 - _progress;
                } else {
                    Alpha = _progress;
                }


                // Clamp01 yields exactly 1 once elapsed time reaches the duration, and the state
                // is committed before the callback runs.
                if (_progress == 1) {
                    _currentState = _targetState;

                    if (_pendingCallback != null) {
                        _pendingCallback.Invoke(FadeActionResult.Success);
                    }

                    _pendingCallback = null;
                }
            }
        }

		public void Up() {
			CancelPending();
			_color = new Color(0, 0, 0);
			_currentState = _targetState = State.Up;
			this.Alpha = 0;
		}

		public void Down() {
			CancelPending();
			_color = new Color(0, 0, 0);
			_currentState = _targetState = State.Down;
			this.Alpha = 1;
		}

        /// <summary>
        /// _currentState is forced to Down so Update treats the curtain as fading, and _progress
        /// alone sets the starting alpha; if already raised it is 1, so the next Update finishes at
        /// once with Success.
        /// </summary>
        public void Up(float time, FadeActionComplete onComplete = null) {
            CancelPending();
       
            // A fade already in progress continues from its current alpha, turned round if it went down.
            if (_currentState != _targetState) {
                if (_targetState != State.Up) _progress = 1 - _progress;
            }
            else if (_currentState != State.Up) { // down
                _progress = 0;
            }
            else {
                _progress = 1;
            }

            _color = new Color(0, 0, 0);
            _duration = time;
            _currentState = State.Down;
            _targetState = State.Up;

            _pendingCallback = onComplete;
        }

		public void Down(float time, FadeActionComplete onComplete = null) {
            CancelPending();
		
            // Mid-raise at _progress 0.3 (alpha 0.7) this becomes 0.7, so lowering resumes from
            // alpha 0.7 instead of jumping.
            if (_currentState != _targetState) {
                if (_targetState != State.Down) _progress = 1 - _progress;
            }
            else if (_currentState != State.Down) { // up
                _progress = 0;
            }
            else {
                _progress = 1;
            }

            _color = new Color(0, 0, 0);
			_duration = time;
			_currentState = State.Up;
			_targetState = State.Down;

			_pendingCallback = onComplete;
		}

        /// <summary>
        /// Only alpha 0 or 1 starts a fade; any other value reports Failed and leaves a running
        /// fade going. The target colour's RGB then replaces the black set by Up or Down and tints
        /// every later alpha write.
        /// </summary>
        public void Fade(Color targetColor, float time, FadeActionComplete onComplete = null) {
            if (targetColor.a == 0) Up(time, onComplete);
            else if (targetColor.a == 1) Down(time, onComplete);
            else if (onComplete != null) onComplete(FadeActionResult.Failed);

            _color = targetColor;
        }

        private void CancelPending() {
            if (_pendingCallback != null) {
                _pendingCallback.Invoke(FadeActionResult.Canceled);
            }

            _pendingCallback = null;
        }


        private float Alpha
        {
            get
            {
                return _overlay.Color.a;
            }
            // Writing alpha also hides the sprite at exactly 0, so a raised curtain is not drawn.
            set
            {
                _overlay.Color = new Color(_color.r, _color.g, _color.b, value);
                _overlay.Visible = value != 0;
            }
        }

        private enum State {
            Up, Down
        }

        private State _currentState = State.Up;
        private State _targetState = State.Up;
        private float _progress = 0;
        private float _duration = 0;

        private FadeActionComplete _pendingCallback = null;

		private Sprite _overlay = null;

        private UnityEngine.Color _color = new Color(0,0,0);
    }
}
