/*
 * Supplies branch conditions and a closing action for the tisch_mann topic sequence. The
 * conditions read the SpokenCount of the other topic, was_tut_er_hier, as a float. The branch
 * taken therefore depends on whether that topic has been spoken yet.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_03_junge_top_a03_junge_tisch_mann_tseq : LogicBase
    {
        /// <summary>
        /// Tells the salonwagen scene junge_warte before leaving the dialog. These are the same two
        /// calls as seqaction_12 in the was_tut_er_hier sequence.
        /// </summary>
        private void seqaction_11_action(object eventdata) {
            SendToAsset("scenes_a03_salonwagen", "junge_warte", null);
            ExitDialog();
        }
        
        private bool seqaction_0_cond(object eventdata) {
            // This is an exact float compare with 0. SpokenCount 0 makes this true and seqaction_2
            // and seqaction_10 false, while 1 or 3 reverses all three. A value between 0 and 1
            // would satisfy neither test.
            return GetProperty<float>("topics_03_junge_top_a03_junge_tisch_was_tut_er_hier", "SpokenCount") == (0f);
        }
                
        private bool seqaction_2_cond(object eventdata) {
            return GetProperty<float>("topics_03_junge_top_a03_junge_tisch_was_tut_er_hier", "SpokenCount") >= (1f);
        }
                
        private bool seqaction_10_cond(object eventdata) {
            // Repeats the seqaction_2_cond test unchanged.
            return GetProperty<float>("topics_03_junge_top_a03_junge_tisch_was_tut_er_hier", "SpokenCount") >= (1f);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_11_action":
                  return seqaction_11_action;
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
                case "seqaction_10_cond":
                  return seqaction_10_cond;
                default:
                  return null;
            }
        }
    }
}
