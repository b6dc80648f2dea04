/*
 * Tracks four clue flags the same way as tasks_persistent_01. Each of four actions sets a bool
 * property on tasks_persistent_07 and adds the matching persistence flag.
 * transition_undefined1_action rebuilds the properties from whichever flags exist. No flag is
 * removed anywhere in this class.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class tasks_persistent_07  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void transition_transition_action( object eventdata )
		{
			// As in every setter action of this class, the property is set before its persistence
			// flag is added.
			this.SetProperty("tasks_persistent_07", "projektil_untersucht", true);
			this.AddPersistenceFlag("projektil_untersucht");
		}
	
		private void transition_transition1_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
			this.AddPersistenceFlag("tagebuch_gelesen");
		}
	
		private void transition_transition2_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_07", "notiz_gefunden", true);
			this.AddPersistenceFlag("notiz_gefunden");
		}
	
		private void transition_undefined_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_07", "tonband_gehoert", true);
			this.AddPersistenceFlag("tonband_gehoert");
		}
	
		/// <summary>
		/// This is the restore step. For example, if only notiz_gefunden and tonband_gehoert are
		/// flagged, just those two properties become true, and projektil_untersucht and
		/// tagebuch_gelesen keep their current values.
		/// </summary>
		private void transition_undefined1_action( object eventdata )
		{
			if (this.HasPersistenceFlag("tonband_gehoert"))
			{
				this.SetProperty("tasks_persistent_07", "tonband_gehoert", true);
			}

			if (this.HasPersistenceFlag("projektil_untersucht"))
			{
				this.SetProperty("tasks_persistent_07", "projektil_untersucht", true);
			}

			if (this.HasPersistenceFlag("notiz_gefunden"))
			{
				this.SetProperty("tasks_persistent_07", "notiz_gefunden", true);
			}

			if (this.HasPersistenceFlag("tagebuch_gelesen"))
			{
				this.SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
			}

		}
	
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
		
			switch(delegateName)
			{
		     case "transition_transition_action":return transition_transition_action;
		     case "transition_transition1_action":return transition_transition1_action;
		     case "transition_transition2_action":return transition_transition2_action;
		     case "transition_undefined_action":return transition_undefined_action;
		     case "transition_undefined1_action":return transition_undefined1_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
		
			
			return null;
		}
	}
}
