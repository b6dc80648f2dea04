/*
 * Holds one transition action that sets tonband_gehoert to true on tasks_persistent_08. Unlike the
 * matching action in tasks_persistent_07, it adds no persistence flag, so nothing in this class
 * can restore the value from a flag.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_18
{
[Serializable]
public class tasks_persistent_08 : LogicBase
{
    private void transition_transition_action(object eventdata)
    {
        SetProperty("tasks_persistent_08", "tonband_gehoert", true);
    }
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch(delegateName)
        {
            case "transition_transition_action" : return new ActionDelegate(transition_transition_action);
        }
        return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
        switch(delegateName)
        {
        }
        return null;
    }
}
} // namespace Generated.abschnitt_18
