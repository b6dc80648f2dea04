/*
 * Controls one dialog topic through two actions that the host finds by name. Entering the active
 * state switches the topic on with title "title01" and sequence "seq01". Entering the spoken state
 * switches it off, moves dialog back to the "default" group and marks the topic inactive.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", true);
			SetTopicTitle("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "title01");
			SetTopicSequence("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "seq01");
		}

		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", false);
			SetDialogGroup("default");
			// The value is written as the string "false" rather than a boolean.
			SetProperty("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
