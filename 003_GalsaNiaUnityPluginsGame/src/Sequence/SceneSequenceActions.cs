/*
 * Adapts core sequence actions to the Unity scene. Each class receives the application through
 * SetApplication, which must be called before Start, because every Start reads _application. Start
 * then drives the scene manager, sound manager, quest system or GUI. Some Start methods set Done
 * themselves, either at once or from a completion callback. Others call base.Start or set nothing
 * here. Actions that wait on the scene also use PrepareActivation and MayActivate to get ready
 * before they start.
 */
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using UnityEngine;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.SceneObjects;


namespace GalsaNia.UnityPlugins.Game.Sequence
{
    public class UnityFreezeAction : FreezeAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // A character missing from the loaded scene is skipped without a warning.
            SceneCharacter character = _application.SceneManager.GetCharacter(Character);
            if (character != null)
            {
                character.SetFrozen(Freeze);
            }
        }
    }

    public class UnityVisualStateAction : VisualStateAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        /// <summary>
        /// The state is kept first, then shown by the scene object of the loaded scene, if there
        /// is one.
        /// </summary>
        protected override void Start()
        {
            base.Start();
            SceneObjectBase sceneObject = _application.SceneManager.GetObject(SceneObjectId);
            if (sceneObject != null)
                sceneObject.SetVisualState(VisualState, Force);
        }
    }

    public class UnitySpokenTextAction : SpokenTextAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        /// <summary>
        /// The speaker in the scene says the line under its subtitle; the action is done when the
        /// line ends, or at once when it can't be played.
        /// </summary>
        protected override void Start()
        {
            SpokenTextAsset text = Text.ReferencedAsset as SpokenTextAsset;
            if (text == null)
            {
                Done = true;
                return;
            }
            // The subtitle is set before the sound starts, and Done is set by the sound's
            // completion callback whatever its result.
            _application.SequenceView.SetSpokenText(text);
            _application.SoundManager.PlaySpokenText(text, result => Done = true);
        }

        /// <summary>
        /// The subtitle goes when the line ends or is skipped.
        /// </summary>
        protected override void Complete()
        {
            _application.SequenceView.ClearSpokenText();
        }

        public override void Skip()
        {
            // The line is cancelled before base.Skip runs.
            _application.SoundManager.CancelSpokenText(Text.ReferencedAsset as SpokenTextAsset);
            base.Skip();
        }
    }

    public class UnityActivateQuestAction : ActivateQuestAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // Only the quest system is called; Done is not set here.
            _application.GameContext.QuestSystem.ActivateQuest(QuestId);
        }
    }

    public class UnityChapterCompleteAction : ChapterCompleteAction, IUnityAction
    {
        private AbstractGameApplication _application;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // Done is set right after the call, so the sequence continues without waiting on
            // anything the call starts.
            base.Start();
            _application.ChapterComplete();
            Done = true;
        }
    }

    public class UnityDisableQuestSlotHintAction : DisableQuestSlotHintAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            _application.GameContext.QuestSystem.DisableQuestSlotHint(QuestId, SlotId, HintId);
        }
    }

    public class UnityEmotionAction : EmotionAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            SceneCharacter character = _application.SceneManager.GetCharacter(Character);
            if (character != null)
            {
                character.SetEmotion(Emotion);
            }
        }
    }


    public class UnityEnableQuestSlotHintAction : EnableQuestSlotHintAction, IUnityAction
    {

        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            _application.GameContext.QuestSystem.EnableQuestSlotHint(QuestId, SlotId, HintId);
        }
    }

    public class UnityMoveCloseToPositionAction : MoveCloseToPositionAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // Always moves the avatar, not a named character. DistanceTolerance lets the move end
            // near the target rather than on it.
            SceneCharacter character = _application.SceneManager.GetAvatarCharacter();
            if (character != null)
            {
                GameObject targetObj = _application.SceneManager.FindMoveTargetByAssetId(Position);
                if (targetObj != null)
                {
                    character.MoveTo(targetObj.transform.position, DistanceTolerance, callback => Done = true);
                }
                else
                {
                    // A missing target or character is logged and the action finishes, so the
                    // sequence does not stall.
                    Debug.LogWarning("unable to find position '" + Position + "'");
                    Done = true;
                }
            }
            else
            {
                Debug.LogWarning("unable to find character!");
                Done = true;
            }
        }
    }

    public class UnityAnimationAction : AnimationAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        /// <summary>
        /// Prepares the animation before the action starts. MayActivate then holds activation until
        /// the object can play it.
        /// </summary>
        public override void PrepareActivation()
        {
            SceneObjectBase obj = _application.SceneManager.GetObject(SceneObjectId);
            if (obj != null)
                obj.PrepareAnimation(AnimationName);
        }

        public override bool MayActivate()
        {
            SceneObjectBase obj = _application.SceneManager.GetObject(SceneObjectId);
            if (obj != null)
                return obj.CanPlayAnimation(AnimationName);

            // With the object absent, the decision is left to the base action.
            return base.MayActivate();
        }

        protected override void Start()
        {
            SceneObjectBase obj = _application.SceneManager.GetObject(SceneObjectId);
            if (obj != null)
                obj.PlayAnimation(AnimationName, Force, Local, callback => Done = true);
            else
            {
                Debug.Log("Unable to find SceneObject '" + SceneObjectId + "'");
                Done = true;
            }
        }
    }

    public class UnityAttachAction : AttachAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // Only an attachment object present in the loaded scene is moved. Its AttachTo looks
            // up the target and writes the attachment to its persistence.
            base.Start();
            SceneObjectBase target = _application.SceneManager.GetObject(TargetId);
            SceneObjectBase attachmenet = _application.SceneManager.GetObject(AttachmentId);

            if (attachmenet != null)
                attachmenet.AttachTo(TargetId, TargetPosition);
        }
    }
    
    public class UnityFadeAction : FadeAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // The core colour channels are converted to floats for a Unity Color. The curtain
            // fades over Time and sets Done from its callback whatever the result.
            Color col = new Color((float)TargetColor.Red, (float)TargetColor.Green, (float)TargetColor.Blue, (float)TargetColor.Alpha);
            _application.GuiSystem.Curtain.Fade(col, Time, result => Done = true);
        }
    }

    public class UnityFocusAction : FocusAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            Debug.Log(string.Format("ACTION: Make '{0}' focus '{1}", Character, Target));
            SceneCharacter character = _application.SceneManager.GetCharacter(Character);
            SceneObjectBase  target = _application.SceneManager.GetObject(Target);
            // When both are found, the character focuses the target and Done is not set here.
            if (character != null && target != null)
            {
                character.Focus(target);
            }
            else
            {
                if (character == null)
                    Debug.LogWarning("unable to find character!");

                // A missing target with a known character clears its focus instead.
                if (target == null && character != null)
                    character.Unfocus();

                Done = true;
            }
        }
    }
    public class UnityMoveAndPlayAction : MoveAndPlayAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        /// <summary>
        /// Starts the character walking to the animation's origin with no callback and prepares the
        /// animation without transition animations. MayActivate then polls until the origin is
        /// reached.
        /// </summary>
        public override void PrepareActivation()
        {
            SceneCharacter character = _application.SceneManager.GetCharacter(MovingCharacterAsset.AssetId);
            if (character != null)
            {
                character.MoveToAnimationOrigin(AnimationName, null);
                character.PrepareAnimation(AnimationName, false);
            }
        }

        public override bool MayActivate()
        {
            SceneCharacter character = _application.SceneManager.GetCharacter(MovingCharacterAsset.AssetId);
            if (character != null)
                return character.AnimationOriginReached(AnimationName);

            return base.MayActivate();
        }

        protected override void Start()
        {
            SceneCharacter character = _application.SceneManager.GetCharacter(MovingCharacterAsset.AssetId);
            if (character != null)
                character.PlayAnimation(AnimationName, false, false, callback => Done = true);
            else
            {
                Debug.Log("unable to find character!");
                Done = true;
            }
        }

    }
    public class UnityMoveToPositionAction : MoveToPositionAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            SceneCharacter character = _application.SceneManager.GetAvatarCharacter();
            if (character != null)
            {
                GameObject targetObj = _application.SceneManager.FindMoveTargetByAssetId(Position);
                if (targetObj != null)
                {
                    Transform target = targetObj.transform;
                    // Unlike the close-to-position move, tolerances of 0 send the avatar to the
                    // exact position and rotation of the target.
                    character.MoveTo(target.position, 0, target.rotation, 0, callback => Done = true);
                }
                else
                {
                    Debug.LogWarning("unable to find position '" + Position + "'");
                    Done = true;
                }
            }
            else
            {
                Debug.LogWarning("unable to find character!");
                Done = true;
            }
        }
    }
    public class UnityNavMeshAction : NavMeshAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            SceneCharacter character = _application.SceneManager.GetAvatarCharacter();
            // An unknown layer name handled as -1 shifts by 31 after masking and gives a negative
            // mask, which the check below rejects.
            int layerMask = 1 << NavMesh.GetNavMeshLayerFromName(NavMeshLayer);
            if (character != null && layerMask >= 0)
            {
                int currentLayerMask = character.GetNavLayerMask();
                if (Enabled)
                {
                    currentLayerMask |= layerMask;
                    Debug.Log(string.Format("NavMeshLayer '{0}' enabled.", NavMeshLayer));
                }
                else
                {
                    // Equals currentLayerMask & ~layerMask; example: 0b1011 with layer 0b0010
                    // gives 0b1001, clearing only that layer.
                    currentLayerMask = ~(~currentLayerMask | layerMask);
                    Debug.Log(string.Format("NavMeshLayer '{0}' disabled.", NavMeshLayer));
                }
                
                // The character's mask is written back in both branches; Done is not set here.
                character.SetNavLayerMask(currentLayerMask);
            }
        }
    }
    internal class UnityOnScreenTextAction : OnScreenTextAction, IUnityAction
    {
        AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            base.Start();
             // X and Y are fractions of the screen size; for example, X 0.5 on a 1280-pixel-wide
             // screen gives 640, and the cast truncates.
             _application.OnScreenTextView.Show((Text.ReferencedAsset as GalsaNia.Game.Core.Assets.TextAsset), (int)(X * _application.GuiSystem.Screen.ScreenWidth), (int)(Y * _application.GuiSystem.Screen.ScreenHeight));
        }

        protected override void Complete()
        {
            _application.OnScreenTextView.Hide();
        }

        public override void Skip()
        {
            // The text is hidden before base.Skip runs.
            _application.OnScreenTextView.Hide();
            base.Skip();
        }
    }

    public class UnityPlaceAction : PlaceAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            Debug.Log(string.Format("Place '{0}' at '{1}", Character, Position));
            SceneCharacter character = _application.SceneManager.GetCharacter(Character);
            // Both the character and the target must be found; otherwise only the log line above
            // is written.
            GameObject target = _application.SceneManager.FindMoveTargetByAssetId(Position);
            if (character != null && target != null)
            {
                character.PlaceAt(target.transform);
            }
        }
    }
    public class UnityPlaceAtAnimoAction : PlaceAtAnimoAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // The character is found by SceneObjectId; base.Start runs whether or not it is
            // present.
            SceneCharacter character = _application.SceneManager.GetCharacter(SceneObjectId);
            if (null != character)
            {
                character.PlaceAtAnimation(AnimationName);
            }
            base.Start();
        }
    }
    public class UnityPlayMusicAction : PlayMusicAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // The music settings are passed unchanged to the sound manager before base.Start.
            _application.SoundManager.PlayMusic(MusicId, Priority, Volume, Fade, Loop, false);
            base.Start();
        }
    }
    public class UnityPostureAction : PostureAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            SceneCharacter character = _application.SceneManager.GetCharacter(Character);
            if (character != null)
            {
                character.SetPosture(Posture);
            }
        }
    }
    public class UnitySetVolumeAction : SetVolumeAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // Any target other than Music or Effect changes nothing.
            if (Target == SetVolumeTarget.Music)
            {
                _application.SoundManager.SetMusicVolume(Volume, Time);
            }
            else if (Target == SetVolumeTarget.Effect)
            {
                _application.SoundManager.SetEffectVolume(Volume, Time);
            }
            
        }
    }
    public class UnityShowAction : ShowAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // Only enables the object; nothing waits on the result.
            SceneObjectBase obj = _application.SceneManager.GetObject(SceneObjectId);
            if (obj != null)
                obj.EnableAsset();
        }

    }
    public class UnityShowNoteAction : ShowNoteAction, IUnityAction
    {
        #region IUnityAction Members
        private AbstractGameApplication _application = null;

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // Feedback is shown only when the quest system reports that the note was shown.
            if (_application.GameContext.QuestSystem.ShowNote(NoteId))
            {
                _application.NotebookFeedbackView.Show(1.5f);
                _application.NotebookFeedbackView.PlaySoundInsert();
            }
        }

    }
    public class UnityShowQuestSlotAction : ShowQuestSlotAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // On success this also saves the autosave, unlike the note and hint actions.
            if (_application.GameContext.QuestSystem.ShowQuestSlot(QuestId, SlotId))
            {
                _application.NotebookFeedbackView.Show(1.5f);
                _application.NotebookFeedbackView.PlaySoundInsert();

                _application.SavegameManager.SaveAutosave();
            }
        }

    }

    public class UnityShowQuestSlotHintAction : ShowQuestSlotHintAction, IUnityAction
    {
        private AbstractGameApplication _application = null;

        #region IUnityAction Members

        public void SetApplication(AbstractGameApplication application)
        {
            _application = application;
        }

        #endregion

        protected override void Start()
        {
            // Only the quest system is called; no notebook feedback is shown.
            _application.GameContext.QuestSystem.ShowQuestSlotHint(QuestId, SlotId, HintId);
        }

    }


}
