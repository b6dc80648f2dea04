/*
 * Moves the avatar to a named position and finishes when the avatar stops moving. Start halts any
 * current motion, subscribes to StopMoving and issues the move; the handler marks the action done
 * and unsubscribes itself. The position id is kept in the positionId attribute.
 */
using System;
using System.Xml;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("MoveToPositionAction")]
    [ActionCategory("MoveTo")]
    public class MoveToPositionAction : BaseMoveToAction
    {
        string position;

        /// <summary>
        /// The Position to move to
        /// </summary>
        public string Position
        {
            get { return position; }
            set { position = value; }
        }

        public override string Type
        {
            get { return "MoveToPositionAction"; }
        }

        public MoveToPositionAction()
        {
        }

        public MoveToPositionAction(Location pos)
        {
        }

        protected override void Start()
        {
            // The avatar is stopped before the handler is attached, so a stop event raised by this
            // call cannot mark the action done.
            context.Avatar.Stop();
            context.Avatar.StopMoving += new EventHandler(OnAvatarStopMoving);
            context.Avatar.MoveToPosition(Position);
        }

        void OnAvatarStopMoving(object sender, EventArgs e)
        {
            Done = true;
            // An equal delegate for the same method and instance removes the handler added in
            // Start, so later stops do not reach this action.
            context.Avatar.StopMoving -= new EventHandler(OnAvatarStopMoving);
        }

        public override void Skip()
        {
            //called before finished; can't skip.
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // Without positionId the current Position is kept, which is null on a fresh instance.
            if (node.Attributes["positionId"] != null)
                Position = node.Attributes["positionId"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // Always written, even if no position was set.
            node.SetAttribute("positionId", Position);
        }
    }
}
