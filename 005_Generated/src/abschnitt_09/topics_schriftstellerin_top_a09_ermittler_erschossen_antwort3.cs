/*
 * Uses the same two-action topic logic as the antwort2 topic, but every call here passes the id
 * topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3. The two topics are therefore
 * switched and titled independently.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_09
{
    [Serializable]
    public class topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3 : LogicBase
    {
        #region Action delegates
        /// <summary>
        /// Switches the topic on and passes the title id title01 and the sequence id seq01 as plain
        /// strings.
        /// </summary>
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3", (bool)(true));

            SetTopicTitle("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3", "title01");

            SetTopicSequence("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3", "seq01");

        }

        /// <summary>
        /// Deactivates the topic, then records active as the string "false" rather than a bool.
        /// </summary>
        private void entry_spoken_action(Object eventdata)
        {
            { // action 
                 SetTopicActive("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3", (bool)(false));
            }

            SetProperty("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3", "active", (string)("false"));
        }

        #endregion

        /// <summary>
        /// Returns a new delegate for either entry action and null for any other name.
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
