/*
 * Drives one butler dialogue topic through three entry actions. On activation the topic is
 * switched on, gets title01 and seq01, and its active property is written as the string "true".
 * Once spoken, it is switched off, the dialogue group goes back to default, and active becomes
 * "false". The inactive entry only switches it off. All three actions are handed out by name.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class topics_butler_top_a12_butler_auge_der_sphinx : LogicBase {
    	
		private void entry_active_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_auge_der_sphinx", true);
		    SetTopicTitle("topics_butler_top_a12_butler_auge_der_sphinx", "title01");
		    SetTopicSequence("topics_butler_top_a12_butler_auge_der_sphinx", "seq01");
		    // The value is passed as the string "true", not as the bool values that the task
		    // classes write.
		    SetProperty("topics_butler_top_a12_butler_auge_der_sphinx", "active", "true");
		}
    	
		private void entry_spoken_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_auge_der_sphinx", false);
		    SetDialogGroup("default");
		    SetProperty("topics_butler_top_a12_butler_auge_der_sphinx", "active", "false");
		}
    	
		private void entry_inactive_action(object eventdata) {
		    // Leaves the active property and the dialogue group as they are.
		    SetTopicActive("topics_butler_top_a12_butler_auge_der_sphinx", false);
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
