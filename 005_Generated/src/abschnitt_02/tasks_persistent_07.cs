/*
 * Records four findings as bool properties on tasks_persistent_07 and as persistence flags with
 * the same names, then lets transition_undefined1_action rebuild the properties from those flags.
 * Four actions each set one property to true and add its flag. None of them removes a flag, so
 * once a finding is set it stays flagged.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class tasks_persistent_07 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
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
                
            }

            // Unknown names and null fall through to null.
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
        private void transition_transition_action(object eventdata)
        {
            // The shared name is the link, because the restore pass looks up exactly this string
            // as a flag.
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
        private void transition_undefined1_action(object eventdata)
        {
            // Restore pass: for each of the four flags that is present, the matching property is
            // set to true, and absent flags leave their property untouched. For example, if only
            // tonband_gehoert and notiz_gefunden are flagged, two SetProperty calls run and the
            // other two properties keep their current values.
            if (HasPersistenceFlag("tonband_gehoert"))
            {
                SetProperty("tasks_persistent_07", "tonband_gehoert", true);   
            }
            if (HasPersistenceFlag("projektil_untersucht"))
            {
                SetProperty("tasks_persistent_07", "projektil_untersucht", true);   
            }
            if (HasPersistenceFlag("notiz_gefunden"))
            {
                SetProperty("tasks_persistent_07", "notiz_gefunden", true);   
            }
            if (HasPersistenceFlag("tagebuch_gelesen"))
            {
                SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);   
            }
        }
    }
}
