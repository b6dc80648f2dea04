/*
 * Resolves delegate names to one action and two conditions for a sequence. The action sends the
 * message "auftritt_butler" to the asset "scenes_a18_vorderdeck". Each condition checks which
 * topic came before by comparing GetPreviousTopic with one fixed topic name.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class sequences_arzt_top_a18_arzt_mord_an_baronin_tseq :LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_18_action": return new ActionDelegate(seqaction_18_action);
				default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond": return new ConditionDelegate(seqaction_0_cond);
				case "seqaction_2_cond": return new ConditionDelegate(seqaction_2_cond);
				default: return null;
			}
		}
		private void seqaction_18_action(object eventdata) 
		{
			SendToAsset("scenes_a18_vorderdeck", "auftritt_butler", null);
		}
		/// <summary>
		/// String == is ordinal and case-sensitive, so only an exact match returns true, and a null
		/// previous topic returns false.
		/// </summary>
		private bool seqaction_0_cond(object eventdata) 
		{
			return GetPreviousTopic() ==  "topics_arzt_top_a18_arzt_mord_an_familie";
		}
		private bool seqaction_2_cond(object eventdata) 
		{
			return GetPreviousTopic() ==  "topics_arzt_top_a18_arzt_von_kiste_steigen";
		}
	}
}
