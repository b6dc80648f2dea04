/*
 * Has only an activation entry action, which marks this topic active and gives it title "title01"
 * and sequence "seq01". No spoken action is mapped, so nothing in this class turns the topic off
 * again.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_gespraech_beenden : LogicBase
    {
        #region Entry Actions
        /// <summary>
        /// The topic id is passed as a literal to each of the three calls and must stay identical
        /// in all of them.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_gespraech_beenden", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_gespraech_beenden", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_gespraech_beenden", "seq01");
        }
        #endregion

        #region Transition Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// Only "entry_active_action" is mapped, and any other name yields null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
				default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				default:
                    return null;
            }
        }
        #endregion
    }
}
