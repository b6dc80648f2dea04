/*
 * Keeps six story flags in two places at once. Each recording action sets a bool property on
 * tasks_persistent_01 and adds a persistence flag of the same name. One action turns radio_an back
 * off in both places. transition_undefined6_action copies every flag that is present back into the
 * matching property. That restore only ever writes true, so an absent flag leaves its property as
 * it was rather than forcing it to false.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_19
{
[System.Serializable]
public class tasks_persistent_01 : LogicBase
{
    /// <summary>
    /// The property name and the persistence flag name are the same string. That shared name is
    /// what lets the restore action below map one onto the other.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
        SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
        AddPersistenceFlag("brieftasche_gefunden");
    }

    private void transition_undefined1_action(object eventdata)
    {
        SetProperty("tasks_persistent_01", "pistole_gesehen", true);
        AddPersistenceFlag("pistole_gesehen");
    }

    private void transition_transition_action(object eventdata)
    {
        SetProperty("tasks_persistent_01", "karamellbonbon", true);
        AddPersistenceFlag("karamellbonbon");
    }

    private void transition_undefined2_action(object eventdata)
    {
        SetProperty("tasks_persistent_01", "radio_an", true);
        AddPersistenceFlag("radio_an");
    }

    /// <summary>
    /// This is the only clearing action, and radio_an is the only flag that can go back to false.
    /// For example, after on, then off, then restore, the flag is gone, so the restore skips
    /// radio_an and leaves it false.
    /// </summary>
    private void transition_undefined3_action(object eventdata)
    {
        SetProperty("tasks_persistent_01", "radio_an", false);
        RemovePersistenceFlag("radio_an");
    }

    private void transition_undefined4_action(object eventdata)
    {
        SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
        AddPersistenceFlag("brieftasche_abgegeben");
    }

    private void transition_undefined5_action(object eventdata)
    {
        SetProperty("tasks_persistent_01", "krimi", true);
        AddPersistenceFlag("krimi");
    }

    /// <summary>
    /// Rebuilds properties from flags, writing only true. If only the brieftasche_gefunden and
    /// krimi flags are present, exactly those two properties become true and the other four keep
    /// their current values. The six checks are independent, so their order has no effect.
    /// </summary>
    private void transition_undefined6_action(object eventdata)
    {
        if (HasPersistenceFlag("brieftasche_abgegeben")) {
            SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
        }

        if (HasPersistenceFlag("karamellbonbon")) {
            SetProperty("tasks_persistent_01", "karamellbonbon", true);
        }

        if (HasPersistenceFlag("brieftasche_gefunden")) {
            SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
        }

        if (HasPersistenceFlag("krimi")) {
            SetProperty("tasks_persistent_01", "krimi", true);
        }

        if (HasPersistenceFlag("pistole_gesehen")) {
            SetProperty("tasks_persistent_01", "pistole_gesehen", true);
        }

        if (HasPersistenceFlag("radio_an")) {
            SetProperty("tasks_persistent_01", "radio_an", true);
        }
    }

    /// <summary>
    /// Eight actions are exposed by name; transition_transition_action records karamellbonbon
    /// despite its naming. There are no conditions.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "transition_undefined_action":
                return transition_undefined_action;
            case "transition_undefined1_action":
                return transition_undefined1_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_undefined2_action":
                return transition_undefined2_action;
            case "transition_undefined3_action":
                return transition_undefined3_action;
            case "transition_undefined4_action":
                return transition_undefined4_action;
            case "transition_undefined5_action":
                return transition_undefined5_action;
            case "transition_undefined6_action":
                return transition_undefined6_action;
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
