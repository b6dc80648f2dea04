/*
 * Serves the destroyed form of the treasure chamber. "enter" and "leave" go to the asset with
 * their event data, and a third transition queues "seq01". Unlike scenes_a20_schatzkammer, it
 * keeps no "entered" flag. GoToScene in sequences_a20_schatzkammer_vitrine_used_mit_staender_2
 * leads here.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class scenes_a20_schatzkammer_zerstoert : LogicBase
    {
        private void transition_undefined2_action(object eventdata)
        {
            SendToAsset("scenes_a20_schatzkammer_zerstoert", "enter", eventdata);
        }

        private void transition_undefined3_action(object eventdata)
        {
            SendToAsset("scenes_a20_schatzkammer_zerstoert", "leave", eventdata);
        }

        private void transition_undefined1_action(object eventdata)
        {
            EnqueueSequence("scenes_a20_schatzkammer_zerstoert", "seq01");
        }

        /// <summary>
        /// Only three names resolve, and there are no guards, so all other lookups give null.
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
