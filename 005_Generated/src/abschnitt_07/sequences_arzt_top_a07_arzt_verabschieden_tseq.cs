/*
 * Provides a single action that changes to scenes_a07_unterdeck and then posts three events. It
 * sends "kill" to characters_arzt, "enter_krankenstation" to the unterdeck scene and "arzt_weg" to
 * the krankenstation scene.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_arzt_top_a07_arzt_verabschieden_tseq : LogicBase
    {
        private void seqaction_9_action(object eventdata)
        {
            // The scene change runs first, and the three messages follow in the order listed.
            this.GoToScene("scenes_a07_unterdeck");
            this.SendToAsset("characters_arzt", "kill", null);
            this.SendToAsset("scenes_a07_unterdeck", "enter_krankenstation", null);
            this.SendToAsset("scenes_a07_krankenstation", "arzt_weg", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_9_action":
                    return this.seqaction_9_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // This sequence defines no conditions.
            return null;
        }
    }
}
