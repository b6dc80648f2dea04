/*
 * Records story flags for this task in two stores at once. Each event action sets a bool property
 * on tasks_persistent_01 and adds or removes a persistence flag of the same name.
 * transition_undefined6_action works the other way: it reads the persistence flags and sets true
 * each property whose flag is present, so the live properties can be rebuilt from the flags. The
 * actions are private, so outside code reaches them only through GetActionDelegate by name. There
 * are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class tasks_persistent_01  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void transition_undefined_action( object eventdata )
		{
			// The property is written first and the flag second, so the live value and the
			// persisted flag agree after the call.
			this.SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			this.AddPersistenceFlag("brieftasche_gefunden");
		}
	
		private void transition_undefined1_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			this.AddPersistenceFlag("pistole_gesehen");
		}
	
		private void transition_transition_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_01", "karamellbonbon", true);
			this.AddPersistenceFlag("karamellbonbon");
		}
	
		private void transition_undefined2_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_01", "radio_an", true);
			this.AddPersistenceFlag("radio_an");
		}
	
		/// <summary>
		/// radio_an is the only flag this class ever clears. This action undoes
		/// transition_undefined2_action in both stores.
		/// </summary>
		private void transition_undefined3_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_01", "radio_an", false);
			this.RemovePersistenceFlag("radio_an");
		}
	
		private void transition_undefined4_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
			this.AddPersistenceFlag("brieftasche_abgegeben");
		}
	
		private void transition_undefined5_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_01", "krimi", true);
			this.AddPersistenceFlag("krimi");
		}
	
		/// <summary>
		/// The restore only ever sets true. A property whose flag is absent keeps the value it
		/// already has. So after radio_an has been cleared, the restore leaves that property alone
		/// rather than forcing it to false.
		/// </summary>
		private void transition_undefined6_action( object eventdata )
		{
			if (this.HasPersistenceFlag("brieftasche_abgegeben"))
			{
				this.SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
			}

			if (this.HasPersistenceFlag("karamellbonbon"))
			{
				this.SetProperty("tasks_persistent_01", "karamellbonbon", true);
			}

			if (this.HasPersistenceFlag("brieftasche_gefunden"))
			{
				this.SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			}

			if (this.HasPersistenceFlag("krimi"))
			{
				this.SetProperty("tasks_persistent_01", "krimi", true);
			}

			if (this.HasPersistenceFlag("pistole_gesehen"))
			{
				this.SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			}

			if (this.HasPersistenceFlag("radio_an"))
			{
				this.SetProperty("tasks_persistent_01", "radio_an", true);
			}

		}
	
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
		
			// Each case returns the private method of the same name as a delegate. Any other name,
			// including a misspelt one, gets null.
			switch(delegateName)
			{
		     case "transition_undefined_action":return transition_undefined_action;
		     case "transition_undefined1_action":return transition_undefined1_action;
		     case "transition_transition_action":return transition_transition_action;
		     case "transition_undefined2_action":return transition_undefined2_action;
		     case "transition_undefined3_action":return transition_undefined3_action;
		     case "transition_undefined4_action":return transition_undefined4_action;
		     case "transition_undefined5_action":return transition_undefined5_action;
		     case "transition_undefined6_action":return transition_undefined6_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
		
			
			return null;
		}
	}
}
