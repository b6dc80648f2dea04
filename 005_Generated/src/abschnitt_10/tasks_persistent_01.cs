/*
 * Records facts for tasks_persistent_01 in two places at once: a boolean property on the object
 * and a persistence flag of the same name. Each setter action writes both, and
 * transition_undefined3_action clears both for radio_an. transition_undefined6_action works in the
 * other direction, rebuilding the properties from whichever flags exist, so the flags are the copy
 * that the rebuild reads from. Actions are fetched by string name through GetActionDelegate.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class tasks_persistent_01 : LogicBase
    {
        private void transition_undefined_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "brieftasche_gefunden",  true);
            // The flag name must match the property name, because transition_undefined6_action
            // looks up the flag under that same string to restore the property.
            AddPersistenceFlag("brieftasche_gefunden");
		}

        private void transition_undefined1_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "pistole_gesehen",  true);
            AddPersistenceFlag("pistole_gesehen");
		}

        private void transition_transition_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "karamellbonbon",  true);
            AddPersistenceFlag("karamellbonbon");
		}

        private void transition_undefined2_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "radio_an",  true);
            AddPersistenceFlag("radio_an");
		}

        private void transition_undefined3_action(object eventdata)
        {
            // This is the only action that turns a fact off. Removing the flag as well keeps
            // transition_undefined6_action from setting radio_an back to true on a later restore.
            SetProperty("tasks_persistent_01", "radio_an",  false);
            RemovePersistenceFlag("radio_an");
		}

        private void transition_undefined4_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "brieftasche_abgegeben",  true);
            AddPersistenceFlag("brieftasche_abgegeben");
		}

        private void transition_undefined5_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "krimi",  true);
            AddPersistenceFlag("krimi");
		}

        /// <summary>
        /// Copies flags back into properties: each property whose flag exists is set to true, and
        /// an absent flag leaves its property untouched rather than writing false. With only krimi
        /// and radio_an flagged, just those two properties become true. The order of the checks has
        /// no effect, since each one touches a different property.
        /// </summary>
        private void transition_undefined6_action(object eventdata)
        {
            if (HasPersistenceFlag("brieftasche_abgegeben")) { SetProperty("tasks_persistent_01", "brieftasche_abgegeben",  true); }
            if (HasPersistenceFlag("karamellbonbon")) { SetProperty("tasks_persistent_01", "karamellbonbon",  true); }
            if (HasPersistenceFlag("brieftasche_gefunden")) { SetProperty("tasks_persistent_01", "brieftasche_gefunden",  true); }
            if (HasPersistenceFlag("krimi")) { SetProperty("tasks_persistent_01", "krimi",  true); }
            if (HasPersistenceFlag("pistole_gesehen")) { SetProperty("tasks_persistent_01", "pistole_gesehen",  true); }
            if (HasPersistenceFlag("radio_an")) { SetProperty("tasks_persistent_01", "radio_an",  true); }
        }

        /// <summary>
        /// Eight names map to eight methods; any unlisted name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_undefined2_action":
                    return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined3_action":
                    return new ActionDelegate(transition_undefined3_action);
                case "transition_undefined4_action":
                    return new ActionDelegate(transition_undefined4_action);
                case "transition_undefined5_action":
                    return new ActionDelegate(transition_undefined5_action);
                case "transition_undefined6_action":
                    return new ActionDelegate(transition_undefined6_action);
            }
            return null;
        }

        /// <summary>
        /// No guards are defined here, so the result is null for every name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
