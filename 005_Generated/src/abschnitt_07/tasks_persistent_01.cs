/*
 * Keeps progress values for tasks_persistent_01 in two places: as properties on this task and as
 * persistence flags of the same name. Each setter action writes the property and adds the matching
 * flag in the same action. The single clearing action sets radio_an to false and removes its flag,
 * so the property and the flag stay paired. transition_undefined6_action works in the other
 * direction: for each flag it finds, it sets the matching property back to true.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class tasks_persistent_01 : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="transition" target="tasks_persistent_01" action="undefined" }
		private void transition_undefined_action(object eventdata)
		{
			{
				// The property and the flag share the name brieftasche_gefunden.
				// transition_undefined6_action depends on that pairing when it copies flags back
				// into properties.
				base.SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
				base.AddPersistenceFlag("brieftasche_gefunden");
			}
		}
		// transition { event="transition" target="tasks_persistent_01" action="undefined" }
		private void transition_undefined1_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_01", "pistole_gesehen", true);
				base.AddPersistenceFlag("pistole_gesehen");
			}
		}
		// transition { event="transition" target="tasks_persistent_01" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_01", "karamellbonbon", true);
				base.AddPersistenceFlag("karamellbonbon");
			}
		}
		// transition { event="transition" target="tasks_persistent_01" action="undefined" }
		private void transition_undefined2_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_01", "radio_an", true);
				base.AddPersistenceFlag("radio_an");
			}
		}
		// transition { event="transition" target="tasks_persistent_01" action="undefined" }
		private void transition_undefined3_action(object eventdata)
		{
			{
				// This is the only action that clears anything. Once the flag is removed, a later
				// run of transition_undefined6_action skips radio_an and leaves the property at
				// whatever value it then has.
				base.SetProperty("tasks_persistent_01", "radio_an", false);
				base.RemovePersistenceFlag("radio_an");
			}
		}
		// transition { event="transition" target="tasks_persistent_01" action="undefined" }
		private void transition_undefined4_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
				base.AddPersistenceFlag("brieftasche_abgegeben");
			}
		}
		// transition { event="transition" target="tasks_persistent_01" action="undefined" }
		private void transition_undefined5_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_01", "krimi", true);
				base.AddPersistenceFlag("krimi");
			}
		}
		// transition { event="transition" target="tasks_persistent_01" action="undefined" }
		private void transition_undefined6_action(object eventdata)
		{
			{
				// Each check can only set a property to true, never to false, and a missing flag
				// leaves its property untouched. Example: radio_an is turned on and then off, so
				// its flag is gone, HasPersistenceFlag("radio_an") is false, and the last check
				// does not switch the radio back on.
				if (base.HasPersistenceFlag("brieftasche_abgegeben"))
				{
				    base.SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
				}
				if (base.HasPersistenceFlag("karamellbonbon"))
				{
				    base.SetProperty("tasks_persistent_01", "karamellbonbon", true);
				}
				if (base.HasPersistenceFlag("brieftasche_gefunden"))
				{
				    base.SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
				}
				if (base.HasPersistenceFlag("krimi"))
				{
				    base.SetProperty("tasks_persistent_01", "krimi", true);
				}
				if (base.HasPersistenceFlag("pistole_gesehen"))
				{
				    base.SetProperty("tasks_persistent_01", "pistole_gesehen", true);
				}
				if (base.HasPersistenceFlag("radio_an"))
				{
				    base.SetProperty("tasks_persistent_01", "radio_an", true);
				}
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Lookup keys are the method names. Several transition comments show the same
			// action="undefined", yet each method has its own numbered key here, and a key with no
			// case returns null.
			switch (delegateName)
			{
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
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No guards exist, so every name resolves to null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
