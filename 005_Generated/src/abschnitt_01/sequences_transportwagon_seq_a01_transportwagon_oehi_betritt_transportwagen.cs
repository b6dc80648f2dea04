/*
 * Gives one action by name, seqaction_4_action, which sends the message talk with a null payload
 * to the asset characters_ermittler. It defines no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class sequences_transportwagon_seq_a01_transportwagon_oehi_betritt_transportwagen : LogicBase
    {
        private void seqaction_4_action(object eventdata)
        {
            SendToAsset("characters_ermittler", "talk", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Each call makes a new delegate bound to this instance. A null or unmatched name
            // returns null.
            switch(key)
            {
                case "seqaction_4_action":
                    return new ActionDelegate(this.seqaction_4_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
