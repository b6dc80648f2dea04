/*
 * Chooses between two branches of the wo_ist_briefumschlag topic based on the topic spoken just
 * before it, and ends the dialog with seqaction_27. The two conditions are exact complements, so
 * for any previous topic exactly one of them holds.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_03_junge_top_a03_junge_wand_wo_ist_briefumschlag_tseq : LogicBase
    {
        private void seqaction_27_action(object eventdata) {
            ExitDialog();
        }
        
        private bool seqaction_0_cond(object eventdata) {
            // True when the previous topic is mann_erkannt, war_es_ein_mann or tisch_mann.
            // GetPreviousTopic is called anew for each comparison. A null previous topic compares
            // unequal to all three, so this is false and seqaction_2_cond is true.
            return GetPreviousTopic() == "topics_03_junge_top_a03_junge_wand_mann_erkannt" || GetPreviousTopic() == "topics_03_junge_top_a03_junge_wand_war_es_ein_mann" || GetPreviousTopic() == "topics_03_junge_top_a03_junge_tisch_mann";
        }
                
        private bool seqaction_2_cond(object eventdata) {
            return GetPreviousTopic() != "topics_03_junge_top_a03_junge_wand_mann_erkannt" && GetPreviousTopic() != "topics_03_junge_top_a03_junge_wand_war_es_ein_mann" && GetPreviousTopic() != "topics_03_junge_top_a03_junge_tisch_mann";
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_27_action":
                  return seqaction_27_action;
                default:
                  return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_0_cond":
                  return seqaction_0_cond;
                case "seqaction_2_cond":
                  return seqaction_2_cond;
                default:
                  return null;
            }
        }
    }
}
