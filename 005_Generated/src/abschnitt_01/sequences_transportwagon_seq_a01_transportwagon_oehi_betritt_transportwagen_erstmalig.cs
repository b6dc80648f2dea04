/*
 * Gives one action by name, seqaction_21_action, which sends talk with a null payload to
 * characters_ermittler. The sequence has no conditions, so GetConditionDelegate always returns
 * null.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class sequences_transportwagon_seq_a01_transportwagon_oehi_betritt_transportwagen_erstmalig : LogicBase
    {
        private void seqaction_21_action(object eventdata)
        {
            SendToAsset("characters_ermittler", "talk", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // The name must match exactly and case-sensitively. Otherwise, including for null, the
            // lookup returns null.
            switch(key)
            {
                case "seqaction_21_action":
                    return new ActionDelegate(this.seqaction_21_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
