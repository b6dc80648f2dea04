/*
 * Provides the entry actions of one pier topic. Going active shows the topic under title01 with
 * the sequence seq01. Going spoken hides it, moves the dialogue into the pier group and records
 * "false" in the topic's active property. The delegate lookups match names with a case-sensitive
 * string switch and return null when nothing matches.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_ermittler_top_a05_ermittler_pier_tresor : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_tresor", true);
            SetTopicTitle("topics_a05_ermittler_top_a05_ermittler_pier_tresor", "title01");
            SetTopicSequence("topics_a05_ermittler_top_a05_ermittler_pier_tresor", "seq01");
            
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_tresor", false);
            SetDialogGroup("pier");
            // The value is stored as the text "false", and entry_active_action does not restore
            // it.
            SetProperty("topics_a05_ermittler_top_a05_ermittler_pier_tresor", "active","false");

            }




        public override ActionDelegate GetActionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                }
            return null;
            }

        /// <summary>
        /// With no cases in the switch, every condition name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                }
            return null;
            }

        }
    }
