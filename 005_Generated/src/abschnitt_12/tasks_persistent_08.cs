/*
 * Offers one action that sets the boolean property tonband_gehoert on tasks_persistent_08 to true.
 * It is reachable by name through GetActionDelegate, and there are no conditions.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class tasks_persistent_08 : LogicBase {
    	
		private void transition_transition_action(object eventdata) {
		    // Only the property is written here; no persistence flag is added.
		    SetProperty("tasks_persistent_08", "tonband_gehoert", true);
		}

		public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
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
