/*
 * Turns one butler dialogue topic on and off. Activation switches the topic on and selects title01
 * and seq01. After the topic is spoken, it is switched off, the dialogue group is reset to
 * default, and active is written as "false". Both actions are looked up by exact name.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class topics_butler_top_a12_butler_baronin : LogicBase {
    	
		private void entry_active_action(object eventdata) {
		    // No active property is written here, so it keeps its earlier value until the spoken
		    // entry sets it to "false".
		    SetTopicActive("topics_butler_top_a12_butler_baronin", true);
		    SetTopicTitle("topics_butler_top_a12_butler_baronin", "title01");
		    SetTopicSequence("topics_butler_top_a12_butler_baronin", "seq01");
		}
    	
		private void entry_spoken_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_baronin", false);
		    SetDialogGroup("default");
		    SetProperty("topics_butler_top_a12_butler_baronin", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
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
