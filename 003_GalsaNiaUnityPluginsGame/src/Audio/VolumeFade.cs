/*
 * Linear volume fade of an AudioSource from a start to a target volume over a given time. The
 * owner advances it with AddTime each frame until it returns true, at which point the target
 * volume is set and Success is reported. Cancel reports Canceled and leaves the volume where it
 * is. Two fades are equal when their sources' hash codes match, so fades on the same source
 * compare equal.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.Audio
{
    public class VolumeFade
    {
        private AudioSource _source;
        private float _startVolume;
        private float _targetVolume;
        private float _time;
        private float _currentTime;
        private ApplicationActionCompleteCallback _callback;

        public VolumeFade(AudioSource source, float start, float target, float time, ApplicationActionCompleteCallback callback = null)
        {
            this._source = source;
            this._startVolume = start;
            this._targetVolume = target;
            this._time = time;
            this._currentTime = 0;
            this._callback = callback;
        }

        public void Cancel()
        {
            if (_callback != null)
                _callback(ApplicationActionResult.Canceled);
        }

        public bool AddTime(float deltaTime)
        {
            _currentTime += deltaTime;
            
            // Strictly greater, so the last step lands exactly on the target. Start 1, target 0,
            // time 2: after 0.5 seconds the volume is 0.75.
            if (_currentTime > _time) {
                _source.volume = _targetVolume;

                if (_callback != null)
                    _callback(ApplicationActionResult.Success);

                return true;
            } else {
                _source.volume = Mathf.Lerp(_startVolume, _targetVolume, _currentTime / _time);
                return false;
            }
        }

        public override int GetHashCode()
        {
            // Equality and hashing depend only on the source, not on the fade values.
            return _source.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return this.GetHashCode() == obj.GetHashCode();
        }
    }
}
