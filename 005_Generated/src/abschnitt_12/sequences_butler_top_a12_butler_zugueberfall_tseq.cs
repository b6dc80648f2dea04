/*
 * Supplies one named condition: it is true unless the previous topic was
 * topics_butler_top_a12_butler_wie_geht_es_weiter. GetConditionDelegate hands it out by exact
 * name, and GetActionDelegate has no actions.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	[System.SerializableAttribute()]
	public class sequences_butler_top_a12_butler_zugueberfall_tseq : LogicBase {
    	
		private bool seqaction_0_cond(object eventdata) {
		    return GetPreviousTopic() != "topics_butler_top_a12_butler_wie_geht_es_weiter";
		}

		public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            }
            return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
                // Matching is exact and case-sensitive; any other name, null included, returns
                // null.
                case "seqaction_0_cond":
                    return new ConditionDelegate(seqaction_0_cond);
            }
            return null;
		}
	}
}
