/*
 * Passes the cellar scene's "enter" and "leave" events to the scene asset with the caller's event
 * data unchanged. A third transition plays "seq01". The scene defines no guards, so every
 * condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class scenes_a20_keller : LogicBase
    {
        private void transition_undefined2_action(object eventdata)
        {
            SendToAsset("scenes_a20_keller", "enter", eventdata);
        }

        private void transition_undefined3_action(object eventdata)
        {
            SendToAsset("scenes_a20_keller", "leave", eventdata);
        }

        private void transition_undefined1_action(object eventdata)
        {
            PlaySequence("scenes_a20_keller", "seq01");
        }

        /// <summary>
        /// Names are matched exactly and case-sensitively; an unknown or null name reaches the
        /// final return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined2_action": return transition_undefined2_action;
                case "transition_undefined3_action": return transition_undefined3_action;
                case "transition_undefined1_action": return transition_undefined1_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
