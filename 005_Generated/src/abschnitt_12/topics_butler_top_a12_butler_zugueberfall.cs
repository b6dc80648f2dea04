/*
 * Drives the butler's zugueberfall topic through activation, spoken and inactive entries.
 * Activation switches it on, sets title01 and seq01, and writes active as the string "true". Once
 * spoken, the topic is switched off, the dialogue group reverts to default, and active is written
 * as "false". The inactive entry only switches the topic off.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class topics_butler_top_a12_butler_zugueberfall : LogicBase {
    	
		private void entry_active_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_zugueberfall", true);
		    SetTopicTitle("topics_butler_top_a12_butler_zugueberfall", "title01");
		    SetTopicSequence("topics_butler_top_a12_butler_zugueberfall", "seq01");
		    // Written as text; the task classes write bool values instead.
		    SetProperty("topics_butler_top_a12_butler_zugueberfall", "active", "true");
		}
    	
		private void entry_spoken_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_zugueberfall", false);
		    SetDialogGroup("default");
		    SetProperty("topics_butler_top_a12_butler_zugueberfall", "active", "false");
		}
    	
		private void entry_inactive_action(object eventdata) {
		    // Leaves the active property and the dialogue group unchanged.
		    SetTopicActive("topics_butler_top_a12_butler_zugueberfall", false);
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
