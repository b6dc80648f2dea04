/*
 * Defines no handlers: both lookups have empty switches and return null for any name, so no action
 * or condition is ever found in this class.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class tasks_persistent_10 : LogicBase
    {
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }


        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
