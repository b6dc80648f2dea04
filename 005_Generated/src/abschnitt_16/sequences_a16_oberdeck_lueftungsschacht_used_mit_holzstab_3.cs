/*
 * Exposes two actions by name. The first sends "schacht_betreten" to the ventilation shaft and
 * "kill" to the wooden stick. The second reads one bool flag from "tasks_process" to decide which
 * of two scenes to enter.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_lueftungsschacht_used_mit_holzstab_3 : LogicBase
	{
		
		private void seqaction_4_action(System.Object eventdata)
		{
			SendToAsset("items_a16_oberdeck_lueftungsschacht","schacht_betreten", null);
			SendToAsset("items_a16_oberdeck_holzstab","kill", null);
		}
		
		private void seqaction_5_action(System.Object eventdata)
		{
			// When "kabine_baronin_betreten" on "tasks_process" is true, the plain cabin scene
			// loads. When it is false, the scene with the "luefungsschacht" suffix loads instead,
			// so both branches always end in a scene change.
			if(GetProperty<bool>("tasks_process", "kabine_baronin_betreten")){
				GoToScene("scenes_a16_kabine_baronin");
			}else {
				GoToScene("scenes_a16_kabine_baronin_luefungsschacht");
			}
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_4_action":
					return new ActionDelegate(seqaction_4_action);
				 case "seqaction_5_action":
					return new ActionDelegate(seqaction_5_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
