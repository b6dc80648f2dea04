/*
 * Keeps four facts for tasks_persistent_07, each stored as a boolean property and as a persistence
 * flag with the identical name. Four transitions each set one fact, and
 * transition_undefined1_action restores the properties from the flags. Nothing in this class
 * removes a flag, so once a fact is recorded, every later restore sets it again.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class tasks_persistent_07 : LogicBase
    {
        private void transition_transition_action(object eventdata)
        {
            SetProperty("tasks_persistent_07", "projektil_untersucht",  true);
            // The flag is what lets transition_undefined1_action set projektil_untersucht again on
            // a later restore. Renaming one string means renaming the property string, the flag
            // string and the restore check together.
            AddPersistenceFlag("projektil_untersucht");
		}

        private void transition_transition1_action(object eventdata)
        {
            SetProperty("tasks_persistent_07", "tagebuch_gelesen",  true);
            AddPersistenceFlag("tagebuch_gelesen");
		}

        private void transition_transition2_action(object eventdata)
        {
            SetProperty("tasks_persistent_07", "notiz_gefunden",  true);
            AddPersistenceFlag("notiz_gefunden");
		}

        private void transition_undefined_action(object eventdata)
        {
            SetProperty("tasks_persistent_07", "tonband_gehoert",  true);
            AddPersistenceFlag("tonband_gehoert");
		}

        /// <summary>
        /// Sets to true each of the four properties whose flag exists and leaves the others as they
        /// are. With only notiz_gefunden flagged, a single property is written. Properties whose
        /// flag is missing are not cleared.
        /// </summary>
        private void transition_undefined1_action(object eventdata)
        {
            if (HasPersistenceFlag("tonband_gehoert")) { SetProperty("tasks_persistent_07", "tonband_gehoert",  true); }
            if (HasPersistenceFlag("projektil_untersucht")) { SetProperty("tasks_persistent_07", "projektil_untersucht",  true); }
            if (HasPersistenceFlag("notiz_gefunden")) { SetProperty("tasks_persistent_07", "notiz_gefunden",  true); }
            if (HasPersistenceFlag("tagebuch_gelesen")) { SetProperty("tasks_persistent_07", "tagebuch_gelesen",  true); }
        }

        /// <summary>
        /// Five names are recognized; anything else yields null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
                case "transition_transition2_action":
                    return new ActionDelegate(transition_transition2_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
            }
            return null;
        }

        /// <summary>
        /// Returns null for every name, since this machine has no guards.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
