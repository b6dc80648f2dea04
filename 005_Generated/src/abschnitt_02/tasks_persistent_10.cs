/*
 * Registers no handlers: both switches are empty, so every action or condition name, null
 * included, resolves to null.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class tasks_persistent_10 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            // Callers have to check for null before invoking the result.
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
    }
}
