/*
 * Ties the controlled Character to an optional view that carries out movement. Switching
 * characters parks the old character's scene puppet at an inactive position, marks the new
 * character's location as "avatar" and removes its puppet from its scene. A move request sets the
 * moving flag, sends "character.Move" to the character's logic and raises StartMoving. Completion
 * reported by the view, or an immediate stop when there is no view, sends "character.Moved" and
 * raises StopMoving.
 */
using System;
using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Game
{
    public class Avatar
    {
        private IAvatarView _view;
        private Character _character;

        public IAvatarView View
        {
            set
            {
                // The MovementComplete subscription moves with the view, so only the current view
                // can end a move; the new view first receives the current character.
                if (_view == value) return;
                if (_view != null) _view.MovementComplete -= new MoveCompleteHandler(this.OnMovementComplete);
                _view = value;
                if (_view != null)
                {
                    _view.SetCharacter(_character);
                    _view.MovementComplete += new MoveCompleteHandler(this.OnMovementComplete);
                }
            }
            get
            {
                return _view;
            }
        }

        public Character Character
        {
            set
            {
                if (_character == value) return;
                if (_character != null)
                {
                    Scene scene = _character.GetCurrentScene();
                    if (scene != null)
                    {
                        Puppet pp = scene.CurrentState.GetPuppetByItemId(_character.Id, true);
                        // The location id is built from the character id, so id "hero" gives
                        // "positions_inactive_pc_hero".
                        pp.LocationId = "positions_inactive_pc_" + _character.Id;
                    }
                }
                _character = value;
                if (_character != null)
                    _character.CurrentState.CurrentLocation = "avatar";
                if (_view != null) _view.SetCharacter(_character);
                if (_character != null)
                {
                    Scene scene = _character.GetCurrentScene();
                    // The incoming character's puppet is removed from its current scene after its
                    // location is set to "avatar".
                    if (scene != null)
                        scene.CurrentState.RemovePuppet(scene.CurrentState.GetPuppetByItemId(_character.Id, false));
                }
            }
            get
            {
                return _character;
            }
        }

        private bool _moving = false;
        public bool IsMoving { get { return this._moving; } }
        public event EventHandler StartMoving;
        private void StartMove()
        {
            // Repeated requests while already moving send no second "character.Move" and no second
            // StartMoving; a Character must be set, since it is dereferenced here.
            if (!_moving)
            {
                _moving = true;
                if(Character.Logic != null)
                    this.Character.Logic.Send("character.Move", null);
                if (this.StartMoving != null) StartMoving(this, null);
            }
        }
        public event EventHandler StopMoving;
        private void StopMove()
        {
            if (_moving)
            {
                _moving = false;
                if(Character.Logic != null)
                    this.Character.Logic.Send("character.Moved", null);
                if (this.StopMoving != null) StopMoving(this, null);
            }
        }
        private void OnMovementComplete(MovementResult e)
        {
            this.StopMove();
        }

        /// <summary>
        /// With a view, the move ends only when the view reports MovementComplete; without one, the
        /// moving state ends directly.
        /// </summary>
        public void Stop()
        {
            if (_view != null)
                _view.Stop();
            else
                this.StopMove();
        }
        public void MoveToTarget(Asset target, float maxDistance)
        {
            // Every Move method follows this pattern, and without a view, both messages and both
            // events fire back to back.
            this.StartMove();
            if (_view != null)
                _view.MoveToInteractionTarget(target, maxDistance);
            else
                this.StopMove();
        }
        public void MoveToPosition(String positionId)
        {
            this.StartMove();
            if (_view != null)
                _view.MoveToPosition(positionId);
            else
                this.StopMove();
        }
        public void MoveToPosition(MovePosition pos)
        {
            this.StartMove();
            if (_view != null)
                _view.MoveToPosition(pos);
            else
                this.StopMove();
        }
        public void MoveCloseToPosition(MovePosition pos)
        {
            this.StartMove();
            if (_view != null)
                _view.MoveCloseToPosition(pos);
            else
                this.StopMove();
        }
        public void MoveDirectly()
        {
            this.StartMove();
            if (_view != null)
                _view.MoveDirectly();
            else
                this.StopMove();
        }
    }
}
