/*
 * Keeps six yes/no task facts for tasks_persistent_01 in step with persistence flags of the same
 * names. Seven transition actions each write one property and add or remove the matching flag, so
 * the property and its flag change together. transition_undefined6_action works the other way
 * round: it reads the flags and sets each matching property to true. Callers fetch actions by name
 * through GetActionDelegate, and this class has no conditions.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class tasks_persistent_01 : LogicBase {
    	
		private void transition_undefined_action(object eventdata) {
		    // The property and the flag share the name brieftasche_gefunden. Keep them identical,
		    // because the restore action checks the flag under this name.
		    SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
		    AddPersistenceFlag("brieftasche_gefunden");
		}
    	
		private void transition_undefined1_action(object eventdata) {
		    SetProperty("tasks_persistent_01", "pistole_gesehen", true);
		    AddPersistenceFlag("pistole_gesehen");
		}
    	
		private void transition_transition_action(object eventdata) {
		    SetProperty("tasks_persistent_01", "karamellbonbon", true);
		    AddPersistenceFlag("karamellbonbon");
		}
    	
		private void transition_undefined2_action(object eventdata) {
		    SetProperty("tasks_persistent_01", "radio_an", true);
		    AddPersistenceFlag("radio_an");
		}
    	
		private void transition_undefined3_action(object eventdata) {
		    // This is the only action that writes false. Because it also removes the radio_an
		    // flag, a later run of the restore action skips radio_an instead of setting it back to
		    // true.
		    SetProperty("tasks_persistent_01", "radio_an", false);
		    RemovePersistenceFlag("radio_an");
		}
    	
		private void transition_undefined4_action(object eventdata) {
		    SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
		    AddPersistenceFlag("brieftasche_abgegeben");
		}
    	
		private void transition_undefined5_action(object eventdata) {
		    SetProperty("tasks_persistent_01", "krimi", true);
		    AddPersistenceFlag("krimi");
		}
    	
		private void transition_undefined6_action(object eventdata) {
		    // Sets properties only to true and only where a flag is present; a property without a
		    // flag keeps its current value. Example: if only krimi and radio_an are flagged,
		    // exactly two SetProperty calls run.
		    if (HasPersistenceFlag("brieftasche_abgegeben"))
		        SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
		    if (HasPersistenceFlag("karamellbonbon"))
		        SetProperty("tasks_persistent_01", "karamellbonbon", true);
		    if (HasPersistenceFlag("brieftasche_gefunden"))
		        SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
		    if (HasPersistenceFlag("krimi"))
		        SetProperty("tasks_persistent_01", "krimi", true);
		    if (HasPersistenceFlag("pistole_gesehen"))
		        SetProperty("tasks_persistent_01", "pistole_gesehen", true);
		    if (HasPersistenceFlag("radio_an"))
		        SetProperty("tasks_persistent_01", "radio_an", true);
		}

		/// <summary>
		/// Each of the eight names maps to one action. An unknown or null name returns null, and
		/// every call builds a new delegate.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_undefined2_action":
                    return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined3_action":
                    return new ActionDelegate(transition_undefined3_action);
                case "transition_undefined4_action":
                    return new ActionDelegate(transition_undefined4_action);
                case "transition_undefined5_action":
                    return new ActionDelegate(transition_undefined5_action);
                case "transition_undefined6_action":
                    return new ActionDelegate(transition_undefined6_action);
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
