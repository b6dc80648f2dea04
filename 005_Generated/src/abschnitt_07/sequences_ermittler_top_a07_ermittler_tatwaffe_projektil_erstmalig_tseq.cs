/*
 * Supplies two actions and two conditions by name, centred on
 * items_a07_krankenstation_briefchen_patrone. The conditions split on that item's boolean
 * inventory property. seqaction_11_action sends "kill" to that item and "activate" to
 * items_a07_kabine_ermittler_baronin_patrone. seqaction_18_action closes the dialog, sends "kill"
 * to topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig, then sends two events to
 * scenes_a07_kabine_ermittler.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig_tseq : LogicBase
    {
        private void seqaction_11_action(object eventdata)
        {
            // The krankenstation item gets "kill" before the baronin item receives "activate".
            this.SendToAsset("items_a07_krankenstation_briefchen_patrone", "kill", null);
            this.SendToAsset("items_a07_kabine_ermittler_baronin_patrone", "activate", null);
        }

        private void seqaction_18_action(object eventdata)
        {
            this.ExitDialog();
            this.SendToAsset("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "kill", null);
            this.SendToAsset("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "kill", null);
            // ExitDialog has already run by this point, and dialog_done is sent before
            // kabine_durchsuchen.
            this.SendToAsset("scenes_a07_kabine_ermittler", "dialog_done", null);
            this.SendToAsset("scenes_a07_kabine_ermittler", "kabine_durchsuchen", null);
        }

        private bool seqaction_2_cond(object eventdata)
        {
            // True while inventory is false. seqaction_5_cond is its negation, so exactly one of
            // the pair holds.
            return !this.GetProperty<bool>("items_a07_krankenstation_briefchen_patrone", "inventory");
        }

        private bool seqaction_5_cond(object eventdata)
        {
            return this.GetProperty<bool>("items_a07_krankenstation_briefchen_patrone", "inventory");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_11_action":
                    return this.seqaction_11_action;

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
