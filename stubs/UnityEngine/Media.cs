// Stand-in for the engine's audio, movies, animation, physics and navigation (UnityEngine: AudioSource,
// AudioClip, MovieTexture, Animation, AnimationClip, Animator, AnimationCurve, Collider, Rigidbody, Physics,
// NavMesh, NavMeshAgent), written for this project. All of them are inert but report done:
// nothing is ever playing, raycasts hit nothing, a NavMeshAgent is at its destination at once.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's audio, movie, animation, physics and navigation classes. Most members store
    /// a value or do nothing. Animation keeps a table of clips by name, and Animator keeps tables
    /// of parameters. AnimationCurve evaluates its keys, and NavMesh numbers layer names as they
    /// are asked for.
    /// </summary>
    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public enum AudioSpeakerMode { Raw = 0, Mono = 1, Stereo = 2, Quad = 3, Surround = 4, Mode5point1 = 5, Mode7point1 = 6, Prologic = 7 }

    public enum AvatarTarget { Root = 0, Body = 1, LeftFoot = 2, RightFoot = 3, LeftHand = 4, RightHand = 5 }

    public class AudioClip : Object
    {
        public int frequency { get; internal set; } = 44100;
        public int channels { get; internal set; } = 2;
        public int samples { get; internal set; }
        public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }
    }

    /// <summary>Sound is not played: a source plays nothing and its output is silence.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get { return false; } }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public float pan { get; set; }
        public float panLevel { get; set; } = 1f;
        public int priority { get; set; } = 128;
        public bool playOnAwake { get; set; } = true;

        public void Play() { }
        public void Pause() { }
        public void Stop() { }

        public void GetOutputData(float[] samples, int channel) { Array.Clear(samples, 0, samples.Length); }
    }

    public class AudioListener : Behaviour { }

    /// <summary>A movie is not decoded: playing it ends it at once.</summary>
    public class MovieTexture : Texture
    {
        public AudioClip audioClip { get; internal set; }
        public bool isPlaying { get { return false; } }

        public void Play() { }
        public void Pause() { }
        public void Stop() { }
    }

    public static class AudioSettings
    {
        /// <summary>
        /// Fixed at Stereo here, whereas Unity reports what the audio driver supports.
        /// </summary>
        public static AudioSpeakerMode driverCaps { get { return AudioSpeakerMode.Stereo; } }
        public static AudioSpeakerMode speakerMode { get; set; } = AudioSpeakerMode.Stereo;
    }

    public class AnimationClip : Object
    {
        public float frameRate { get; set; } = 30f;
        public float length { get; internal set; }
        public WrapMode wrapMode { get; set; }
    }

    public class AnimationState
    {
        internal AnimationState(AnimationClip clip, string name)
        {
            this.clip = clip;
            this.name = name;
            weight = 1f;
        }

        public AnimationClip clip { get; private set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
        public float time { get; set; }
        public WrapMode wrapMode { get; set; }
        public float length { get { return clip == null ? 0f : clip.length; } }

        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
            set { time = value * length; }
        }
    }

    /// <summary>Holds its clips by name. Clips are not animated: playing one finishes it at once, so
    /// nothing is ever playing.</summary>
    public class Animation : Behaviour, IEnumerable
    {
        private List<AnimationState> _states = new List<AnimationState>();

        public AnimationClip clip { get; set; }

        public AnimationState this[string name] { get { return _states.Find(s => s.name == name); } }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            _states.Add(new AnimationState(clip, newName));
        }

        public void RemoveClip(AnimationClip clip) { _states.RemoveAll(s => s.clip == clip); }
        public void RemoveClip(string clipName) { _states.RemoveAll(s => s.name == clipName); }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s == null ? null : s.clip;
        }

        public int GetClipCount() { return _states.Count; }

        public bool IsPlaying(string name) { return false; }

        /// <summary>
        /// Returns whether a default clip is set but changes no state, where Unity would start that
        /// clip.
        /// </summary>
        public bool Play() { return clip != null; }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

        /// <summary>
        /// The mode is ignored here, while in Unity it decides which other playing animations are
        /// stopped.
        /// </summary>
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = this[animation];
            if (s == null) return false;
            Finish(s);
            return true;
        }

        public void CrossFade(string animation) { Play(animation); }
        /// <summary>
        /// fadeLength is ignored: the named clip ends at once, where Unity blends to it over that
        /// many seconds.
        /// </summary>
        public void CrossFade(string animation, float fadeLength) { Play(animation); }

        /// <summary>
        /// Returns the named state itself, already finished, instead of the queued copy that Unity
        /// starts once the current animations end.
        /// </summary>
        public AnimationState PlayQueued(string animation)
        {
            AnimationState s = this[animation];
            if (s != null) Finish(s);
            return s;
        }

        public void Stop() { foreach (AnimationState s in _states) s.enabled = false; }
        public void Stop(string name) { AnimationState s = this[name]; if (s != null) s.enabled = false; }

        public void Sample() { }

        private static void Finish(AnimationState s)
        {
            s.time = s.length;
            s.enabled = false;
        }

        public IEnumerator GetEnumerator() { return _states.ToArray().GetEnumerator(); }

        internal override void ResetForClone(GameObject newOwner)
        {
            base.ResetForClone(newOwner);
            _states = _states.ConvertAll(s => new AnimationState(s.clip, s.name));
        }
    }

    public class RuntimeAnimatorController : Object { }

    /// <summary>There is no state machine: no state is current, and its time is 0.</summary>
    public struct AnimatorStateInfo
    {
        public float normalizedTime { get { return 0f; } }

        public bool IsName(string name) { return false; }
    }

    public struct MatchTargetWeightMask
    {
        public MatchTargetWeightMask(Vector3 positionXYZWeight, float rotationWeight)
        {
            this.positionXYZWeight = positionXYZWeight;
            this.rotationWeight = rotationWeight;
        }

        public Vector3 positionXYZWeight { get; set; }
        public float rotationWeight { get; set; }
    }

    /// <summary>Keeps its parameters; damped float changes move toward the target each call. It has no
    /// state machine and moves nothing: matching a target puts the object there at once.</summary>
    public class Animator : Behaviour
    {
        private Dictionary<string, float> _floats = new Dictionary<string, float>();
        private Dictionary<string, bool> _bools = new Dictionary<string, bool>();
        private Dictionary<int, float> _layerWeights = new Dictionary<int, float>();

        internal override void ResetForClone(GameObject newOwner)
        {
            base.ResetForClone(newOwner);
            _floats = new Dictionary<string, float>(_floats);
            _bools = new Dictionary<string, bool>(_bools);
            _layerWeights = new Dictionary<int, float>(_layerWeights);
        }

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public Vector3 rootPosition { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rootRotation { get { return transform.rotation; } set { transform.rotation = value; } }
        public bool isMatchingTarget { get { return false; } }

        public void SetBool(string name, bool value) { _bools[name] = value; }
        public bool GetBool(string name) { bool v; return _bools.TryGetValue(name, out v) && v; }

        public void SetFloat(string name, float value) { _floats[name] = value; }

        public void SetFloat(string name, float value, float dampTime, float deltaTime)
        {
            float current = GetFloat(name);
            _floats[name] = dampTime <= 0f ? value : current + (value - current) * Mathf.Clamp01(deltaTime / dampTime);
        }

        public float GetFloat(string name) { float v; return _floats.TryGetValue(name, out v) ? v : 0f; }

        public void SetLayerWeight(int layerIndex, float weight) { _layerWeights[layerIndex] = weight; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }

        public void ForceStateNormalizedTime(float normalizedTime) { }

        public void MatchTarget(Vector3 matchPosition, Quaternion matchRotation, AvatarTarget targetBodyPart, MatchTargetWeightMask weightMask, float startNormalizedTime)
        {
            MatchTarget(matchPosition, matchRotation, targetBodyPart, weightMask, startNormalizedTime, 1f);
        }

        /// <summary>
        /// targetBodyPart and both normalized times are ignored: the root moves in one step by the
        /// weights, where Unity moves the body part over that span of the state.
        /// </summary>
        public void MatchTarget(Vector3 matchPosition, Quaternion matchRotation, AvatarTarget targetBodyPart, MatchTargetWeightMask weightMask, float startNormalizedTime, float targetNormalizedTime)
        {
            Vector3 p = transform.position, w = weightMask.positionXYZWeight;
            transform.position = new Vector3(
                p.x + (matchPosition.x - p.x) * w.x, p.y + (matchPosition.y - p.y) * w.y, p.z + (matchPosition.z - p.z) * w.z);
            transform.rotation = Quaternion.Slerp(transform.rotation, matchRotation, weightMask.rotationWeight);
        }

        public void InterruptMatchTarget() { }
        public void InterruptMatchTarget(bool completeMatch) { }

        public void SetLookAtPosition(Vector3 lookAtPosition) { }
        public void SetLookAtWeight(float weight, float bodyWeight, float headWeight, float eyesWeight, float clampWeight) { }
    }

    public struct Keyframe
    {
        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }

        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
    }

    /// <summary>A Hermite curve through its keys, held at the first and last value outside them.</summary>
    [Serializable]
    public class AnimationCurve
    {
        private Keyframe[] _keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            _keys = (Keyframe[])keys.Clone();
            Array.Sort(_keys, (a, b) => a.time.CompareTo(b.time));
        }

        public float Evaluate(float time)
        {
            if (_keys.Length == 0) return 0f;
            if (time <= _keys[0].time) return _keys[0].value;
            Keyframe last = _keys[_keys.Length - 1];
            if (time >= last.time) return last.value;
            int i = 0;
            while (time > _keys[i + 1].time) i++;
            Keyframe k0 = _keys[i], k1 = _keys[i + 1];
            float dt = k1.time - k0.time;
            float t = (time - k0.time) / dt;
            float t2 = t * t, t3 = t2 * t;
            float h00 = 2f * t3 - 3f * t2 + 1f, h10 = t3 - 2f * t2 + t, h01 = -2f * t3 + 3f * t2, h11 = t3 - t2;
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }
    }

    /// <summary>
    /// Bounds here use the object's lossyScale alone as their size, while Unity's bounds follow the
    /// collider's actual shape.
    /// </summary>
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        /// <summary>The world box: the object's position with the collider's own size, scaled.</summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
    }

    public class BoxCollider : Collider { }

    public class MeshCollider : Collider { }

    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;

        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.TransformPoint(center), new Vector3(2f * radius * s.x, height * s.y, 2f * radius * s.z));
            }
        }
    }

    public class Collision
    {
        public Collider collider { get; internal set; }
        public GameObject gameObject { get { return collider == null ? null : collider.gameObject; } }
    }

    /// <summary>No simulation: a body stays where it is put and is always asleep.</summary>
    public class Rigidbody : Component
    {
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Vector3 velocity { get; set; }
        public bool useGravity { get; set; } = true;

        public bool IsSleeping() { return true; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public float distance { get; internal set; }
        public Vector3 point { get; internal set; }
        public Vector2 textureCoord { get; internal set; }
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    /// <summary>There is no physics world: every ray misses.</summary>
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
        {
            hitInfo = new RaycastHit();
            return false;
        }

        public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) { return new RaycastHit[0]; }
    }

    public struct NavMeshHit
    {
        public Vector3 position { get; internal set; }
    }

    /// <summary>No navigation mesh is baked: every point counts as on it.</summary>
    public static class NavMesh
    {
        private static readonly List<string> _layers = new List<string> { "Default", "Not Walkable", "Jump" };

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int allowedMask)
        {
            hit = new NavMeshHit();
            hit.position = sourcePosition;
            return true;
        }

        /// <summary>The built-in layers by their index; each other name gets the next index.</summary>
        public static int GetNavMeshLayerFromName(string layerName)
        {
            int i = _layers.IndexOf(layerName);
            if (i >= 0) return i;
            if (_layers.Count >= 32) return -1;
            // An unknown name is added and numbered here, up to 32 entries, whereas Unity returns
            // -1 for a layer that is not defined.
            _layers.Add(layerName);
            return _layers.Count - 1;
        }
    }

    /// <summary>Arrives at once: setting a destination puts the object there, with no path left.</summary>
    public class NavMeshAgent : Behaviour
    {
        public float speed { get; set; } = 3.5f;
        public int walkableMask { get; set; } = -1;
        public bool hasPath { get { return false; } }
        public bool pathPending { get { return false; } }
        public float remainingDistance { get { return 0f; } }

        public Vector3 destination
        {
            get { return transform.position; }
            set { transform.position = value; }
        }

        public void Stop() { }
    }
}
