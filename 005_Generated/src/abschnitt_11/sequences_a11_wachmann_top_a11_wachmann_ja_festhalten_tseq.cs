/*
 * Defines one action that ends the current dialog and then calls GoToScene with
 * "scenes_a11_keller". No conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_wachmann_top_a11_wachmann_ja_festhalten_tseq : LogicBase{
		/// <summary>
		/// ExitDialog is called before the scene change, so the dialog is closed while the current
		/// scene is still active.
		/// </summary>
		private void seqaction_4_action(object eventdata)
		{
			ExitDialog();
			GoToScene("scenes_a11_keller");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_4_action" : return new ActionDelegate(seqaction_4_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
