/*
 * Exposes three sequence steps, each sending "activate" with null data to one item:
 * "items_a20_dach_kaugummi", "items_a20_dach_kaugummipapier" and "items_a20_dach_diamant". Each
 * step is a separate delegate, so this class imposes no order among them.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_kaugummipackung_use_1 : LogicBase
    {
        private void seqaction_11_action(object eventdata)
        {
            SendToAsset("items_a20_dach_kaugummi", "activate", null);
        }

        private void seqaction_12_action(object eventdata)
        {
            SendToAsset("items_a20_dach_kaugummipapier", "activate", null);
        }

        private void seqaction_13_action(object eventdata)
        {
            SendToAsset("items_a20_dach_diamant", "activate", null);
        }

        /// <summary>
        /// Only seqaction_11 to seqaction_13 resolve; other names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_11_action": return seqaction_11_action;
                case "seqaction_12_action": return seqaction_12_action;
                case "seqaction_13_action": return seqaction_13_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
