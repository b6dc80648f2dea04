/*
 * Registers no actions or conditions: both lookups fall through an empty switch and return null
 * for every delegate name, null included.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_18
{
[Serializable]
public class tasks_persistent_10 : LogicBase
{
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch(delegateName)
        {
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
