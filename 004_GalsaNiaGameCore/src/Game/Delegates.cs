using System;
using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Handler of the avatar view's MovementComplete event
    /// </summary>
    public delegate void MoveCompleteHandler(MovementResult result);

    /// <summary>
    /// Handler of the logger's asset messages
    /// </summary>
    public delegate void AssetMessageEventHandler(object sender, AssetMessageEventArgs e);

    /// <summary>
    /// Outcome of a movement of the avatar view
    /// </summary>
    public enum MovementResult
    {
        Reached,
        Aborted,
        Failed
    }

    /// <summary>
    /// The view moving the avatar character in the scene
    /// </summary>
    public interface IAvatarView
    {
        event MoveCompleteHandler MovementComplete;

        /// <summary>
        /// Raised while moving with the distance still to go
        /// </summary>
        event Action<float> MovementProgress;

        void SetCharacter(Character character);

        void Stop();

        void MoveToInteractionTarget(Asset target, float maxDistance);

        void MoveToPosition(string positionId);

        void MoveToPosition(MovePosition pos);

        void MoveCloseToPosition(MovePosition pos);

        void MoveDirectly();
    }

    /// <summary>
    /// Gets told when the sequence player starts and finishes a sequence
    /// </summary>
    public interface ISequencePlayerLogger
    {
        void SequenceStarted(ActionSequence seq, int channel);

        void SequenceDone(ActionSequence seq, int channel);
    }
}
