/*
 * Marks four story facts as done on the tasks_persistent_07 object and can re-apply them later
 * from persistence flags. Each of the first four transition actions sets one boolean property to
 * true and records a persistence flag with the same name. transition_undefined1_action checks
 * those four flags and sets only the properties whose flag exists. The engine reaches every action
 * by its string name through GetActionDelegate, and this object offers no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_18
{
[Serializable]
public class tasks_persistent_07 : LogicBase
{
    /// <summary>
    /// The property name and the flag name must stay identical, because
    /// transition_undefined1_action looks up each flag by the name of the property it restores.
    /// </summary>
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
    private void transition_undefined_action(object eventdata)
    {
        SetProperty("tasks_persistent_07", "tonband_gehoert", true);
        AddPersistenceFlag("tonband_gehoert");
    }
    /// <summary>
    /// Only ever sets properties to true and never clears one, so a property without a flag keeps
    /// its current value. For example, if only tonband_gehoert and notiz_gefunden are flagged,
    /// exactly those two become true.
    /// </summary>
    private void transition_undefined1_action(object eventdata)
    {
        if(HasPersistenceFlag("tonband_gehoert"))
        {
        SetProperty("tasks_persistent_07", "tonband_gehoert", true);
        }
        if(HasPersistenceFlag("projektil_untersucht"))
        {
        SetProperty("tasks_persistent_07", "projektil_untersucht", true);
        }
        if(HasPersistenceFlag("notiz_gefunden"))
        {
        SetProperty("tasks_persistent_07", "notiz_gefunden", true);
        }
        if(HasPersistenceFlag("tagebuch_gelesen"))
        {
        SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
        }
    }
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch(delegateName)
        {
            case "transition_transition_action" : return new ActionDelegate(transition_transition_action);
            case "transition_transition1_action" : return new ActionDelegate(transition_transition1_action);
            case "transition_transition2_action" : return new ActionDelegate(transition_transition2_action);
            case "transition_undefined_action" : return new ActionDelegate(transition_undefined_action);
            case "transition_undefined1_action" : return new ActionDelegate(transition_undefined1_action);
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
