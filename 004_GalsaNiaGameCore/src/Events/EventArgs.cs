/*
 * Event data for three notifications: a sequence player or a dialog system becoming active or
 * inactive, and a change in the quest system's content. Each object is filled in its constructor,
 * and its private setters are not called anywhere else. Player and DialogSystem are typed as
 * object, so handlers cast them.
 */
using System;

namespace GalsaNia.Game.Core.Events
{
    public class SequencePlayerActiveChangedEventArgs : EventArgs
    {
        public object Player { get; private set; }
        public bool Active { get; private set; }

        public SequencePlayerActiveChangedEventArgs(object player, bool active)
        {
            Player = player;
            Active = active;
        }
    }

    public class DialogSystemActiveChangedEventArgs : EventArgs
    {
        public object DialogSystem { get; private set; }
        public bool Active { get; private set; }

        public DialogSystemActiveChangedEventArgs(object dialogSystem, bool active)
        {
            DialogSystem = dialogSystem;
            Active = active;
        }
    }

    public class QuestSystemContentChangedEventArgs : EventArgs
    {
        /// <summary>
        /// What changed: "quests", "slots", "hints" or "notes"
        /// </summary>
        public string ChangedContent { get; private set; }

        public QuestSystemContentChangedEventArgs(string changedContent)
        {
            ChangedContent = changedContent;
        }
    }
}
