/*
 * Uses the same scheme as tasks_persistent_01 for four other keys under the instance id
 * tasks_persistent_07. Four actions each set one property to true and record a flag of the same
 * name, and transition_undefined1_action sets each flagged property to true again. No action here
 * clears a property or removes a flag.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_09
{
    [Serializable]
    public class tasks_persistent_07 : LogicBase
    {
        #region Action delegates
        /// <summary>
        /// No action in this class reads eventdata. The flag key must match the string tested in
        /// transition_undefined1_action.
        /// </summary>
        private void transition_transition_action(Object eventdata)
        {
            SetProperty("tasks_persistent_07", "projektil_untersucht", (bool) (true) );
            AddPersistenceFlag("projektil_untersucht");
        }

        private void transition_transition1_action(Object eventdata)
        {
            SetProperty("tasks_persistent_07", "tagebuch_gelesen", (bool) (true) );
            AddPersistenceFlag("tagebuch_gelesen");
        }

        private void transition_transition2_action(Object eventdata)
        {
            SetProperty("tasks_persistent_07", "notiz_gefunden", (bool) (true) );
            AddPersistenceFlag("notiz_gefunden");
        }

        private void transition_undefined_action(Object eventdata)
        {
            SetProperty("tasks_persistent_07", "tonband_gehoert", (bool) (true) );
            AddPersistenceFlag("tonband_gehoert");
        }

        /// <summary>
        /// Checks all four flags independently and only writes true, so a missing flag leaves its
        /// property as it is. For example, with only tonband_gehoert and notiz_gefunden flagged,
        /// just those two properties are set.
        /// </summary>
        private void transition_undefined1_action(Object eventdata)
        {
            if (HasPersistenceFlag ("tonband_gehoert"))
            {
                SetProperty("tasks_persistent_07", "tonband_gehoert", (bool) (true) );
            }
            if (HasPersistenceFlag ("projektil_untersucht"))
            {
                SetProperty("tasks_persistent_07", "projektil_untersucht", (bool) (true) );
            }
            if (HasPersistenceFlag ("notiz_gefunden"))
            {
                SetProperty("tasks_persistent_07", "notiz_gefunden", (bool) (true) );
            }
            if (HasPersistenceFlag ("tagebuch_gelesen"))
            {
                SetProperty("tasks_persistent_07", "tagebuch_gelesen", (bool) (true) );
            }

        }

        #endregion

        /// <summary>
        /// Unknown names and null return null; each hit returns a new delegate bound to this
        /// instance.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition_action": return new ActionDelegate(transition_transition_action);
                case "transition_transition1_action": return new ActionDelegate(transition_transition1_action);
                case "transition_transition2_action": return new ActionDelegate(transition_transition2_action);
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
            }
            return null;
        }

        /// <summary>
        /// There are no conditions, so this always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
