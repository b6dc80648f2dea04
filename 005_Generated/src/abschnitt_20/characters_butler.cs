/*
 * Binds one action by name for the LogicBase dispatcher: "transition_undefined_action" resolves to
 * a method that starts the "characters_butler" dialog. Any other name, including null, gets null,
 * and no condition delegates exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class characters_butler : LogicBase
    {
        private void transition_undefined_action(object eventdata)
        {
            StartDialog("characters_butler");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined_action": return transition_undefined_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
