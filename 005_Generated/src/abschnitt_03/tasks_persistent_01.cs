/*
 * Six task properties are mirrored into persistence flags under matching names, and one action
 * restores them. Each setter writes the Boolean property on "tasks_persistent_01" and then adds
 * the flag. transition_undefined3_action is the only one that clears, for "radio_an", setting
 * false and removing the flag. transition_undefined6_action reads the flags back and sets each
 * matching property to true. This keeps the property and the flag for each name in step as long as
 * changes go through these actions.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class tasks_persistent_01 : LogicBase
	{
		private void transition_undefined_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			// The flag name equals the property name, which the restore step depends on to map a
			// flag back to its property.
			AddPersistenceFlag("brieftasche_gefunden");
		}
		
		private void transition_undefined1_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			AddPersistenceFlag("pistole_gesehen");
		}
		
		/// <summary>
		/// Despite its different method name, it follows the same set-then-flag pattern as the
		/// others.
		/// </summary>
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
		/// Clears both sides, so a later restore does not turn "radio_an" back on.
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
		
		private void transition_undefined6_action(object eventdata)
		{
			// Restore only ever writes true. A name with no flag is skipped, not set to false. For
			// example, with only "krimi" and "radio_an" flagged, exactly two SetProperty calls run
			// and the other four properties keep whatever they held.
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
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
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
				default:
					break;
			}
			
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			
			return null;
		}

	}
}
