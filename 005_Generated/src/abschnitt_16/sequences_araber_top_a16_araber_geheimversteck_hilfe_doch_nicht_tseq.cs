/*
 * Exposes two conditions that decide whether the previous topic was one of seven named help
 * topics. The first is true for any name in the list. The second is true only when the previous
 * topic matches none of the seven.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht_tseq : LogicBase
	{
		
		private bool seqaction_0_cond(System.Object eventdata)
		{
			// GetPreviousTopic is called once for each comparison, so seven calls can run.
			// Evaluation stops at the first match.
			return (GetPreviousTopic()== "topics_araber_top_a16_araber_geheimversteck_hilfe_ad")||(GetPreviousTopic()== "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer")||(GetPreviousTopic()== "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2")||(GetPreviousTopic()== "topics_araber_top_a16_araber_geheimversteck_hilfe_buonarrotie")||(GetPreviousTopic()== "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica")||(GetPreviousTopic()== "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica_newyork")||(GetPreviousTopic()== "topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete");
		}
		
		private bool seqaction_2_cond(System.Object eventdata)
		{
			// This is the De Morgan negation of seqaction_0_cond. The seven names must stay
			// identical in both lists; otherwise a topic in only one list could make both
			// conditions true or both false.
			return (GetPreviousTopic()!= "topics_araber_top_a16_araber_geheimversteck_hilfe_ad")&&(GetPreviousTopic()!= "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer")&&(GetPreviousTopic()!= "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2")&&(GetPreviousTopic()!= "topics_araber_top_a16_araber_geheimversteck_hilfe_buonarrotie")&&(GetPreviousTopic()!= "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica")&&(GetPreviousTopic()!= "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica_newyork")&&(GetPreviousTopic()!= "topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_0_cond":
					return new ConditionDelegate(seqaction_0_cond);
				 case "seqaction_2_cond":
					return new ConditionDelegate(seqaction_2_cond);
			}
			return null;
		}
	}
}
