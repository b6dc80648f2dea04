/*
 * Three sequence steps send "activate" with null data: step 19 to
 * "items_a20_dach_kletterausruestung" and step 20 to "items_a20_dach_seil". Step 21 sends to
 * "items_a20_dach_stoffbeutel" and then to "items_a20_dach_kaugummipackung". The first item's
 * "angelegt" property is what the roof scene's guards read. No conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_tasche_ex_1 : LogicBase
    {
        private void seqaction_19_action(object eventdata)
        {
            SendToAsset("items_a20_dach_kletterausruestung", "activate", null);
        }

        private void seqaction_20_action(object eventdata)
        {
            SendToAsset("items_a20_dach_seil", "activate", null);
        }

        private void seqaction_21_action(object eventdata)
        {
            SendToAsset("items_a20_dach_stoffbeutel", "activate", null);
            SendToAsset("items_a20_dach_kaugummipackung", "activate", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_19_action": return seqaction_19_action;
                case "seqaction_20_action": return seqaction_20_action;
                case "seqaction_21_action": return seqaction_21_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
