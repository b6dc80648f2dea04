/*
 * Supplies two conditions and no actions. They test by exact string match whether GetPreviousTopic
 * is the literal "none" or the butler topic "keine_frage_antwort1".
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class sequences_butler_top_a18_butler_keine_frage_antwort2_tseq :LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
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
		/// <summary>
		/// Compares with the literal string "none", so a null result or any other topic name
		/// returns false.
		/// </summary>
		private bool seqaction_0_cond(object eventdata) 
		{
			return GetPreviousTopic() ==  "none";
		}
		private bool seqaction_2_cond(object eventdata) 
		{
			return GetPreviousTopic() ==  "topics_butler_top_a18_butler_keine_frage_antwort1";
		}
	}
}
