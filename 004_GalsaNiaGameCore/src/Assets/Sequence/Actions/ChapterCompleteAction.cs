/*
 * An instant action that has no settings, registered as ChapterCompleteAction.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("ChapterCompleteAction")]
    public class ChapterCompleteAction : InstantAction
    {
        public override string Type
        {
            get { return "ChapterCompleteAction"; }
        }

        public ChapterCompleteAction()
        {
        
        }

		/// <summary>
		/// Both overrides are empty and skip their base calls, so no attributes, not even the base
		/// ones, are read or written.
		/// </summary>
		public override void FromXml(XmlNode node) { }
		public override void ToXml(XmlElement node) { }
	}
}
