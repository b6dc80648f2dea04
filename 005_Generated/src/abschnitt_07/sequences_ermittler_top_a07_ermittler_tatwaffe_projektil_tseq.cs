/*
 * Exposes two actions and two conditions by name. The conditions ask whether
 * items_a07_krankenstation_briefchen_patrone is in the state "inventory". seqaction_19_action
 * sends "kill" to that item and "activate" to items_a07_kabine_ermittler_baronin_patrone.
 * seqaction_18_action sends "kill" to the tatwaffe_projektil topic and "kabine_durchsuchen" to
 * scenes_a07_kabine_ermittler.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_tatwaffe_projektil_tseq : LogicBase
    {
        private void seqaction_19_action(object eventdata)
        {
            this.SendToAsset("items_a07_krankenstation_briefchen_patrone", "kill", null);
            this.SendToAsset("items_a07_kabine_ermittler_baronin_patrone", "activate", null);
        }

        private void seqaction_18_action(object eventdata)
        {
            this.SendToAsset("topics_ermittler_top_a07_ermittler_tatwaffe_projektil", "kill", null);
            this.SendToAsset("scenes_a07_kabine_ermittler", "kabine_durchsuchen", null);
        }

        /// <summary>
        /// Checks the state with AssetInState, unlike the bool property read in the erstmalig
        /// variant. seqaction_5_cond is the negation, so exactly one of the pair is true.
        /// </summary>
        private bool seqaction_2_cond(object eventdata)
        {
            return !this.AssetInState("items_a07_krankenstation_briefchen_patrone", "inventory");
        }

        private bool seqaction_5_cond(object eventdata)
        {
            return this.AssetInState("items_a07_krankenstation_briefchen_patrone", "inventory");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // The switch lists seqaction_19_action before seqaction_18_action. Lookup is by name,
            // so this order has no effect.
            switch (delegateName)
            {
                case "seqaction_19_action":
                    return this.seqaction_19_action;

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

                case "seqaction_5_cond":
                    return this.seqaction_5_cond;
            }

            return null;
        }
    }
}
