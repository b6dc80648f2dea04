/*
 * Keeps six named boolean properties of "tasks_persistent_01" in step with persistence flags of
 * the same names. Each setter action writes the property and then adds the matching flag. The
 * radio_an off action clears both the property and the flag. transition_undefined6_action copies
 * any stored flags back into the properties, so the flags hold the state the properties are
 * rebuilt from.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class tasks_persistent_01 :LogicBase
	{
		/// <summary>
		/// Eight action names are mapped here and no condition names are, so GetConditionDelegate
		/// always returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
				case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
				case "transition_transition_action": return new ActionDelegate(transition_transition_action);
				case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
				case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
				case "transition_undefined4_action": return new ActionDelegate(transition_undefined4_action);
				case "transition_undefined5_action": return new ActionDelegate(transition_undefined5_action);
				case "transition_undefined6_action": return new ActionDelegate(transition_undefined6_action);
				default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
		private void transition_undefined_action(object eventdata) 
		{
			SetProperty("tasks_persistent_01","brieftasche_gefunden", true);
			AddPersistenceFlag("brieftasche_gefunden");
		}
		private void transition_undefined1_action(object eventdata) 
		{
			SetProperty("tasks_persistent_01","pistole_gesehen", true);
			AddPersistenceFlag("pistole_gesehen");
		}
		private void transition_transition_action(object eventdata) 
		{
			SetProperty("tasks_persistent_01","karamellbonbon", true);
			AddPersistenceFlag("karamellbonbon");
		}
		private void transition_undefined2_action(object eventdata) 
		{
			SetProperty("tasks_persistent_01","radio_an", true);
			AddPersistenceFlag("radio_an");
		}
		/// <summary>
		/// This is the only action that removes a flag. Together with transition_undefined2_action
		/// it toggles radio_an. The property and the flag must change together, or a later
		/// transition_undefined6_action would set radio_an back to true.
		/// </summary>
		private void transition_undefined3_action(object eventdata) 
		{
			SetProperty("tasks_persistent_01","radio_an", false);
			RemovePersistenceFlag("radio_an");
		}
		private void transition_undefined4_action(object eventdata) 
		{
			SetProperty("tasks_persistent_01","brieftasche_abgegeben", true);
			AddPersistenceFlag("brieftasche_abgegeben");
		}
		private void transition_undefined5_action(object eventdata) 
		{
			SetProperty("tasks_persistent_01","krimi", true);
			AddPersistenceFlag("krimi");
		}
		/// <summary>
		/// Rebuilds the properties from the flags. Each flag that is present sets its property to
		/// true, and nothing is ever set to false. Example: if only "krimi" and "radio_an" are
		/// stored, those two become true and the other four keep whatever value they already had.
		/// </summary>
		private void transition_undefined6_action(object eventdata) 
		{
			if(HasPersistenceFlag("brieftasche_abgegeben"))			SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
			if(HasPersistenceFlag("karamellbonbon"))			SetProperty("tasks_persistent_01", "karamellbonbon", true);
			if(HasPersistenceFlag("brieftasche_gefunden"))			SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			if(HasPersistenceFlag("krimi"))			SetProperty("tasks_persistent_01", "krimi", true);
			if(HasPersistenceFlag("pistole_gesehen"))			SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			if(HasPersistenceFlag("radio_an"))			SetProperty("tasks_persistent_01", "radio_an", true);
		}
	}
}
