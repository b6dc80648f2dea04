/*
 * Controls the butler topic treffpunkt_venedig with three entry actions. Activating it switches
 * the topic on, picks title01 and sequence seq01, and sets active to the string "true". After it
 * is spoken, the topic goes off, the dialogue group returns to default, and active becomes
 * "false". Going inactive only switches the topic off.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class topics_butler_top_a12_butler_treffpunkt_venedig : LogicBase {
    	
		private void entry_active_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_treffpunkt_venedig", true);
		    SetTopicTitle("topics_butler_top_a12_butler_treffpunkt_venedig", "title01");
		    SetTopicSequence("topics_butler_top_a12_butler_treffpunkt_venedig", "seq01");
		    // Stored as text, not as a bool, matching the "false" that the spoken entry writes.
		    SetProperty("topics_butler_top_a12_butler_treffpunkt_venedig", "active", "true");
		}
    	
		private void entry_spoken_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_treffpunkt_venedig", false);
		    SetDialogGroup("default");
		    SetProperty("topics_butler_top_a12_butler_treffpunkt_venedig", "active", "false");
		}
    	
		private void entry_inactive_action(object eventdata) {
		    // The active property is left unchanged, so it may still read "true" after this runs.
		    SetTopicActive("topics_butler_top_a12_butler_treffpunkt_venedig", false);
		}

		/// <summary>
		/// Unknown or null names return null instead of throwing.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
            }
            return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            }
            return null;
		}
	}
}
