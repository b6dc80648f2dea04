/*
 * Provides two conditions and two actions for a sequence of scenes_a10_eingangsbereich. Each
 * condition checks whether the SpokenCount float of one topic is at least 1. Each action enqueues
 * a follow-up sequence, seq05 or seq06, on that scene. Both lookups match names exactly and return
 * null for any other name.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_eingangsbereich_seq_a10_eingangsbereich_ankunft_tresor : LogicBase
	{
		private void seqaction_14_action(object eventdata)
		{
			EnqueueSequence("scenes_a10_eingangsbereich", "seq05");
		}
		private void seqaction_16_action(object eventdata)
		{
			EnqueueSequence("scenes_a10_eingangsbereich", "seq06");
		}
		private bool seqaction_13_cond(object eventdata)
		{
			// A topic spoken once gives 1 >= 1, which is true; a topic never spoken gives 0, which
			// is false.
			return GetProperty<float>("topics_junge_top_a10_junge_nil_a_nicht_recht", "SpokenCount") >= 1;
		}
		private bool seqaction_15_cond(object eventdata)
		{
			// Works the same way for topics_junge_top_a10_junge_nil_b_an_sie_gedacht, so the two
			// conditions can be true at the same time.
			return GetProperty<float>("topics_junge_top_a10_junge_nil_b_an_sie_gedacht", "SpokenCount") >= 1;
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_14_action": return seqaction_14_action;
			case "seqaction_16_action": return seqaction_16_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_13_cond": return seqaction_13_cond;
			case "seqaction_15_cond": return seqaction_15_cond;
			}
			return null;
		}
	}
}
