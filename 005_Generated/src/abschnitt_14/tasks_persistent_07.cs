/*
 * Records four clues for "tasks_persistent_07". Each action sets a boolean property and a
 * persistence flag of the same name, and transition_undefined1_action reloads the properties from
 * whichever flags are present. No action here clears a fact, so once set, a property and its flag
 * stay true.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class tasks_persistent_07 : LogicBase
	{
		private void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "projektil_untersucht", true); 
			AddPersistenceFlag("projektil_untersucht"); 
		}

		private void transition_transition1_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "tagebuch_gelesen", true); 
			AddPersistenceFlag("tagebuch_gelesen"); 
		}

		private void transition_transition2_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "notiz_gefunden", true); 
			AddPersistenceFlag("notiz_gefunden"); 
		}

		private void transition_undefined_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "tonband_gehoert", true); 
			AddPersistenceFlag("tonband_gehoert"); 
		}

		/// <summary>
		/// The flags are checked in a different order from the setters, but each check is
		/// independent, so the order does not change the result; an absent flag leaves its property
		/// as it was.
		/// </summary>
		private void transition_undefined1_action(object eventdata)
		{
			if (HasPersistenceFlag("tonband_gehoert")) {
				SetProperty("tasks_persistent_07", "tonband_gehoert", true); 
			}
			if (HasPersistenceFlag("projektil_untersucht")) {
				SetProperty("tasks_persistent_07", "projektil_untersucht", true); 
			}
			if (HasPersistenceFlag("notiz_gefunden")) {
				SetProperty("tasks_persistent_07", "notiz_gefunden", true); 
			}
			if (HasPersistenceFlag("tagebuch_gelesen")) {
				SetProperty("tasks_persistent_07", "tagebuch_gelesen", true); 
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "transition_transition_action":
				return transition_transition_action;
			case "transition_transition1_action":
				return transition_transition1_action;
			case "transition_transition2_action":
				return transition_transition2_action;
			case "transition_undefined_action":
				return transition_undefined_action;
			case "transition_undefined1_action":
				return transition_undefined1_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}

	}

}
