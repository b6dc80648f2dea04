/*
 * Exposes one action and three conditions, all about items_a07_kabine_ermittler_briefchen. Two
 * conditions read its daunen_bett and daunen_vase flags, and a third checks whether the item is in
 * state ex4. The action sends "kill" to the same item.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_daunen_tseq : LogicBase
    {
        private void seqaction_18_action(object eventdata)
        {
            this.SendToAsset("items_a07_kabine_ermittler_briefchen", "kill", null);
        }

        /// <summary>
        /// Passes only when exactly one flag is set, and it must be the bed flag. Bed true with
        /// vase false passes here, bed false with vase true passes seqaction_4_cond, and both true
        /// or both false fails both.
        /// </summary>
        private bool seqaction_2_cond(object eventdata)
        {
            return this.GetProperty<bool>("items_a07_kabine_ermittler_briefchen", "daunen_bett")
        && !this.GetProperty<bool>("items_a07_kabine_ermittler_briefchen", "daunen_vase");
        }

        private bool seqaction_4_cond(object eventdata)
        {
            return !this.GetProperty<bool>("items_a07_kabine_ermittler_briefchen", "daunen_bett")
        && this.GetProperty<bool>("items_a07_kabine_ermittler_briefchen", "daunen_vase");
        }

        /// <summary>
        /// This tests the asset's state, not a property, so it does not depend on the two flags.
        /// </summary>
        private bool seqaction_6_cond(object eventdata)
        {
            return this.AssetInState("items_a07_kabine_ermittler_briefchen", "ex4");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_18_action":
                    return this.seqaction_18_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_2_cond":
                    return this.seqaction_2_cond;

                case "seqaction_4_cond":
                    return this.seqaction_4_cond;

                case "seqaction_6_cond":
                    return this.seqaction_6_cond;
            }

            return null;
        }
    }
}
