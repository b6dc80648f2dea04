using System;
using System.Collections.Generic;
using System.Xml;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Events;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Keeps the notebook of the game: the quests with their slots and hints, and the notes.
    /// Scripts and sequence actions change it, the notebook view reads it page by page. All
    /// data lives in the game state's questlog element, so a save holds it.
    /// </summary>
    public class QuestSystem : GameComponent
    {
        /// <summary>
        /// Number of entries on one page of the notebook's index
        /// </summary>
        public const int INDEX_ENTRIES_PER_PAGE = 10;

        public event EventHandler<QuestSystemContentChangedEventArgs> ContentChanged;

        private QuestlogState state;

        public QuestSystem(GameContext context)
            : base(context)
        {
        }

        public void Start(GameContext gameContext)
        {
            state = gameContext.GameState.GetQuestLogState();
        }

        public void Stop()
        {
            state = null;
        }

        /// <summary>
        /// Seeds an empty questlog with the chapter's default notebook (its quest and note
        /// elements). A questlog that already has content is left as it is.
        /// </summary>
        public void InitDefaultData(XmlDocument notebook)
        {
            if (notebook == null || notebook.DocumentElement == null)
                return;

            if (state.IsEmpty)
            {
                state.Import(notebook.DocumentElement);
                RaiseContentChanged("quests");
            }
        }

        #region quests, slots and hints
        public void ActivateQuest(string questId)
        {
            if (QuestlogState.SetFlag(state.GetQuest(questId, true), "active", true, false))
                RaiseContentChanged("quests");
        }

        /// <summary>
        /// Makes the slot visible
        /// </summary>
        /// <returns>true if the slot was hidden before</returns>
        public bool ShowQuestSlot(string questId, string slotId)
        {
            bool changed = QuestlogState.SetFlag(state.GetSlot(questId, slotId, true), "visible", true, false);
            if (changed)
                RaiseContentChanged("slots");
            return changed;
        }

        public void HideQuestSlot(string questId, string slotId)
        {
            if (QuestlogState.SetFlag(state.GetSlot(questId, slotId, true), "visible", false, false))
                RaiseContentChanged("slots");
        }

        public void EnableQuestSlot(string questId, string slotId)
        {
            if (QuestlogState.SetFlag(state.GetSlot(questId, slotId, true), "enabled", true, true))
                RaiseContentChanged("slots");
        }

        /// <summary>
        /// A disabled slot is not shown in the notebook, whether visible or not
        /// </summary>
        public void DisableQuestSlot(string questId, string slotId)
        {
            if (QuestlogState.SetFlag(state.GetSlot(questId, slotId, true), "enabled", false, true))
                RaiseContentChanged("slots");
        }

        public void ShowQuestSlotHint(string questId, string slotId, string hintId)
        {
            if (QuestlogState.SetFlag(state.GetHint(questId, slotId, hintId, true), "visible", true, false))
                RaiseContentChanged("hints");
        }

        /// <summary>
        /// An enabled hint can be bought by the player through GetNextHint
        /// </summary>
        public void EnableQuestSlotHint(string questId, string slotId, string hintId)
        {
            if (QuestlogState.SetFlag(state.GetHint(questId, slotId, hintId, true), "enabled", true, false))
                RaiseContentChanged("hints");
        }

        public void DisableQuestSlotHint(string questId, string slotId, string hintId)
        {
            if (QuestlogState.SetFlag(state.GetHint(questId, slotId, hintId, true), "enabled", false, false))
                RaiseContentChanged("hints");
        }

        /// <summary>
        /// Reveals the next enabled, not yet visible hint of the slot shown as the given element
        /// on the given quest page
        /// </summary>
        /// <returns>true if a hint was revealed</returns>
        public bool GetNextHint(int index, string elementId)
        {
            List<XmlElement> quests = state.GetActiveQuests();
            if (string.IsNullOrEmpty(elementId) || index < 0 || index >= quests.Count)
                return false;

            foreach (XmlElement slot in GetShownSlots(quests[index]))
            {
                if (slot.GetAttribute("id") != elementId)
                    continue;

                foreach (XmlNode node in slot.SelectNodes("hint"))
                {
                    XmlElement hint = node as XmlElement;
                    if (QuestlogState.GetFlag(hint, "enabled", false) && !QuestlogState.GetFlag(hint, "visible", false))
                    {
                        QuestlogState.SetFlag(hint, "visible", true, false);
                        RaiseContentChanged("hints");
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region notes
        /// <summary>
        /// Makes the note visible
        /// </summary>
        /// <returns>true if the note was hidden before</returns>
        public bool ShowNote(string noteId)
        {
            bool changed = QuestlogState.SetFlag(state.GetNote(noteId, true), "visible", true, false);
            if (changed)
                RaiseContentChanged("notes");
            return changed;
        }
        #endregion

        /// <summary>
        /// Removes a slot, hint or note element of the questlog; content names what changed
        /// </summary>
        public void RemoveEntry(XmlElement element, string content)
        {
            if (element == null)
                return;
            element.ParentNode.RemoveChild(element);
            RaiseContentChanged(content);
        }

        #region notebook pages
        /// <summary>
        /// True if the section has an entry (or for the index, a page) with the given number
        /// </summary>
        public bool HasPage(QuestlogState.State section, int index)
        {
            if (index < 0 || state == null)
                return false;

            switch (section)
            {
                case QuestlogState.State.Index:
                    return index * INDEX_ENTRIES_PER_PAGE < GetIndexEntries().Count;
                case QuestlogState.State.Notes:
                    return index < state.GetVisibleNotes().Count;
                case QuestlogState.State.Secrets:
                    return index < state.GetActiveQuests().Count;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The index entries of the given index page; the array always has
        /// INDEX_ENTRIES_PER_PAGE places, unused ones are null
        /// </summary>
        public QuestlogState.Index[] GetIndices(int index)
        {
            QuestlogState.Index[] result = new QuestlogState.Index[INDEX_ENTRIES_PER_PAGE];
            List<QuestlogState.Index> entries = GetIndexEntries();

            for (int i = 0; i < INDEX_ENTRIES_PER_PAGE; i++)
            {
                int entry = index * INDEX_ENTRIES_PER_PAGE + i;
                if (entry >= 0 && entry < entries.Count)
                    result[i] = entries[entry];
            }

            return result;
        }

        /// <summary>
        /// Html lines of the visible note with the given number: its title, then its texts
        /// </summary>
        public string[] GetNotes(int index)
        {
            List<XmlElement> notes = state.GetVisibleNotes();
            if (index < 0 || index >= notes.Count)
                return new string[0];

            List<string> lines = new List<string>();
            lines.Add(string.Format("<h1>{0}</h1>", Resolve(QuestlogState.GetTitle(notes[index]))));
            foreach (string text in QuestlogState.GetTexts(notes[index]))
                lines.Add(string.Format("<p>{0}</p>", Resolve(text)));

            return lines.ToArray();
        }

        /// <summary>
        /// Html lines of the active quest with the given number: its title, then each shown slot
        /// (as an element with the slot's id) followed by its visible hints
        /// </summary>
        public string[] GetQuestSlots(int index)
        {
            List<XmlElement> quests = state.GetActiveQuests();
            if (index < 0 || index >= quests.Count)
                return new string[0];

            List<string> lines = new List<string>();
            lines.Add(string.Format("<h1>{0}</h1>", Resolve(QuestlogState.GetTitle(quests[index]))));

            foreach (XmlElement slot in GetShownSlots(quests[index]))
            {
                lines.Add(string.Format("<p id={0}>{1}</p>", slot.GetAttribute("id"), string.Join(" ", QuestlogState.GetTexts(slot).ConvertAll(Resolve).ToArray())));

                foreach (XmlNode node in slot.SelectNodes("hint"))
                {
                    XmlElement hint = node as XmlElement;
                    if (QuestlogState.GetFlag(hint, "visible", false))
                        lines.Add(string.Format("<p>{0}</p>", Resolve(hint.InnerText)));
                }
            }

            return lines.ToArray();
        }
        #endregion

        private List<XmlElement> GetShownSlots(XmlElement quest)
        {
            List<XmlElement> result = new List<XmlElement>();
            foreach (XmlElement slot in state.GetVisibleSlots(quest))
            {
                if (QuestlogState.GetFlag(slot, "enabled", true))
                    result.Add(slot);
            }
            return result;
        }

        private List<QuestlogState.Index> GetIndexEntries()
        {
            List<QuestlogState.Index> entries = new List<QuestlogState.Index>();

            List<XmlElement> notes = state.GetVisibleNotes();
            for (int i = 0; i < notes.Count; i++)
                entries.Add(new QuestlogState.Index(Resolve(QuestlogState.GetTitle(notes[i])), "notes", i));

            List<XmlElement> quests = state.GetActiveQuests();
            for (int i = 0; i < quests.Count; i++)
                entries.Add(new QuestlogState.Index(Resolve(QuestlogState.GetTitle(quests[i])), "secrets", i));

            return entries;
        }

        /// <summary>
        /// Notebook texts are given directly or as the id of a text asset, which gives its content
        /// </summary>
        private static string Resolve(string text)
        {
            TextAsset asset = PoolManager.Instance.GetAssetById(text) as TextAsset;
            return asset != null ? asset.Content : text;
        }

        private void RaiseContentChanged(string content)
        {
            if (ContentChanged != null)
                ContentChanged(this, new QuestSystemContentChangedEventArgs(content));
        }
    }
}
