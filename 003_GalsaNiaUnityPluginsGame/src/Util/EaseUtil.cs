using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Util
{
    /// <summary>
    /// Easing curves and an easer that moves one value from a start to a target over a time,
    /// driven by the caller's per-frame Update.
    /// </summary>
    public static class EaseUtil
    {
        /// <summary>
        /// Shape of the curve between start and target.
        /// </summary>
        public enum EaseType
        {
            Linear,
            Sin,
            QuadIn,
            QuadOut,
            CubicOut
        }

        /// <summary>
        /// Maps a progress t in [0, 1] onto the curve; t is clamped, so 0 gives 0 and 1 gives 1
        /// for every type.
        /// </summary>
        public static float Ease(EaseType type, float t)
        {
            t = Mathf.Clamp01(t);
            switch (type)
            {
                case EaseType.Sin:
                    return 0.5f - 0.5f * Mathf.Cos(t * Mathf.PI);
                case EaseType.QuadIn:
                    return t * t;
                case EaseType.QuadOut:
                    return t * (2f - t);
                case EaseType.CubicOut:
                    return Mathf.Pow(t - 1f, 3) + 1f;
                default:
                    return t;
            }
        }

        /// <summary>
        /// Value between from and to at progress t on the given curve.
        /// </summary>
        public static float Ease(EaseType type, float from, float to, float t)
        {
            return from + (to - from) * Ease(type, t);
        }

        /// <summary>
        /// Eases one value and reports every step to its update callback. An easer can be started
        /// again at any time, also from within its own OnEaseDone handler.
        /// </summary>
        public class ContinuesEaser
        {
            private readonly Action<ContinuesEaser> _onEase;
            private readonly EaseType _type;

            private float _from;
            private float _to;
            private float _duration;
            private float _elapsed;
            private bool _easing;

            /// <summary>
            /// Raised once the target is reached; Current then equals the target exactly.
            /// </summary>
            public event Action<ContinuesEaser> OnEaseDone;

            /// <summary>
            /// Raised when a running ease is stopped by Clear before it reached its target.
            /// </summary>
            public event Action<ContinuesEaser> OnEaseCanceled;

            public ContinuesEaser(Action<ContinuesEaser> onEase)
                : this(onEase, EaseType.Linear)
            {
            }

            public ContinuesEaser(Action<ContinuesEaser> onEase, EaseType type)
            {
                _onEase = onEase;
                _type = type;
            }

            /// <summary>
            /// The current value; keeps the last value after an ease ends or is cleared.
            /// </summary>
            public float Current { get; private set; }

            /// <summary>
            /// The value the current (or last) ease runs to.
            /// </summary>
            public float To
            {
                get { return _to; }
            }

            public bool IsEasing()
            {
                return _easing;
            }

            /// <summary>
            /// Starts from the given value at once (the update callback sees it immediately) and
            /// reaches the target after duration seconds. A running ease is replaced.
            /// </summary>
            public void Ease(float from, float to, float duration)
            {
                _from = from;
                _to = to;
                _duration = duration;
                _elapsed = 0f;
                _easing = true;

                Current = from;
                if (_onEase != null)
                    _onEase(this);
            }

            /// <summary>
            /// Eases from the current value to the target.
            /// </summary>
            public void Ease(float to, float duration)
            {
                Ease(Current, to, duration);
            }

            /// <summary>
            /// Advances the ease by deltaTime seconds. Returns whether it is still easing after
            /// this step; a finished or idle easer returns false.
            /// </summary>
            public bool Update(float deltaTime)
            {
                if (!_easing)
                    return false;

                _elapsed += deltaTime;

                // A duration of zero or below reaches the target on the first update.
                bool done = _duration <= 0f || _elapsed >= _duration;
                Current = done ? _to : EaseUtil.Ease(_type, _from, _to, _elapsed / _duration);

                if (done)
                    _easing = false;

                if (_onEase != null)
                    _onEase(this);

                // The done handler may start a new ease, so the state is read again afterwards.
                if (done && OnEaseDone != null)
                    OnEaseDone(this);

                return _easing;
            }

            /// <summary>
            /// Stops a running ease where it is and raises OnEaseCanceled; an idle easer is left
            /// alone.
            /// </summary>
            public void Clear()
            {
                if (!_easing)
                    return;

                _easing = false;
                if (OnEaseCanceled != null)
                    OnEaseCanceled(this);
            }
        }
    }
}
