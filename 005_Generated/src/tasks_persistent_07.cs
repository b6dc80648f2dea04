/*
 * Tracks four flags: projektil_untersucht, tagebuch_gelesen, notiz_gefunden and tonband_gehoert.
 * Each is set as a true property on tasks_persistent_07 and added as a persistence flag of the
 * same name, and no action here clears any of them. transition_undefined1_action rebuilds the
 * properties from whichever flags exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_19
{
[System.Serializable]
public class tasks_persistent_07 : LogicBase
{
    private void transition_transition_action(object eventdata)
    {
        SetProperty("tasks_persistent_07", "projektil_untersucht", true);
        AddPersistenceFlag("projektil_untersucht");
    }

    private void transition_transition1_action(object eventdata)
    {
        SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
        AddPersistenceFlag("tagebuch_gelesen");
    }

    private void transition_transition2_action(object eventdata)
    {
        SetProperty("tasks_persistent_07", "notiz_gefunden", true);
        AddPersistenceFlag("notiz_gefunden");
    }

    /// <summary>
    /// tasks_persistent_08 also sets a tonband_gehoert property, but under its own id and without a
    /// persistence flag, so the two are separate values.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
        SetProperty("tasks_persistent_07", "tonband_gehoert", true);
        AddPersistenceFlag("tonband_gehoert");
    }

    /// <summary>
    /// Sets a property only when its flag is present and never writes false. For example, with only
    /// tonband_gehoert flagged, that one property becomes true and the other three keep whatever
    /// value they had.
    /// </summary>
    private void transition_undefined1_action(object eventdata)
    {
        if (HasPersistenceFlag("tonband_gehoert")) {
            SetProperty("tasks_persistent_07", "tonband_gehoert", true);
        }

        if (HasPersistenceFlag("projektil_untersucht")) {
            SetProperty("tasks_persistent_07", "projektil_untersucht", true);
        }

        if (HasPersistenceFlag("notiz_gefunden")) {
            SetProperty("tasks_persistent_07", "notiz_gefunden", true);
        }

        if (HasPersistenceFlag("tagebuch_gelesen")) {
            SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
        }
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition1_action":
                return transition_transition1_action;
            case "transition_transition2_action":
                return transition_transition2_action;
            case "transition_undefined_action":
                return transition_undefined_action;
            case "transition_undefined1_action":
                return transition_undefined1_action;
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
