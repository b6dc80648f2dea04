/*
 * Provides one action and three conditions by name. Two complementary conditions read the
 * pistole_gesehen flag of tasks_persistent_01, and a third reads the inventory property of
 * items_a07_krankenstation_briefchen_patrone. The action queues seq02 of the tatwaffe_art topic,
 * then sends "kill" to the tatwaffe_projektil topic.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_tatwaffe_art_tseq : LogicBase
    {
        private void seqaction_18_action(object eventdata)
        {
            // The sequence is queued with EnqueueSequence rather than PlaySequence, and the kill
            // message is sent only after the queueing call.
            this.EnqueueSequence("topics_ermittler_top_a07_ermittler_tatwaffe_art", "seq02");
            this.SendToAsset("topics_ermittler_top_a07_ermittler_tatwaffe_projektil", "kill", null);
        }

        private bool seqaction_2_cond(object eventdata)
        {
            return this.GetProperty<bool>("tasks_persistent_01", "pistole_gesehen");
        }

        private bool seqaction_4_cond(object eventdata)
        {
            return !this.GetProperty<bool>("tasks_persistent_01", "pistole_gesehen");
        }

        private bool seqaction_16_cond(object eventdata)
        {
            // Reads a bool property named inventory. tatwaffe_projektil_tseq instead uses
            // AssetInState to check for a state with that name.
            return this.GetProperty<bool>("items_a07_krankenstation_briefchen_patrone", "inventory");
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

                case "seqaction_16_cond":
                    return this.seqaction_16_cond;
            }

            return null;
        }
    }
}
