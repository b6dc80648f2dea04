/*
 * Activates and closes the wie_geht_es_weiter butler topic. Activation turns it on with title01
 * and seq01. After it is spoken, it is turned off, the dialogue group returns to default, and
 * active becomes "false".
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class topics_butler_top_a12_butler_wie_geht_es_weiter : LogicBase {
    	
		private void entry_active_action(object eventdata) {
		    // This topic's name is what the zugueberfall sequence condition compares against
		    // GetPreviousTopic, so renaming it changes that condition's result.
		    SetTopicActive("topics_butler_top_a12_butler_wie_geht_es_weiter", true);
		    SetTopicTitle("topics_butler_top_a12_butler_wie_geht_es_weiter", "title01");
		    // Unlike some sibling topics, activation does not write the active property.
		    SetTopicSequence("topics_butler_top_a12_butler_wie_geht_es_weiter", "seq01");
		}
    	
		private void entry_spoken_action(object eventdata) {
		    SetTopicActive("topics_butler_top_a12_butler_wie_geht_es_weiter", false);
		    SetDialogGroup("default");
		    SetProperty("topics_butler_top_a12_butler_wie_geht_es_weiter", "active", "false");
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
