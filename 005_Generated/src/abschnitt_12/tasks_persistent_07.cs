/*
 * Tracks four task facts for tasks_persistent_07, each stored both as a boolean property and as a
 * persistence flag of the same name. Four transition actions each set one property to true and add
 * its flag; none of them clears anything. transition_undefined1_action rebuilds the properties
 * from whichever flags are present. Actions are found by name through GetActionDelegate, and there
 * are no conditions.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class tasks_persistent_07 : LogicBase {
    	
		private void transition_transition_action(object eventdata) {
		    // The property and flag names must match, because the restore action looks up each
		    // flag by the property's name.
		    SetProperty("tasks_persistent_07", "projektil_untersucht", true);
		    AddPersistenceFlag("projektil_untersucht");
		}
    	
		private void transition_transition1_action(object eventdata) {
		    SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
		    AddPersistenceFlag("tagebuch_gelesen");
		}
    	
		private void transition_transition2_action(object eventdata) {
		    SetProperty("tasks_persistent_07", "notiz_gefunden", true);
		    AddPersistenceFlag("notiz_gefunden");
		}
    	
		private void transition_undefined_action(object eventdata) {
		    SetProperty("tasks_persistent_07", "tonband_gehoert", true);
		    AddPersistenceFlag("tonband_gehoert");
		}
    	
		private void transition_undefined1_action(object eventdata) {
		    // Sets a property to true only where its flag exists and never writes false. For
		    // example, if only notiz_gefunden is flagged, only that property is set.
		    if (HasPersistenceFlag("tonband_gehoert"))
		        SetProperty("tasks_persistent_07", "tonband_gehoert", true);
		    if (HasPersistenceFlag("projektil_untersucht"))
		        SetProperty("tasks_persistent_07", "projektil_untersucht", true);
		    if (HasPersistenceFlag("notiz_gefunden"))
		        SetProperty("tasks_persistent_07", "notiz_gefunden", true);
		    if (HasPersistenceFlag("tagebuch_gelesen"))
		        SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
		}

		/// <summary>
		/// Unknown or null names return null, and each call wraps a new delegate.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
                case "transition_transition2_action":
                    return new ActionDelegate(transition_transition2_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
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
