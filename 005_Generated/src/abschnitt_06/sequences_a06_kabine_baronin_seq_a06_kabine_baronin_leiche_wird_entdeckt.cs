/*
 * Ends the sequence where the baronin's body is discovered. It switches to scenes_a06_nebendeck
 * and then sends that scene the ohi_ohnmacht event, both from one action.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_kabine_baronin_seq_a06_kabine_baronin_leiche_wird_entdeckt : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_12_action(object eventdata)
        {
            // The scene change comes before the event, so the event is sent after GoToScene has
            // been called for the scene it targets.
            GoToScene("scenes_a06_nebendeck");
            SendToAsset("scenes_a06_nebendeck", "ohi_ohnmacht");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_12_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_12_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
