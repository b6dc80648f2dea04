/*
 * Records six story flags for the state machine that uses this class. Each action method writes a
 * boolean property under the key "tasks_persistent_01" and adds a persistence flag with the same
 * name. The flags are kept apart from the properties, so transition_undefined6_action can set the
 * properties again from them later. The host looks up each action by its string name through
 * GetActionDelegate, and no condition delegates exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class tasks_persistent_01 : LogicBase
	{
		private void transition_undefined_action(System.Object eventdata)
		{
			// The property and the flag share one name, and transition_undefined6_action relies on
			// that pairing to restore the property.
			SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			AddPersistenceFlag("brieftasche_gefunden");
		}

		private void transition_undefined1_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			AddPersistenceFlag("pistole_gesehen");
		}

		private void transition_transition_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "karamellbonbon", true);
			AddPersistenceFlag("karamellbonbon");
		}

		private void transition_undefined2_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", true);
			AddPersistenceFlag("radio_an");
		}

		private void transition_undefined3_action(System.Object eventdata)
		{
			// This is the only action that clears state. It sets radio_an to false and removes the
			// flag, so a later transition_undefined6_action leaves radio_an alone instead of
			// setting it back to true.
			SetProperty("tasks_persistent_01", "radio_an", false);
			RemovePersistenceFlag("radio_an");
		}

		private void transition_undefined4_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
			AddPersistenceFlag("brieftasche_abgegeben");
		}

		private void transition_undefined5_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "krimi", true);
			AddPersistenceFlag("krimi");
		}

		/// <summary>
		/// Restores properties from flags. Each flag present sets its property to true, and an
		/// absent flag writes nothing, so a property that is already true stays true. For example,
		/// if only radio_an and krimi are flagged, just those two properties are set.
		/// </summary>
		private void transition_undefined6_action(System.Object eventdata)
		{
			if (HasPersistenceFlag("brieftasche_abgegeben"))
			{
				SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
			}
			if (HasPersistenceFlag("karamellbonbon"))
			{
				SetProperty("tasks_persistent_01", "karamellbonbon", true);
			}
			if (HasPersistenceFlag("brieftasche_gefunden"))
			{
				SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			}
			if (HasPersistenceFlag("krimi"))
			{
				SetProperty("tasks_persistent_01", "krimi", true);
			}
			if (HasPersistenceFlag("pistole_gesehen"))
			{
				SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			}
			if (HasPersistenceFlag("radio_an"))
			{
				SetProperty("tasks_persistent_01", "radio_an", true);
			}
		}

		/// <summary>
		/// Matches the method name exactly and case-sensitively. Any other name, null included,
		/// falls through to null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
				case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
				case "transition_transition_action": return new ActionDelegate(transition_transition_action);
				case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
				case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
				case "transition_undefined4_action": return new ActionDelegate(transition_undefined4_action);
				case "transition_undefined5_action": return new ActionDelegate(transition_undefined5_action);
				case "transition_undefined6_action": return new ActionDelegate(transition_undefined6_action);
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
