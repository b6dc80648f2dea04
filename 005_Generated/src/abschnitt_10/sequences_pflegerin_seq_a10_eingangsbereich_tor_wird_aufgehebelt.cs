/*
 * Exposes four conditions that all read the same bool property flagge of characters_ohi. Each is
 * true exactly when that flag is set, so all four agree at the moment of any call. The class has
 * no actions, and GetActionDelegate returns null for any name.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_pflegerin_seq_a10_eingangsbereich_tor_wird_aufgehebelt : LogicBase
    {
        private bool seqaction_50_cond(object eventdata)
        {
            return GetProperty<bool>("characters_ohi","flagge");
        }
        private bool seqaction_61_cond(object eventdata)
        {
            return GetProperty<bool>("characters_ohi","flagge");
        }
        private bool seqaction_62_cond(object eventdata)
        {
            return GetProperty<bool>("characters_ohi","flagge");
        }
        private bool seqaction_63_cond(object eventdata)
        {
            return GetProperty<bool>("characters_ohi","flagge");
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            // Four distinct names map to four identical checks. Changing one method leaves the
            // other three still reading the flag as before.
            case "seqaction_50_cond": return seqaction_50_cond;
            case "seqaction_61_cond": return seqaction_61_cond;
            case "seqaction_62_cond": return seqaction_62_cond;
            case "seqaction_63_cond": return seqaction_63_cond;
            }
            return null;
        }
    }

}
