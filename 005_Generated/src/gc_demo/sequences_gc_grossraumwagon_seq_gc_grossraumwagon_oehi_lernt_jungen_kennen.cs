/*
 * Runs one action for the
 * sequences_gc_grossraumwagon_seq_gc_grossraumwagon_oehi_lernt_jungen_kennen sequence. Its
 * seqaction_23 step sends the dialog message to the characters_junge object. No condition names
 * resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class sequences_gc_grossraumwagon_seq_gc_grossraumwagon_oehi_lernt_jungen_kennen : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "seqaction_23_action":
                    return new ActionDelegate(seqaction_23_action);
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                default:
                    return null;
            }
        }

        private void seqaction_23_action(System.Object eventdata)
        {
            // Passes null, not the incoming eventdata, so the receiver gets no payload with the
            // dialog message.
            SendToAsset("characters_junge", "dialog", null);
        }

    }
}
