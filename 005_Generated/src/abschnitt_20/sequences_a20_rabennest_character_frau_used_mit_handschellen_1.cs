/*
 * Step "seqaction_15_action" sends "dialog" with null data to "characters_butler". That item's
 * class in this document has one transition, which starts the "characters_butler" dialog. No
 * guards exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_rabennest_character_frau_used_mit_handschellen_1 : LogicBase
    {
        private void seqaction_15_action(object eventdata)
        {
            SendToAsset("characters_butler", "dialog", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_15_action": return seqaction_15_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
