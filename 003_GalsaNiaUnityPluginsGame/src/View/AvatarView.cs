using System;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View
{
    /// <summary>
    /// The avatar's view in the scene: carries out the game core's move requests on the scene
    /// character of the current avatar and reports their end (MovementComplete) and, while
    /// moving, the remaining distance (MovementProgress). It hooks itself into every game context
    /// as the avatar's view.
    /// </summary>
    [RequireApplicationComponent(typeof(SceneManager))]
    public class AvatarView : AbstractApplicationComponent, IAvatarView
    {
        /// <summary>
        /// Tolerance in world units for moves to a clicked point: small, but not zero, since zero
        /// asks the motion for exact target matching.
        /// </summary>
        private const float MOVE_TOLERANCE = 0.1f;

        /// <summary>
        /// Tolerance for moves close to a point; above the facing limit, so the avatar also ends
        /// up facing the point.
        /// </summary>
        private const float CLOSE_TOLERANCE = 1.0f;

        public event MoveCompleteHandler MovementComplete;
        public event Action<float> MovementProgress;

        private Character _character = null;

        /// <summary>
        /// Counts the moves; a completion reported for an earlier move is ignored.
        /// </summary>
        private int _moveId = 0;
        private bool _moving = false;

        public AvatarView(AbstractGameApplication application) : base(application)
        {
        }

        /// <summary>
        /// The scene object of the avatar character in the loaded scene; null while there is none.
        /// </summary>
        public SceneCharacter SceneCharacter
        {
            get
            {
                if (_character == null)
                    return null;
                return Application.SceneManager.GetCharacter(_character);
            }
        }

        #region AbstractApplicationComponent

        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);

            if (oldContext != null && oldContext.Avatar.View == this)
                oldContext.Avatar.View = null;

            if (newContext != null)
                newContext.Avatar.View = this;
            else
                SetCharacter(null);
        }

        public override void OnUpdate()
        {
            if (!_moving || MovementProgress == null)
                return;

            SceneCharacter character = SceneCharacter;
            if (character != null)
                MovementProgress(character.DistanceToTarget);
        }

        /// <summary>
        /// The level holding the character is left, so a running move ends as aborted.
        /// </summary>
        public override void OnSceneChange(SceneChangeRequest request)
        {
            if (_moving)
                Complete(_moveId, MovementResult.Aborted);
        }

        #endregion

        #region IAvatarView

        public void SetCharacter(Character character)
        {
            if (_character == character)
                return;

            if (_moving)
                Stop();
            _character = character;
        }

        /// <summary>
        /// Always reports MovementComplete (Aborted), also when nothing was moving, since the avatar
        /// waits for it.
        /// </summary>
        public void Stop()
        {
            int id = NextMove();

            SceneCharacter character = SceneCharacter;
            if (character != null)
                character.StopMove();

            Complete(id, MovementResult.Aborted);
        }

        /// <summary>
        /// Walks to the target's "MoveTarget" point, or to the target object itself when it has
        /// none, until within maxDistance.
        /// </summary>
        public void MoveToInteractionTarget(Asset target, float maxDistance)
        {
            int id = NextMove();
            SceneCharacter character = SceneCharacter;

            if (character == null || target == null)
            {
                Complete(id, MovementResult.Failed);
                return;
            }

            Vector3 position;
            GameObject moveTarget = Application.SceneManager.FindMoveTargetByAssetId(target.Id);
            if (moveTarget != null)
            {
                position = moveTarget.transform.position;
            }
            else
            {
                SceneObjectBase targetObject = Application.SceneManager.GetObject(target.Id);
                if (targetObject == null)
                {
                    Complete(id, MovementResult.Failed);
                    return;
                }
                position = targetObject.GameObject.transform.position;
            }

            character.MoveTo(position, maxDistance, result => OnMoveDone(id, result));
        }

        /// <summary>
        /// Walks to the "MoveTarget" point of a position asset and takes its rotation.
        /// </summary>
        public void MoveToPosition(string positionId)
        {
            int id = NextMove();
            SceneCharacter character = SceneCharacter;
            GameObject target = character == null ? null : Application.SceneManager.FindMoveTargetByAssetId(positionId);

            if (target == null)
            {
                Complete(id, MovementResult.Failed);
                return;
            }

            character.MoveTo(target.transform.position, 0, target.transform.rotation, 0, result => OnMoveDone(id, result));
        }

        public void MoveToPosition(MovePosition pos)
        {
            MoveToPoint(pos, MOVE_TOLERANCE);
        }

        public void MoveCloseToPosition(MovePosition pos)
        {
            MoveToPoint(pos, CLOSE_TOLERANCE);
        }

        /// <summary>
        /// Hands the avatar to the controller stick until the direct motion ends.
        /// </summary>
        public void MoveDirectly()
        {
            int id = NextMove();
            SceneCharacter character = SceneCharacter;

            if (character == null)
            {
                Complete(id, MovementResult.Failed);
                return;
            }

            character.MoveDirectly(result => OnMoveDone(id, result));
        }

        #endregion

        private void MoveToPoint(MovePosition pos, float tolerance)
        {
            int id = NextMove();
            SceneCharacter character = SceneCharacter;

            if (character == null)
            {
                Complete(id, MovementResult.Failed);
                return;
            }

            character.MoveTo(new Vector3(pos.X, pos.Y, pos.Z), tolerance, result => OnMoveDone(id, result));
        }

        /// <summary>
        /// Starts a new move; completions of the moves before are ignored from now on.
        /// </summary>
        private int NextMove()
        {
            _moveId++;
            _moving = true;
            return _moveId;
        }

        private void OnMoveDone(int id, ApplicationActionResult result)
        {
            switch (result)
            {
                case ApplicationActionResult.Success:
                    Complete(id, MovementResult.Reached);
                    break;
                case ApplicationActionResult.Canceled:
                    Complete(id, MovementResult.Aborted);
                    break;
                default:
                    Complete(id, MovementResult.Failed);
                    break;
            }
        }

        private void Complete(int id, MovementResult result)
        {
            if (id != _moveId || !_moving)
                return;

            _moving = false;
            if (MovementComplete != null)
                MovementComplete(result);
        }
    }
}
