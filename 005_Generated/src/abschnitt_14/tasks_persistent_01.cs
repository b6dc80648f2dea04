/*
 * Tracks six story facts of "tasks_persistent_01" in two places: as boolean properties on that
 * instance and as named persistence flags. Each setter action writes the property and its matching
 * flag together, and one action clears "radio_an" in both places. transition_undefined6_action
 * works the other way, copying every flag that exists back into its property, so the properties
 * can be rebuilt from the flags alone. In every pair the flag name and the property name are the
 * same string, and that restore step depends on this.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class tasks_persistent_01 : LogicBase
	{
		private void transition_undefined_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "brieftasche_gefunden", true); 
			AddPersistenceFlag("brieftasche_gefunden"); 
		}

		private void transition_undefined1_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "pistole_gesehen", true); 
			AddPersistenceFlag("pistole_gesehen"); 
		}

		private void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "karamellbonbon", true); 
			AddPersistenceFlag("karamellbonbon"); 
		}

		private void transition_undefined2_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", true); 
			AddPersistenceFlag("radio_an"); 
		}

		/// <summary>
		/// "radio_an" is the only fact here that can be switched back off: its property is set to
		/// false and its flag is removed.
		/// </summary>
		private void transition_undefined3_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", false); 
			RemovePersistenceFlag("radio_an"); 
		}

		private void transition_undefined4_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true); 
			AddPersistenceFlag("brieftasche_abgegeben"); 
		}

		private void transition_undefined5_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "krimi", true); 
			AddPersistenceFlag("krimi"); 
		}

		/// <summary>
		/// Rebuilds the properties from the flags. Each flag that is present sets its property to
		/// true, while a missing flag leaves its property untouched instead of forcing it to false.
		/// Example: if only "krimi" and "radio_an" are flagged, just those two properties are
		/// written.
		/// </summary>
		private void transition_undefined6_action(object eventdata)
		{
			if (HasPersistenceFlag("brieftasche_abgegeben")) {
				SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true); 
			}
			if (HasPersistenceFlag("karamellbonbon")) {
				SetProperty("tasks_persistent_01", "karamellbonbon", true); 
			}
			if (HasPersistenceFlag("brieftasche_gefunden")) {
				SetProperty("tasks_persistent_01", "brieftasche_gefunden", true); 
			}
			if (HasPersistenceFlag("krimi")) {
				SetProperty("tasks_persistent_01", "krimi", true); 
			}
			if (HasPersistenceFlag("pistole_gesehen")) {
				SetProperty("tasks_persistent_01", "pistole_gesehen", true); 
			}
			if (HasPersistenceFlag("radio_an")) {
				SetProperty("tasks_persistent_01", "radio_an", true); 
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "transition_undefined_action":
				return transition_undefined_action;
			case "transition_undefined1_action":
				return transition_undefined1_action;
			case "transition_transition_action":
				return transition_transition_action;
			case "transition_undefined2_action":
				return transition_undefined2_action;
			case "transition_undefined3_action":
				return transition_undefined3_action;
			case "transition_undefined4_action":
				return transition_undefined4_action;
			case "transition_undefined5_action":
				return transition_undefined5_action;
			case "transition_undefined6_action":
				return transition_undefined6_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}

	}

}
