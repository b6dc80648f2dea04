/*
 * Keeps a set of true-only task properties under the instance id tasks_persistent_01 in step with
 * persistence flags of the same names. Most actions set one property to true and add the matching
 * flag, while transition_undefined3_action sets radio_an back to false and removes its flag.
 * transition_undefined6_action reads the flags and sets each flagged property to true again, so
 * flags recorded earlier can rebuild the properties. GetActionDelegate is the only way these
 * private actions are reached from outside, by delegate name.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_09
{
    [Serializable]
    public class tasks_persistent_01 : LogicBase
    {
        #region Action delegates
        /// <summary>
        /// No action in this class reads eventdata. The flag key is the same string as the property
        /// name, and transition_undefined6_action looks it up by exactly that string.
        /// </summary>
        private void transition_undefined_action(Object eventdata)
        {
            SetProperty("tasks_persistent_01", "brieftasche_gefunden", (bool) (true) );
            AddPersistenceFlag("brieftasche_gefunden");
        }

        private void transition_undefined1_action(Object eventdata)
        {
            SetProperty("tasks_persistent_01", "pistole_gesehen", (bool) (true) );
            AddPersistenceFlag("pistole_gesehen");
        }

        private void transition_transition_action(Object eventdata)
        {
            SetProperty("tasks_persistent_01", "karamellbonbon", (bool) (true) );
            AddPersistenceFlag("karamellbonbon");
        }

        private void transition_undefined2_action(Object eventdata)
        {
            SetProperty("tasks_persistent_01", "radio_an", (bool) (true) );
            AddPersistenceFlag("radio_an");
        }

        /// <summary>
        /// This action turns a value off: it writes false and removes the radio_an flag, so a later
        /// transition_undefined6_action leaves radio_an untouched instead of setting it back to
        /// true.
        /// </summary>
        private void transition_undefined3_action(Object eventdata)
        {
            SetProperty("tasks_persistent_01", "radio_an", (bool) (false) );
            RemovePersistenceFlag("radio_an");
        }

        private void transition_undefined4_action(Object eventdata)
        {
            SetProperty("tasks_persistent_01", "brieftasche_abgegeben", (bool) (true) );
            AddPersistenceFlag("brieftasche_abgegeben");
        }

        private void transition_undefined5_action(Object eventdata)
        {
            SetProperty("tasks_persistent_01", "krimi", (bool) (true) );
            AddPersistenceFlag("krimi");
        }

        /// <summary>
        /// Restores properties from flags. Each of the six keys is checked on its own, so the order
        /// of the checks does not change the result. It only ever writes true, and a property whose
        /// flag is absent is not reset to false. For example, after transition_undefined2_action
        /// and then transition_undefined3_action, radio_an has no flag and is skipped here.
        /// </summary>
        private void transition_undefined6_action(Object eventdata)
        {
            if (HasPersistenceFlag ("brieftasche_abgegeben"))
            {
                SetProperty("tasks_persistent_01", "brieftasche_abgegeben", (bool) (true) );
            }
            if (HasPersistenceFlag ("karamellbonbon"))
            {
                SetProperty("tasks_persistent_01", "karamellbonbon", (bool) (true) );
            }
            if (HasPersistenceFlag ("brieftasche_gefunden"))
            {
                SetProperty("tasks_persistent_01", "brieftasche_gefunden", (bool) (true) );
            }
            if (HasPersistenceFlag ("krimi"))
            {
                SetProperty("tasks_persistent_01", "krimi", (bool) (true) );
            }
            if (HasPersistenceFlag ("pistole_gesehen"))
            {
                SetProperty("tasks_persistent_01", "pistole_gesehen", (bool) (true) );
            }
            if (HasPersistenceFlag ("radio_an"))
            {
                SetProperty("tasks_persistent_01", "radio_an", (bool) (true) );
            }

        }

        #endregion

        /// <summary>
        /// Each hit wraps the matching private method in a new delegate bound to this instance. An
        /// unknown or misspelt name, or null, falls through the switch and returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
                case "transition_transition_action": return new ActionDelegate(transition_transition_action);
                case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
                case "transition_undefined4_action": return new ActionDelegate(transition_undefined4_action);
                case "transition_undefined5_action": return new ActionDelegate(transition_undefined5_action);
                case "transition_undefined6_action": return new ActionDelegate(transition_undefined6_action);
            }
            return null;
        }

        /// <summary>
        /// The switch has no cases, so every name yields null.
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
