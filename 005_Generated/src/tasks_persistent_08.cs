/*
 * Its single action sets the tonband_gehoert property on tasks_persistent_08 to true, but unlike
 * the 01 and 07 tasks it adds no persistence flag, so nothing in this class can restore the value
 * from flags.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_19
{
[System.Serializable]
public class tasks_persistent_08 : LogicBase
{
    private void transition_transition_action(object eventdata)
    {
        SetProperty("tasks_persistent_08", "tonband_gehoert", true);
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "transition_transition_action":
                return transition_transition_action;
            default:
                return null;
        }
    } // end of GetActionDelegate()

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
        return null;
    } // end of GetConditionDelegate()

}
} //end of namespace abschnitt_19
} //end of namespace Generated
