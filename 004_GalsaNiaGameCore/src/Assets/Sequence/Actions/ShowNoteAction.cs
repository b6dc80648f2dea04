/*
 * An instant sequence action that reveals one notebook note. Start passes the stored note id to
 * the quest system of the action's context, and the id travels in the noteId attribute.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Reveals a note of the notebook.
    /// </summary>
    [ActionType("ShowNoteAction")]
    public class ShowNoteAction : InstantAction
    {
        string noteId;
        public string NoteId
        {
            get { return noteId; }
            set { noteId = value; }
        }

        public override string Type
        {
            get { return "ShowNoteAction"; }
        }

        public ShowNoteAction()
        {

        }

        protected override void Start()
        {
            context.QuestSystem.ShowNote(NoteId);
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["noteId"] != null)
                this.NoteId = node.Attributes["noteId"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            // Writes its own attribute before the base ones; the order has no effect on reading,
            // since FromXml looks each attribute up by name.
            node.SetAttribute("noteId", this.NoteId);
            base.ToXml(node);
        }
    }
}
