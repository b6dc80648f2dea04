/*
 * Holds the progress values of tasks_persistent_07, each written both as a property on this task
 * and as a persistence flag of the same name. The four setter actions write the property and the
 * flag together. transition_undefined1_action works in reverse and sets to true every property
 * whose flag exists. Other tasks report to this one by message, for example tasks_mg_notizblock
 * sends notiz_gefunden and tasks_task_mg_mikroskop sends projektil_untersucht.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class tasks_persistent_07 : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="transition" target="tasks_persistent_07" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				// Property first, then flag. Both have to be written, because the restore action
				// reads only the flag and never the property.
				base.SetProperty("tasks_persistent_07", "projektil_untersucht", true);
				base.AddPersistenceFlag("projektil_untersucht");
			}
		}
		// transition { event="transition" target="tasks_persistent_07" action="transition1" }
		private void transition_transition1_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
				base.AddPersistenceFlag("tagebuch_gelesen");
			}
		}
		// transition { event="transition" target="tasks_persistent_07" action="transition2" }
		private void transition_transition2_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_07", "notiz_gefunden", true);
				base.AddPersistenceFlag("notiz_gefunden");
			}
		}
		// transition { event="transition" target="tasks_persistent_07" action="undefined" }
		private void transition_undefined_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_07", "tonband_gehoert", true);
				base.AddPersistenceFlag("tonband_gehoert");
			}
		}
		// transition { event="transition" target="tasks_persistent_07" action="undefined" }
		private void transition_undefined1_action(object eventdata)
		{
			{
				// Nothing in this class removes a flag, so once a flag is set its property comes
				// back as true on every run. A missing flag leaves its property as it is.
				if (base.HasPersistenceFlag("tonband_gehoert"))
				{
				    base.SetProperty("tasks_persistent_07", "tonband_gehoert", true);
				}
				if (base.HasPersistenceFlag("projektil_untersucht"))
				{
				    base.SetProperty("tasks_persistent_07", "projektil_untersucht", true);
				}
				if (base.HasPersistenceFlag("notiz_gefunden"))
				{
				    base.SetProperty("tasks_persistent_07", "notiz_gefunden", true);
				}
				if (base.HasPersistenceFlag("tagebuch_gelesen"))
				{
				    base.SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
				}
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Returns a new delegate for each of the five action names, and null for any other
			// name.
			switch (delegateName)
			{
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
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No conditions exist, so every lookup returns null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
