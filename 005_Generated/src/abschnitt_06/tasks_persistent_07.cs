/*
 * Tracks four investigation flags under the key "tasks_persistent_07". Each of four actions sets a
 * boolean property to true and adds a persistence flag with the matching name.
 * transition_undefined1_action then copies any stored flags back into the properties. Actions are
 * resolved by name in GetActionDelegate, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class tasks_persistent_07 : LogicBase
	{
		private void transition_transition_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_07", "projektil_untersucht", true);
			AddPersistenceFlag("projektil_untersucht");
		}

		private void transition_transition1_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
			AddPersistenceFlag("tagebuch_gelesen");
		}

		private void transition_transition2_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_07", "notiz_gefunden", true);
			AddPersistenceFlag("notiz_gefunden");
		}

		private void transition_undefined_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_07", "tonband_gehoert", true);
			AddPersistenceFlag("tonband_gehoert");
		}

		/// <summary>
		/// Nothing in this class clears a property. A flag that is absent leaves its property
		/// untouched, so this restore can only raise values to true.
		/// </summary>
		private void transition_undefined1_action(System.Object eventdata)
		{
			if (HasPersistenceFlag("tonband_gehoert"))
			{
				SetProperty("tasks_persistent_07", "tonband_gehoert", true);
			}
			if (HasPersistenceFlag("projektil_untersucht"))
			{
				SetProperty("tasks_persistent_07", "projektil_untersucht", true);
			}
			if (HasPersistenceFlag("notiz_gefunden"))
			{
				SetProperty("tasks_persistent_07", "notiz_gefunden", true);
			}
			if (HasPersistenceFlag("tagebuch_gelesen"))
			{
				SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
			}
		}

		/// <summary>
		/// Unknown or null names yield null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition_action": return new ActionDelegate(transition_transition_action);
				case "transition_transition1_action": return new ActionDelegate(transition_transition1_action);
				case "transition_transition2_action": return new ActionDelegate(transition_transition2_action);
				case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
				case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
			}
			return null;
		}

		/// <summary>
		/// No transition here has a guard, so every lookup returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
