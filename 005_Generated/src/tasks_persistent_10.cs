using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_19
{
/// <summary>
/// Task with no actions and no conditions. Every lookup returns null.
/// </summary>
[System.Serializable]
public class tasks_persistent_10 : LogicBase
{
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            default:
                return null;
        }
    } // end of GetActionDelegate()

    /// <summary>
    /// The switch holds only a default, so the result is always null.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
        switch (delegateName) {
            default:
                return null;
        }
    } // end of GetConditionDelegate()

}
} //end of namespace abschnitt_19
} //end of namespace Generated
