/*
 * Scene-side form of a Character asset that switches its GameObject between two modes: mobile,
 * where an Animator in the children drives the body and a MotionController moves it, and special,
 * where the Animator is off and named clips come from an IAnimationProvider. PrepareForMotion and
 * PrepareForSpecial switch modes. SetLocal re-bases the object's transform on the skeleton root
 * from RootIdentifier so the body keeps its place, with BoneSmoothing, when present, blending the
 * change. Movement calls check the frozen flag and require the asset's visual state to be
 * "default", then pass a motion job to the controller and report through the base class callback.
 * Posture, frozen, emotion and navigation mask are written to persistence and read back by
 * InitState.
 */
using System;
using UnityEngine;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.Behaviours.Motion;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
    public class SceneCharacter : LogicSceneObjectBase
    {
        #region fields
        /// <summary>
        /// Set by MoveToAnimationOrigin so that MoveToAnimoComplete can pose the character on that
        /// clip's first frame once it arrives.
        /// </summary>
        private string                      _pendingAnimation;
        private MotionController            _motionCtrl     = null;
        private FacialExpressionController  _expressionCtrl = null;
        private BoneSmoothing               _smoother       = null;
        #endregion

        #region properties
        /// <summary>
        /// True while the Animator drives the body; EnableMeca sets it and DisableMeca clears it.
        /// </summary>
        private bool        _isMobile           = true;
        /// <summary>
        /// Whether SetLocal has already re-based the transform onto the root, which keeps the
        /// re-basing from running twice in a row.
        /// </summary>
        private bool        _isLocal            = false;
        /// <summary>
        /// Checked by FailWhenFrozen, so it blocks MoveTo, MoveDirectly and MoveToAnimationOrigin
        /// but not PlaceAt or SpawnAt's placement.
        /// </summary>
        private bool        _isFrozen           = false;

        /// <summary>
        /// Stays null when the object has no RootIdentifier, which makes IsMobile false.
        /// </summary>
        protected Transform _root               = null;
        protected AudioSource _speechSource     = null;
        #endregion

        #region constructors
        public SceneCharacter(
            SceneManager manager,
            Character asset,
            AssetIdentifier identifier) : base(manager, asset, identifier)
        {
            _motionCtrl = GameObject.GetComponent<MotionController>();
            _smoother = GameObject.GetComponent<BoneSmoothing>();
            _expressionCtrl = GameObject.GetComponent<FacialExpressionController>();

            RootIdentifier ri = _identifier.gameObject.GetComponent<RootIdentifier>();
            if (ri != null)
                _root = ri.Root;

            // When the provider reports that no animation is active, the handler can return the
            // character to mobile mode.
            var provider = GameObject.GetComponent(typeof(IAnimationProvider)) as IAnimationProvider;
            if (provider != null)
                provider.NoActiveAnimation += OnAnimationProviderNoActiveAnimation;
        }
        /// <summary>
        /// Each key is restored only if present, and the setters write the same value back into
        /// persistence. Frozen is stored through bool.ToString and read with bool.Parse; the
        /// navigation mask is stored as a decimal string.
        /// </summary>
        internal override void InitState(string currentSceneId, PersistenceState persistence)
        {
            base.InitState(currentSceneId, persistence);
            if (persistence.HasData("posture"))
                SetPosture(persistence.GetData("posture", "value", null));
            if (persistence.HasData("frozen"))
                SetFrozen(bool.Parse(persistence.GetData("frozen", "value", null)));
            if (persistence.HasData("emotion"))
                SetEmotion(persistence.GetData("emotion", "value", null));
            if (persistence.HasData("navlayermask"))
                SetNavLayerMask(int.Parse(persistence.GetData("navlayermask", "value", null)));
        }
        #endregion

        #region properties
        public Character Character { get { return _asset as Character; } }
        public bool IsMobile { get { return _isMobile && _motionCtrl != null && _root != null; } }
        #endregion

        #region public
        /// <summary>
        /// Lazily instantiates the DefaultAudioSource prefab, parents it at the origin of the first
        /// object tagged FocusTarget and hands it to the FacialExpressionController. Without a
        /// FocusTarget only a warning is logged and the field stays null, so the next call tries
        /// again.
        /// </summary>
        public AudioSource GetSpeechSource()
        {
            if (_speechSource == null)
            {
                var obj = UnityEngine.Object.Instantiate(Resources.Load("prefabs/audio/DefaultAudioSource")) as GameObject;
                var focusTarget = GetFirstObjectWithTag("FocusTarget");
                if (focusTarget != null)
                {
                    obj.transform.parent = focusTarget.transform;
                    obj.transform.localPosition = Vector3.zero;
                    obj.transform.localRotation = Quaternion.identity;
                    _speechSource = obj.GetComponent<AudioSource>();
                    if (GameObject.GetComponent<FacialExpressionController>() != null)
                        GameObject.GetComponent<FacialExpressionController>().SpeechSource = _speechSource;
                }
                else
                    Debug.LogWarning("unable create speech source for character '" + this.Identifier.AssetId + "'. Is the 'FocusTarget' missing?");
            }
            return _speechSource;
        }

        /// <summary>
        /// Switches to special mode first so the Animator is off before the base class plays the
        /// clip; local decides whether the transform is re-based on the root.
        /// </summary>
        public override void PlayAnimation(string animationName, bool force, bool local, ApplicationActionCompleteCallback onComplete)
        {
            PrepareForSpecial(local);
            base.PlayAnimation(animationName, force, local, onComplete);
        }

        /// <summary>
        /// Any state other than "default" switches to special mode with a non-local transform;
        /// "default" leaves the current mode as it is.
        /// </summary>
        public override void SetVisualState(string state, bool force = false, ApplicationActionCompleteCallback onComplete = null)
        {
            if (state != "default")
                PrepareForSpecial(false);
            base.SetVisualState(state, force, onComplete);
        }

        /// <summary>
        /// Stops the current move through StopMove, which also re-enters mobile mode, before a
        /// caller starts a new placement or move.
        /// </summary>
        bool TryAbort()
        {
            StopMove();
            return true;
        }

        public void Focus(SceneObjectBase pos)
        {
            if (_motionCtrl != null)
                _motionCtrl.Focus(pos);
            if (_expressionCtrl != null)
                _expressionCtrl.Focus(pos);
        }

        public void Focus(Vector3 pos)
        {
            if (_motionCtrl != null)
                _motionCtrl.Focus(pos);
            if (_expressionCtrl != null)
                _expressionCtrl.Focus(pos);
        }

        public void Unfocus()
        {
            if (_motionCtrl != null)
                _motionCtrl.ClearFocus();
            if (_expressionCtrl != null)
                _expressionCtrl.ClearFocus();
        }

        #region movement
        /// <summary>
        /// After placing the character at the spawn pose, it walks to the optional Target with
        /// tolerance 1 and that move's result goes to onComplete; without a Target, Success is
        /// reported at once.
        /// </summary>
        public void SpawnAt(ISpawnPoint spawnPoint, ApplicationActionCompleteCallback onComplete = null)
        {
            StopMove();
            if (!PlaceAt(spawnPoint.Position, spawnPoint.Rotation))
            {
                if (onComplete != null) onComplete(ApplicationActionResult.Failed);
            }
            else
            {
                if (spawnPoint.Target.HasValue)
                    MoveTo(spawnPoint.Target.Value, 1, onComplete);
                else if (onComplete != null) onComplete(ApplicationActionResult.Success);
            }
        }

        public bool PlaceAt(Vector3 pos, Quaternion rot)
        {
            if (!TryAbort()) return false;
            // Interrupting the smoother keeps the teleport from being blended from the old pose.
            if (_smoother != null) _smoother.Interrupt();
            _motionCtrl.PlaceAt(pos, rot);
            return true;
        }

        public bool PlaceAt(Transform pos)
        {
            return PlaceAt(pos.position, pos.rotation);
        }

        public void PlaceAtAnimation(string animationName)
        {
            Vector3 pos;
            Quaternion rot;
            GetAnimationOrigin(animationName, out pos, out rot);
            PlaceAt(pos, rot);
        }

        /// <summary>
        /// With a callback the move ends in MoveToComplete and the character stays in mobile mode.
        /// Without one, MoveToAnimoComplete switches to special mode and poses the clip's first
        /// frame on arrival. Returns false, after reporting Failed, when frozen or not in the
        /// "default" state.
        /// </summary>
        public bool MoveToAnimationOrigin(string animationName, ApplicationActionCompleteCallback onComplete = null)
        {
            if (FailWhenFrozen(onComplete))
                return false;
            if (Asset.CurrentState.VisualisationId != 
                "default")
            {
                if (onComplete != null) 
                    onComplete(ApplicationActionResult.Failed);
                return false;
            }
            PrepareForMotion();
            if (!TryAbort()) 
                return false;

            _pendingAnimation = animationName;
            Vector3 pos;
            Quaternion rot;
            GetAnimationOrigin(animationName, out pos, out rot);

            MotionJob job;
            if (onComplete != null)
            {
                job = MotionJob.Create(pos, 0.0f, rot, 0.0f, MoveToComplete);
                SetCallback(onComplete);
            }
            else
            {
                job = MotionJob.Create(pos, 0.0f, rot, 0.0f, MoveToAnimoComplete);
            }
            // Both tolerances are 0, so only an exact match skips the move; the job is then
            // completed with Done at once, which runs the same completion path as a real move.
            if (job.IsWithinTolerance(_motionCtrl.transform))
            {
                Debug.Log("Nothing to do!");
                job.Complete(MotionCompleteResult.Done);
            }
            else
            {
                _motionCtrl.Move(job);
            }
            return true;
        }
        /// <summary>
        /// Samples the clip's frame 0, reads the root's object-space pose, returns to idle frame 0
        /// and compares the two, so pos and rot are the offset between the idle root and the clip's
        /// starting root.
        /// </summary>
        private void GetAnimationOrigin(string animationName, out Vector3 pos, out Quaternion rot)
        {
            SetAnimationFrame(animationName, 0);
            var regularRootPos = GetRootPosObjSpace();
            var regularRootRot = GetRootRotObjSpace();
            ResetAnimationFrame();

            // Example: if the root sits at (0,1,0) in idle and at (0,1,2) on frame 0, the origin
            // is shifted by (0,0,2).
            pos = regularRootPos - GetRootPosObjSpace();
            // The rotation difference is idle rotation times the inverse of the frame-0 rotation.
            rot = regularRootRot * Quaternion.Inverse(GetRootRotObjSpace());
            // Rotating the result's up axis back onto world up removes any tilt, so the character
            // stays upright at the origin.
            var regularUp = rot * Vector3.up;
            var flattenToZRot = Quaternion.FromToRotation(regularUp, Vector3.up);
            rot = flattenToZRot * rot;
        }

        /// <summary>
        /// The result is ignored, so the clip pose is applied even when the move did not finish.
        /// </summary>
        private void MoveToAnimoComplete(MotionCompleteResult result)
        {
            PrepareForSpecial(false, _pendingAnimation);
        }

        private void MoveToComplete(MotionCompleteResult result)
        {
            if (result == MotionCompleteResult.Done)
                Done(ApplicationActionResult.Success);
            else
                Done(ApplicationActionResult.Failed);
        }

        /// <summary>
        /// Reports true once the character has left mobile mode.
        /// </summary>
        internal bool AnimationOriginReached(string AnimationName)
        {
            return !IsMobile;
        }

        /// <summary>
        /// Entering mobile mode before stopping leaves the Animator enabled while the motion
        /// controller stops.
        /// </summary>
        public void StopMove()
        {
            PrepareForMotion();
            _motionCtrl.Stop();
        }

        /// <summary>
        /// Checks run in order: frozen, "default" visual state, then switch to mobile and abort the
        /// current move; the callback is stored so MoveToComplete can map Done to Success and
        /// anything else to Failed.
        /// </summary>
        public void MoveTo(Vector3 targetPos, float posTolerance, Quaternion targetRotation, float rotTolerance, ApplicationActionCompleteCallback onComplete = null)
        {
            if (FailWhenFrozen(onComplete))
                return;
            if (Asset.CurrentState.VisualisationId != "default")
            {
                if (onComplete != null) onComplete(ApplicationActionResult.Failed);
            }
            else
            {
                PrepareForMotion();
                if (!TryAbort())
                {
                    if (onComplete != null) onComplete(ApplicationActionResult.Failed);
                }
                else
                {
                    SetCallback(onComplete);
                    _motionCtrl.Move(MotionJob.Create(targetPos, posTolerance, targetRotation, rotTolerance, MoveToComplete));
                }
            }
        }

        /// <summary>
        /// Same as the other overload but with no rotation target.
        /// </summary>
        public void MoveTo(Vector3 targetPos, float posTolerance, ApplicationActionCompleteCallback onComplete = null)
        {
            if (FailWhenFrozen(onComplete))
                return;
            if (Asset.CurrentState.VisualisationId != "default")
            {
                if (onComplete != null) onComplete(ApplicationActionResult.Failed);
            }
            else
            {
                PrepareForMotion();
                if (!TryAbort())
                {
                    if (onComplete != null) onComplete(ApplicationActionResult.Failed);
                }
                else
                {
                    SetCallback(onComplete);
                    _motionCtrl.Move(MotionJob.Create(targetPos, posTolerance, MoveToComplete));
                }
            }
        }

        /// <summary>
        /// The DirectMotion job receives onComplete itself instead of going through SetCallback.
        /// </summary>
        public void MoveDirectly(ApplicationActionCompleteCallback onComplete = null)
        {
            if (FailWhenFrozen(onComplete))
                return;
            // An action that is already pending makes a call with a callback report Failed, and the
            // direct motion is not started.
            if (_pendingCallback != null && onComplete != null)
            {
                onComplete(ApplicationActionResult.Failed);
                return;
            }
            PrepareForMotion();
            _motionCtrl.Move(DirectMotion.Create(onComplete));
        }

        /// <summary>
        /// Returns true and reports Failed when frozen, so callers can simply return.
        /// </summary>
        private bool FailWhenFrozen(ApplicationActionCompleteCallback onComplete)
        {
            if (!_isFrozen)
                return false;
            if (onComplete != null) onComplete(ApplicationActionResult.Failed);
            return true;
        }

        /// <summary>
        /// Persistence is written before the flag, so InitState reapplies the value on the next
        /// load.
        /// </summary>
        public void SetFrozen(bool isFrozen)
        {
            _persistence.SetData("frozen", "value", isFrozen.ToString());
            _isFrozen = isFrozen;
        }

        public void SetPosture(string posture)
        {
            _persistence.SetData("posture", "value", posture);
            _motionCtrl.SetPosture(posture);
        }

        internal void SetEmotion(string emotion)
        {
            _persistence.SetData("emotion", "value", emotion);
            _expressionCtrl.SetEmotion(emotion);
        }

        internal void SetNavLayerMask(int mask)
        {
            _persistence.SetData("navlayermask", "value", "" + mask);
            _motionCtrl.SetNavLayerMask(mask);
        }

        internal int GetNavLayerMask()
        {
            return _motionCtrl.GetNavLayerMask();
        }
        #endregion

        #endregion

        #region internal
        /// <summary>
        /// Only acts while in special mode; if the visual state is not "default" the character is
        /// left in special mode and only a message is logged.
        /// </summary>
        private void OnAnimationProviderNoActiveAnimation(IAnimationProvider sender)
        {
            // No one is providing an animation, so we should switch to freedom...
            if (_motionCtrl != null && !IsMobile)
            {
                if (Asset.CurrentState.VisualisationId != "default")
                    Debug.Log("AnimationProvider isn't providing animation: Avatar is not in Default state!");
                else
                {
                    Debug.Log("AnimationProvider isn't providing animation: Setting mobile!");
                    PrepareForMotion();
                }
            }
        }

        private void PrepareForMotion()
        {
            EnableMeca();
            SetLocal(true);
        }

        private void PrepareForSpecial(bool local, string animationName = "")
        {
            DisableMeca();
            SetLocal(local);
            if (animationName != "")
                SetAnimationFrame(animationName, 0);
        }

        /// <summary>
        /// Going local records the root's world pose, resets to the idle frame and places the
        /// object so the idle root lands where the root was; the root's remaining drift is then
        /// subtracted. For example, a root at world (5,1,3) with idle object-space (0,1,0) and no
        /// rotation puts the object at (5,0,3). The smoother's start pose is taken afterwards.
        /// Going non-local moves the object to the origin and clears its rotation.
        /// </summary>
        private void SetLocal(bool local)
        {
            if (local && !_isLocal)
            {
                if (_smoother != null)
                    _smoother.Smooth(_root, 1);
                var oldRootPos = _root.position;
                var oldRootRot = _root.rotation;
                ResetAnimationFrame();

                GameObject.transform.position = oldRootPos - GetRootPosObjSpace();
                GameObject.transform.rotation = oldRootRot * Quaternion.Inverse(GetRootRotObjSpace());

                var translation = _root.position - oldRootPos;
                GameObject.transform.position -= translation;
                if (_smoother != null)
                    _smoother.SetStartPose();
                _isLocal = true;
            }
            else if (!local)
            {
                if (_smoother != null && _isLocal) _smoother.Smooth(_root, 0);
                GameObject.transform.position = new Vector3();
                GameObject.transform.rotation = new Quaternion();
                _isLocal = false;
            }
        }

        /// <summary>
        /// Only does work when the Animator is off or the character is in special mode. A busy
        /// motion controller gets an instantiated copy of the animator controller, which starts
        /// from fresh state; an idle one only restarts the current state at normalized time 0. The
        /// mobile flag is set even without an Animator.
        /// </summary>
        private void EnableMeca()
        {
            Animator animator = GameObject.GetComponentInChildren<Animator>();
            if (animator != null && (!animator.enabled || !_isMobile))
            {
                if (_smoother != null && !_isMobile)
                    _smoother.Smooth(_root, 1);
                animator.enabled = true;
                if (!_motionCtrl.IsIdle)
                {
                    Debug.Log("TOTALLY RESETTING ANIMATOR CONTROLLER!");
                    Animator an = GameObject.GetComponentInChildren<Animator>();
                    an.runtimeAnimatorController = UnityEngine.Object.Instantiate(an.runtimeAnimatorController) as RuntimeAnimatorController;
                }
                else
                    animator.ForceStateNormalizedTime(0);
            }
            _isMobile = true;
        }

        /// <summary>
        /// Turns the Animator off and blends from the mobile pose only when leaving mobile mode.
        /// </summary>
        private void DisableMeca()
        {
            Animator animator = GameObject.GetComponentInChildren<Animator>();
            if (animator != null && (animator.enabled || _isMobile)) animator.enabled = false;
            if (_smoother != null && _isMobile) _smoother.Smooth(_root, 1);
            _isMobile = false;
        }

        /// <summary>
        /// Does nothing when the object has no IAnimationProvider.
        /// </summary>
        private void SetAnimationFrame(string animationName, float time)
        {
            IAnimationProvider provider = GameObject.GetComponent(typeof(IAnimationProvider)) as IAnimationProvider;
            if (provider != null)
                provider.SetAnimationFrame(animationName, time);
        }

        /// <summary>
        /// Idle frame 0 is the reference pose used by GetAnimationOrigin and SetLocal.
        /// </summary>
        private void ResetAnimationFrame()
        {
            IAnimationProvider provider = GameObject.GetComponent(typeof(IAnimationProvider)) as IAnimationProvider;
            if (provider != null)
                provider.SetAnimationFrame("idle", 0);
        }

        /// <summary>
        /// Composes local rotations from the root up to the GameObject's own transform, giving the
        /// root's rotation relative to the object wherever the object stands; the root must be a
        /// descendant of GameObject.
        /// </summary>
        private Quaternion GetRootRotObjSpace()
        {
            var rot = _root.localRotation;
            for (var trans = _root.parent; trans != GameObject.transform; trans = trans.parent)
            {
                rot = trans.localRotation * rot;
            }
            return rot;
        }

        /// <summary>
        /// Each step applies the parent's local rotation and position, ignoring scale; a root at
        /// local (0,1,0) under a parent at (0,0,2) rotated 90 degrees about Y gives (0,1,2).
        /// </summary>
        private Vector3 GetRootPosObjSpace()
        {
            var pos = _root.localPosition;
            for (var trans = _root.parent; trans != GameObject.transform; trans = trans.parent)
            {
                pos = trans.localPosition + trans.localRotation * pos;
            }
            return pos;
        }
        #endregion

        #region public
        /// <summary>
        /// Returns -1 when there is no motion controller.
        /// </summary>
        public float DistanceToTarget
        {
            get
            {
                if (_motionCtrl != null)
                    return _motionCtrl.GetDistanceToTarget();
                return -1;
            }
        }    
        #endregion
    }
}
