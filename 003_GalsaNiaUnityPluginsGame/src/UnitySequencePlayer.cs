using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game
{
    /// <summary>
    /// Sequence player that loads the animations and visual states a sequence uses on the scene
    /// objects' animation controllers when the sequence starts, and releases them when it stops.
    /// </summary>
    public class UnitySequencePlayer : ActionSequencePlayer
    {
        private AbstractGameApplication _application;

        public UnitySequencePlayer(GameContext context, AbstractGameApplication application)
            : base(context)
        {
            _application = application;
        }

        /// <summary>
        /// Loads, at once, what the running sequences use in the scene just loaded; their objects
        /// did not exist in the scene when the sequences started.
        /// </summary>
        public void PreloadActiveSequence()
        {
            foreach (ActionSequence seq in PlayingSequences)
                PreloadSequence(seq, true);
        }

        protected override void StartSequence(ActionSequence seq, int channel)
        {
            PreloadSequence(seq, false);

            base.StartSequence(seq, channel);
        }

        protected override void StopSequence(ActionSequence seq, int channel)
        {
            base.StopSequence(seq, channel);

            ReleaseSequence(seq);
        }

        /// <summary>
        /// The controllers keep what they load under the sequence's id, so sequences built on the
        /// fly without an id (auto visualisations) load nothing ahead.
        /// </summary>
        private void PreloadSequence(ActionSequence seq, bool force)
        {
            if (seq == null || string.IsNullOrEmpty(seq.Id) || _application.SceneManager == null)
                return;

            foreach (SeqAction action in seq.GetActions())
            {
                IAnimationUser animUser = action as IAnimationUser;
                if (animUser != null)
                {
                    AutoAnimationController controller = GetController(animUser.GetSceneObjectId());
                    if (controller != null)
                        controller.PreloadAnimation(seq, animUser.GetAnimation(), force);
                }

                IVisualStateUser stateUser = action as IVisualStateUser;
                if (stateUser != null)
                {
                    AutoAnimationController controller = GetController(stateUser.GetSceneObjectId());
                    if (controller != null)
                        controller.PreloadVisualState(seq, stateUser.GetVisualState(), force);
                }
            }
        }

        private void ReleaseSequence(ActionSequence seq)
        {
            if (seq == null || string.IsNullOrEmpty(seq.Id) || _application.SceneManager == null)
                return;

            foreach (SeqAction action in seq.GetActions())
            {
                string sceneObjectId = null;
                if (action is IAnimationUser)
                    sceneObjectId = (action as IAnimationUser).GetSceneObjectId();
                else if (action is IVisualStateUser)
                    sceneObjectId = (action as IVisualStateUser).GetSceneObjectId();

                AutoAnimationController controller = GetController(sceneObjectId);
                if (controller != null)
                    controller.ReleaseSequence(seq);
            }
        }

        private AutoAnimationController GetController(string sceneObjectId)
        {
            if (string.IsNullOrEmpty(sceneObjectId))
                return null;

            SceneObjectBase obj = _application.SceneManager.GetObject(sceneObjectId);
            if (obj == null || obj.GameObject == null)
                return null;

            return obj.GameObject.GetComponent<AutoAnimationController>();
        }
    }
}
