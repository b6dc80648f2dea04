/*
 * Supplies one action, found by name through GetActionDelegate, that sends "geknackt" to
 * items_a07_unterdeck_kabine_ermittler and then changes to scenes_a07_kabine_ermittler; no
 * conditions are offered.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences__seq_a07_minigame_schloss_knacken_ermittler_geschafft : LogicBase
	{
		private void seqaction_5_action(object eventdata)
		{
			SendToAsset("items_a07_unterdeck_kabine_ermittler", "geknackt");
			GoToScene("scenes_a07_kabine_ermittler");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_5_action":
					return seqaction_5_action;
			}
			// Any name other than seqaction_5_action yields null.
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
