/*
 * Declares a logic class with no actions or conditions. Both lookups return null for every name,
 * so anything asking it for a delegate gets nothing back.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_09
{
    [Serializable]
    public class tasks_persistent_10 : LogicBase
    {
        #region Action delegates
        #endregion

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
