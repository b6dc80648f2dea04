/*
 * Activates and closes one butler dialogue topic. On activation it switches the topic on and
 * chooses title01 and seq01. After it is spoken, it switches the topic off, returns the dialogue
 * group to default and writes active as "false". Actions are found by exact name.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class topics_butler_top_a12_butler_verletzte : LogicBase {
    	
		private void entry_active_action(object eventdata) {
		    // No active property is set on activation; only the spoken entry writes it.
		    SetTopicActive("topics_butler_top_a12_butler_verletzte", true);
		    SetTopicTitle("topics_butler_top_a12_butler_verletzte", "title01");
		    SetTopicSequence("topics_butler_top_a12_butler_verletzte", "seq01");
		}
    	
		private void entry_spoken_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_verletzte", false);
		    SetDialogGroup("default");
		    SetProperty("topics_butler_top_a12_butler_verletzte", "active", "false");
		}

		/// <summary>
		/// No inactive entry exists here, so a request for entry_inactive_action returns null.
		/// </summary>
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
