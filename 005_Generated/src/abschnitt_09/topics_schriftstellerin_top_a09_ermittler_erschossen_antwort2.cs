/*
 * Drives one dialogue topic through two actions. Entering the active state switches the topic on
 * and gives it its title and sequence ids. Entering the spoken state switches it off again and
 * stores active as text.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_09
{
    [Serializable]
    public class topics_schriftstellerin_top_a09_ermittler_erschossen_antwort2 : LogicBase
    {
        #region Action delegates
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort2", (bool)(true));

            SetTopicTitle("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort2", "title01");

            SetTopicSequence("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort2", "seq01");

        }

        /// <summary>
        /// Turns the topic off with SetTopicActive, then writes the property active as the string
        /// "false", not a bool, under the same id.
        /// </summary>
        private void entry_spoken_action(Object eventdata)
        {
            { // action 
                 SetTopicActive("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort2", (bool)(false));
            }

            SetProperty("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort2", "active", (string)("false"));
        }

        #endregion

        /// <summary>
        /// Only the two entry actions are known; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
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
