/*
 * Shows and hides one dialog topic. entry_active_action makes the topic available with title key
 * "title01" and sequence "seq01". entry_spoken_action retires the topic once it has been spoken
 * and returns dialog to the "default" group.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics__top_a06_kapitaen_niedergeschlagen : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics__top_a06_kapitaen_niedergeschlagen", true);
			SetTopicTitle("topics__top_a06_kapitaen_niedergeschlagen", "title01");
			SetTopicSequence("topics__top_a06_kapitaen_niedergeschlagen", "seq01");
		}

		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics__top_a06_kapitaen_niedergeschlagen", false);
			SetDialogGroup("default");
			// The value is stored as the string "false", not as the boolean used in the task
			// classes.
			SetProperty("topics__top_a06_kapitaen_niedergeschlagen", "active", "false");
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
