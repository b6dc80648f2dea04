/*
 * Mirrors the tisch_mann sequence. One condition checks whether the tisch_mann topic has been
 * spoken at least once, and one action sends junge_warte to the salonwagen scene and exits the
 * dialog.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_03_junge_top_a03_junge_tisch_was_tut_er_hier_tseq : LogicBase
    {
        private void seqaction_12_action(object eventdata) {
            SendToAsset("scenes_a03_salonwagen", "junge_warte", null);
            ExitDialog();
        }
        
        private bool seqaction_11_cond(object eventdata) {
            // SpokenCount is read as a float. A count of 0 gives false, and any count of 1 or more
            // gives true.
            return GetProperty<float>("topics_03_junge_top_a03_junge_tisch_mann", "SpokenCount") >= (1f);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_12_action":
                  return seqaction_12_action;
                default:
                  return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_11_cond":
                  return seqaction_11_cond;
                default:
                  return null;
            }
        }
    }
}
