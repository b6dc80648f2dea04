/*
 * Manages the butler's farewell topic through three entry actions. Activation switches the topic
 * on, selects title01 and seq01, and records active as "true". Once spoken, the topic is switched
 * off, the dialogue group is reset to default, and active is set to "false". The inactive entry
 * switches the topic off and changes nothing else.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class topics_butler_top_a12_butler_verabschieden : LogicBase {
    	
		private void entry_active_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_verabschieden", true);
		    SetTopicTitle("topics_butler_top_a12_butler_verabschieden", "title01");
		    SetTopicSequence("topics_butler_top_a12_butler_verabschieden", "seq01");
		    // The property value is the string "true", not a boolean.
		    SetProperty("topics_butler_top_a12_butler_verabschieden", "active", "true");
		}
    	
		private void entry_spoken_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_verabschieden", false);
		    SetDialogGroup("default");
		    SetProperty("topics_butler_top_a12_butler_verabschieden", "active", "false");
		}
    	
		private void entry_inactive_action(object eventdata) {
		    // The dialogue group and the active property are not reset here; only the spoken entry
		    // does that.
		    SetTopicActive("topics_butler_top_a12_butler_verabschieden", false);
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
