/*
 * Exposes one action and one condition by name. The condition holds when
 * items_a07_krankenstation_briefchen_patrone is in state "inventory" or state "inactive". The
 * action sends "kill" to the verabschieden_erstmalig topic and "gespraech_beendet" to
 * scenes_a07_kabine_ermittler.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_verabschieden_erstmalig_tseq : LogicBase
    {
        private void seqaction_11_action(object eventdata)
        {
            // The topic is killed before the scene receives gespraech_beendet.
            this.SendToAsset("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", "kill", null);
            this.SendToAsset("scenes_a07_kabine_ermittler", "gespraech_beendet", null);
        }

        private bool seqaction_2_cond(object eventdata)
        {
            // Either of the two states is enough. In any other state the condition is false.
            return this.AssetInState("items_a07_krankenstation_briefchen_patrone", "inventory")
        || this.AssetInState("items_a07_krankenstation_briefchen_patrone", "inactive");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_11_action":
                    return this.seqaction_11_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_2_cond":
                    return this.seqaction_2_cond;
            }

            return null;
        }
    }
}
