/*
 * Keeps a set of bool task properties on tasks_persistent_01 in step with persistence flags of the
 * same names. All but two of the transition actions set one property to true and add its flag.
 * transition_undefined3_action turns radio_an off in both places, and transition_undefined6_action
 * reads the flags back and sets the matching properties to true. The restore action therefore
 * depends on the other actions using identical strings for the property and the flag.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class tasks_persistent_01 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            // Eight action names map one-to-one onto the private handlers, and every condition
            // lookup returns null.
            switch (delegateName)
            {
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
                
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
        private void transition_undefined_action(object eventdata)
        {
            // Property first, then flag. The flag name has to match the property name exactly, or
            // transition_undefined6_action will not restore it.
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
        private void transition_undefined3_action(object eventdata)
        {
            // radio_an is the only key here that can be cleared. Once its flag is removed, a later
            // restore pass skips it and leaves the property as it was.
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
        private void transition_undefined6_action(object eventdata)
        {
            // Each flag that is present sets its property to true, and a missing flag writes
            // nothing, so this pass never sets a property to false. For example, with only
            // karamellbonbon and radio_an flagged, exactly those two properties become true and
            // the other four keep their current values.
            if (HasPersistenceFlag("brieftasche_abgegeben"))
            {
                SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);   
            }
            if (HasPersistenceFlag("karamellbonbon"))
            {
                SetProperty("tasks_persistent_01", "karamellbonbon", true);   
            }
            if (HasPersistenceFlag("brieftasche_gefunden"))
            {
                SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);   
            }
            if (HasPersistenceFlag("krimi"))
            {
                SetProperty("tasks_persistent_01", "krimi", true);   
            }
            if (HasPersistenceFlag("pistole_gesehen"))
            {
                SetProperty("tasks_persistent_01", "pistole_gesehen", true);   
            }
            if (HasPersistenceFlag("radio_an"))
            {
                SetProperty("tasks_persistent_01", "radio_an", true);   
            }
        }
    }
}
