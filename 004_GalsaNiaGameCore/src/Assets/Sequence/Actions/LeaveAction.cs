/*
 * Moves the avatar toward the item targeted by the owning sequence and finishes when the avatar
 * comes within one unit or stops moving. Start subscribes to the avatar's progress and stop
 * events, and SetDone removes both handlers and stops the avatar whichever event came first.
 * Without an owner sequence or target item the action is done at once.
 */
using System;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    internal class LeaveAction : BaseMoveToAction
    {
        /// <summary>
        /// The arrival distance, in the units MovementProgress reports; only values from 0 up to
        /// just below this count.
        /// </summary>
        float _closeEnough = 1f;
        bool skipable;
        public bool Skipable
        {
            get { return skipable; }
            set { skipable = value; }
        }

        public override string Type
        {
            get { return "LeaveAction"; }
        }

        public LeaveAction()
        {
            Skipable = true;
        }

        protected override void Start()
        {
            if(OwnerSequence == null || OwnerSequence.TargetItem == null) //in case an old quest calls for a leave seqence, although on a new quest
            {
                Done = true;
                return;
            }

            // The as cast gives null when the referenced asset is not an ItemAsset.
            ItemAsset exitItem = OwnerSequence.TargetItem.ReferencedAsset as ItemAsset;
            // Stopping first ends any movement in progress before the handlers are attached.
            context.Avatar.Stop();
            context.Avatar.StopMoving += new EventHandler(OnAvatarStopMoving);
            context.Avatar.View.MovementProgress += OnAvatarMoving;
            context.Avatar.MoveToTarget(exitItem, 0.3f);
        }

        private void OnAvatarMoving(float distanceToTarget)
        {
            // For example, 0.5 finishes the action, while 1.0 and -1 do not.
            if (distanceToTarget < _closeEnough && distanceToTarget >= 0f)
            {
                SetDone();
            }
        }

        void OnAvatarStopMoving(object sender, EventArgs e)
        {
            SetDone();
        }

        void SetDone()
        {
            Done = true;
            context.Avatar.View.MovementProgress -= OnAvatarMoving;
            // A new delegate for the same method and instance compares equal, so this removes the
            // handler added in Start.
            context.Avatar.StopMoving -= new EventHandler(OnAvatarStopMoving);
            context.Avatar.Stop();
        }

        /// <summary>
        /// With Skipable false, skipping does nothing; the constructor sets it to true.
        /// </summary>
        public override void Skip()
        {
            if(Skipable) context.Avatar.Stop();
        }
    }
}
