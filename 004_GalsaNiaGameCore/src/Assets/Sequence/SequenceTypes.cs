using System;
using System.Collections.Generic;

namespace GalsaNia.Game.Core.Assets.Sequence
{
    /// <summary>
    /// When a trigger fires: on an event of its input action (start, done, success, failure),
    /// after a delay, or on a named sequence event.
    /// </summary>
    public enum TriggerType
    {
        Invalid,
        OnStart,
        OnDone,
        OnSuccess,
        OnFailed,
        Delayed,
        Event
    }

    /// <summary>
    /// Thrown when the stored structure of a sequence does not fit its actions
    /// </summary>
    public class KapeStructureException : Exception
    {
        public KapeStructureException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Editor data of a sequence: the data of each of its actions
    /// </summary>
    public interface IActionSequenceMeta
    {
        /// <summary>
        /// The data of the action with the given id, created if missing
        /// </summary>
        ISeqActionMeta GetAction(string actionId);

        void RemoveAction(string actionId);
    }

    /// <summary>
    /// Editor data of an action: e.g. the events of an animation with their times in seconds
    /// </summary>
    public interface ISeqActionMeta
    {
        Dictionary<string, float> Events { get; }
    }
}
