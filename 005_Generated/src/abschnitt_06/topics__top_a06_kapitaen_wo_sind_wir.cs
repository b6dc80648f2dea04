/*
 * Makes a single dialog topic available and then retires it. The active entry turns it on with
 * title key "title01" and sequence "seq01". The spoken entry turns it off, selects the "default"
 * dialog group and records active as "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics__top_a06_kapitaen_wo_sind_wir : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics__top_a06_kapitaen_wo_sind_wir", true);
			SetTopicTitle("topics__top_a06_kapitaen_wo_sind_wir", "title01");
			SetTopicSequence("topics__top_a06_kapitaen_wo_sind_wir", "seq01");
		}

		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics__top_a06_kapitaen_wo_sind_wir", false);
			SetDialogGroup("default");
			SetProperty("topics__top_a06_kapitaen_wo_sind_wir", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
			}
			// Any name other than the two entry actions returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
