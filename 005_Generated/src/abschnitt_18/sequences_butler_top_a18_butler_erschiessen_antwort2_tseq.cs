/*
 * Supplies one action, which sends the message "mord_arzt" to the asset "scenes_a18_vorderdeck".
 * The topic class of the same name sends the same message from its transition_transition1_action.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class sequences_butler_top_a18_butler_erschiessen_antwort2_tseq :LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_2_action": return new ActionDelegate(seqaction_2_action);
				default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No condition names are mapped, so every name returns null.
			switch(delegateName)
			{
				default: return null;
			}
		}
		private void seqaction_2_action(object eventdata) 
		{
			SendToAsset("scenes_a18_vorderdeck", "mord_arzt", null);
		}
	}
}
