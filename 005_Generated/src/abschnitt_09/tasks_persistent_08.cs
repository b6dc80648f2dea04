/*
 * Holds one action that sets tonband_gehoert to true under the instance id tasks_persistent_08.
 * That is a separate key from the tonband_gehoert property of tasks_persistent_07.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_09
{
    [Serializable]
    public class tasks_persistent_08 : LogicBase
    {
        #region Action delegates
        /// <summary>
        /// Sets only the property. Unlike the actions of tasks_persistent_07, it adds no
        /// persistence flag.
        /// </summary>
        private void transition_transition_action(Object eventdata)
        {
            SetProperty("tasks_persistent_08", "tonband_gehoert", (bool) (true) );
        }

        #endregion

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition_action": return new ActionDelegate(transition_transition_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
