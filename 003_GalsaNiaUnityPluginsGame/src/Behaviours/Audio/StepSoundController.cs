/*
 * Plays footstep clips for the left and right foot, chosen by the ground under each foot and the
 * type of movement. SetComponent receives the SoundManager, finds the tagged foot objects inside
 * this object's hierarchy and prepares an AudioSource on each. Until it runs, no steps play. The
 * ground type comes from a downward raycast on the "Groundtype" layer that hits a
 * StepSoundGroundSource. The lookup key, such as "grass#run", is matched exactly against
 * groundTypes, and a random clip is chosen, avoiding the one the same foot played last. Steps are
 * triggered by external LeftDown and RightDown calls, or in AutoDriven mode by per-frame distance
 * checks with hysteresis.
 */
using System.Collections.Generic;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
    [RequireComponent(typeof(MotionController))]
    [AddComponentMenu("GalsaNia/Audio/StepSound Controller")]
    public class StepSoundController : MonoBehaviour, IApplicationComponentBehaviour<SoundManager>
    {
        #region Fields

        public enum StepsoundType
        {
            /// <summary>
            /// EventDriven waits for LeftDown and RightDown calls, AutoDriven raycasts from the
            /// feet each frame and ignores those calls, and MechanimDriven is used by the subclass,
            /// which makes those calls from the Mecanim foot state.
            /// </summary>
            EventDriven,
            AutoDriven,
            MechanimDriven,
        }

        /// <summary>
        /// Tags that the foot objects must carry; they are only accepted inside this object's
        /// hierarchy.
        /// </summary>
        private const string LEFT_TAG = "LeftFootSource";
        private const string RIGHT_TAG = "RightFootSource";
        
        public StepsoundType type = StepsoundType.EventDriven;

        /// <summary>
        /// Applied to each step source before playing; 0 is logged as invalid in Start.
        /// </summary>
        public float pitch;
        
        /// <summary>
        /// AutoDriven hysteresis in world units: a planted foot lifts once the ground is at least
        /// autoUp below it, and a lifted foot lands once the ground is closer than autoDown.
        /// </summary>
        public float autoUp = 0.05f;
        public float autoDown = 0.035f;

        public List<GroundTypeSet> groundTypes;

        private GameObject _leftFoot;
        private GameObject _rightFoot;

        /// <summary>
        /// Starting as planted means a foot standing on the ground at spawn plays no sound.
        /// </summary>
        private bool _lfdown = true;
        private bool _rfdown = true;

        private SoundManager _soundManager;

        protected AudioSource _leftSource, _rightSource;

        [System.Serializable]
        public class GroundTypeSet
        {
            public string groundType;
            public StepSoundSet sounds;
        }

        /// <summary>
        /// Pre-filled with "left" and "right" so that the indexer in GetStepSound always finds a
        /// key.
        /// </summary>
        private Dictionary<string, AudioClip> _lastPlayed;

        #endregion

        #region Constructor

        public StepSoundController()
        {
            this._lastPlayed = new Dictionary<string, AudioClip>();
            this._lastPlayed.Add("left", null);
            this._lastPlayed.Add("right", null);
        }

        #endregion

        #region Override

        public void Start()
        {
            if(pitch == 0f)
                Debug.LogError("Pitch Value of StepSoundController is invalid!", this);
        }

        public virtual void Update()
        {
            UpdateAutoDriven();
        }

        #endregion

        #region Auto Mod

        private void UpdateAutoDriven()
        {
            if (type == StepsoundType.AutoDriven && this._leftFoot != null && this._rightFoot != null) {
                string gt = null;
                this._lfdown = GetGroundType(this._leftFoot.transform.position, this._lfdown, out gt, "left");
                // "none" marks a foot that is still planted, so no new step is played.
                if (this._lfdown && gt!="none") {
                    // Auto steps always use the "default" movement, giving a key such as
                    // "wood#default".
                    PlayStepsound(gt + "#default", "left");
                }

                this._rfdown = GetGroundType(this._rightFoot.transform.position, this._rfdown, out gt, "right");
                if (this._rfdown && gt!="none") {
                    PlayStepsound(gt + "#default", "right");
                }
            }
        }
        #endregion

        #region Initialization

        private GameObject GetFoot(string tag)
        {
            foreach (GameObject foot in GameObject.FindGameObjectsWithTag(tag)) {
                // IsChildOf also accepts this object itself, and the first match found is used.
                if (foot.transform.IsChildOf(this.transform))
                    return foot;
            }
            return null;
        }

        public void SetComponent(SoundManager component)
        {
            this._soundManager = component;
            this._leftFoot = GetFoot(LEFT_TAG);
            this._rightFoot = GetFoot(RIGHT_TAG);

            // With either foot missing, neither source is set up, so every later play is skipped.
            if(_leftFoot == null || _rightFoot == null) {
                Debug.LogError("Stepsound Controller is missing tagged foot", this);
            } else {
                if (_leftFoot != null)
                    this._leftSource = _leftFoot.audio != null ? _leftFoot.audio : _leftFoot.AddComponent<AudioSource>();
                if (_rightFoot != null)
                    this._rightSource = _rightFoot.audio != null ? _rightFoot.audio : _rightFoot.AddComponent<AudioSource>();

                // Steps must play once and only when triggered.
                _leftSource.loop = false;
                _leftSource.playOnAwake = false;

                _rightSource.loop = false;
                _rightSource.playOnAwake = false;
            }
        }

        #endregion

        #region Public

        public void LeftDown(string movementType)
        {
            if (this.type == StepsoundType.AutoDriven || this._leftFoot == null) return;

            string type = GetGroundType(this._leftFoot.transform.position);
            // On "grass", LeftDown("run") looks up "grass#run"; a blank movement type looks up
            // "grass" alone.
            if (!string.IsNullOrEmpty(movementType.Trim())) type += "#" + movementType;
            PlayStepsound(type, "left");
        }

        public void RightDown(string movementType)
        {
            if (this.type == StepsoundType.AutoDriven || this._rightFoot == null) return;

            string type = GetGroundType(this._rightFoot.transform.position);
            if (!string.IsNullOrEmpty(movementType.Trim())) type += "#" + movementType;
            PlayStepsound(type, "right");
        }

        #endregion

        #region Detecct Groundtype

        private void PlayStepsound(string groundType, string foot)
        {
            AudioClip clip = GetStepSound(groundType, foot);
            if (clip != null) {
                // Any foot name other than "right" plays on the left source.
                PlayStepsound(foot == "right" ? this._rightSource : this._leftSource, clip);
                // Remembered so that the next step on this foot picks a different clip.
                _lastPlayed[foot] = clip;
            } else
                Debug.LogWarning(string.Format("didn't find step sound for groundType '{0}' and '{1}' foot!", groundType, foot), this);
        }

        private bool GetGroundType(Vector3 pos, bool grounded, out string groundType, string foot)
        {
            // Hits without a StepSoundGroundSource keep the "default" type.
            groundType = "default";

            int layerMask = 1 << LayerMask.NameToLayer("Groundtype");
            RaycastHit hit;
            if (Physics.Raycast(pos, Vector3.down, out hit, Mathf.Infinity, layerMask)) {

                // A lifted foot that comes within autoDown of the ground lands: with the defaults,
                // a foot at 0.03 lands and plays a sound. A foot with no ground hit below it
                // counts as lifted.
                if (!grounded && hit.distance < autoDown) {
                    StepSoundGroundSource ss = hit.collider.GetComponent<StepSoundGroundSource>();
                    if (ss != null) groundType = ss.type;
                    return true;
                }

                // A planted foot stays planted while the ground is within autoUp, for example at
                // 0.04; at 0.06 it falls through and is treated as lifted.
                if (grounded && hit.distance < autoUp) {
                    groundType = "none";
                    return true;
                }
            }
            return false;
        }

        private string GetGroundType(Vector3 pos)
        {
            // Turns the layer index into a single-bit mask, so the raycast only hits that layer.
            int layerMask = 1 << LayerMask.NameToLayer("Groundtype");
            RaycastHit hit;
            if (Physics.Raycast(pos, Vector3.down, out hit, Mathf.Infinity, layerMask)) {
                StepSoundGroundSource ss = hit.collider.GetComponent<StepSoundGroundSource>();
                if (ss != null)
                    return ss.type;
            }

            return "default";
        }

        private AudioClip GetStepSound(string groundType, string foot)
        {
            List<AudioClip> clips = GetStepSounds(groundType, foot);
            if (clips != null) {
                // A single clip is returned even if it was just played.
                if (clips.Count == 1)
                    return clips[0];

                // Works on a fresh copy, so the set's arrays stay unchanged. With A, B and C, and
                // B played last, the pick is between A and C. If every entry is the last clip,
                // nothing is returned and a warning is logged.
                clips.RemoveAll((AudioClip clip) =>
                {
                    return clip == _lastPlayed[foot];
                });
                if (clips.Count >= 1)
                    return clips[Random.Range(0, clips.Count)];
            }
            return null;
        }

        private List<AudioClip> GetStepSounds(string groundType, string foot)
        {
            GroundTypeSet gt = null;

            // The first set whose name matches exactly wins, including any "#movement" suffix.
            foreach (GroundTypeSet ts in groundTypes) {
                if (ts.groundType == groundType) {
                    gt = ts;
                    break;
                }
            }

            if (gt == null) {
                Debug.LogWarning("no StepSound Set for GroundType '" + groundType + "'");
                return null;
            }

            List<AudioClip> clips = new List<AudioClip>();

            switch (foot) {
                case "left":
                    clips.AddRange(gt.sounds.leftSounds);
                    break;
                case "right":
                    clips.AddRange(gt.sounds.rightSounds);
                    break;
                default:
                    Debug.LogWarning("unknown foot " + foot);
                    return null;
            }

            return clips;
        }

        #endregion

        #region PlayStepSound

        private void PlayStepsound(AudioSource source, AudioClip clip)
        {
            if (source != null && clip != null) {
                source.pitch = pitch;
                source.clip = clip;
                // Volume follows the current effect volume at the moment of each step.
                source.volume = _soundManager.GetEffectVolume();
                source.Play();
            }
        }

        #endregion
    }
}
