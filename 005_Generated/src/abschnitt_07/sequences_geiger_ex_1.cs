/*
 * Supplies one condition by name, which is true when the brieftasche_gefunden flag of
 * tasks_persistent_01 is set. No actions are defined, so every action name returns null.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_geiger_ex_1 : LogicBase
    {
        private bool seqaction_3_cond(object eventdata)
        {
            return this.GetProperty<bool>("tasks_persistent_01", "brieftasche_gefunden");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_cond":
                    return this.seqaction_3_cond;
            }

            // Any other condition name returns null.
            return null;
        }
    }
}
