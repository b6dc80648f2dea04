/*
 * Runs the letter topic for the butler through activation, spoken and inactive entries. Activation
 * switches the topic on, sets title01 and seq01, and writes active as "true". The spoken entry
 * switches it off, resets the dialogue group to default and writes "false". The inactive entry
 * only switches the topic off.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class topics_butler_top_a12_butler_brief : LogicBase {
    	
		private void entry_active_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_brief", true);
		    SetTopicTitle("topics_butler_top_a12_butler_brief", "title01");
		    SetTopicSequence("topics_butler_top_a12_butler_brief", "seq01");
		    // The value is written as a string; the spoken entry later writes the string "false".
		    SetProperty("topics_butler_top_a12_butler_brief", "active", "true");
		}
    	
		private void entry_spoken_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_brief", false);
		    SetDialogGroup("default");
		    SetProperty("topics_butler_top_a12_butler_brief", "active", "false");
		}
    	
		private void entry_inactive_action(object eventdata) {
		    // Unlike the spoken entry, this touches neither the dialogue group nor the active
		    // property.
		    SetTopicActive("topics_butler_top_a12_butler_brief", false);
		}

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
