/*
 * Supplies one named action that sends zug_abfahrt to the scenes_a12_bahnhof asset.
 * GetActionDelegate returns it by exact name, and no conditions exist.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class sequences_schaffner_talk_mit : LogicBase {
    	
		private void seqaction_23_action(object eventdata) {
		    // The third argument is null, and the incoming eventdata is not passed on.
		    SendToAsset("scenes_a12_bahnhof", "zug_abfahrt", null);
		}

		public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "seqaction_23_action":
                    return new ActionDelegate(seqaction_23_action);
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
