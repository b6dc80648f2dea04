/*
 * Activates and later deactivates a single topic through two string-named actions returned by
 * GetActionDelegate. Activation sets the active flag first, then the title key and then the
 * sequence key. The spoken handler undoes the flag.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_geiger_top_a10_geiger_mordverdacht : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_geiger_top_a10_geiger_mordverdacht", true);
            SetTopicTitle("topics_geiger_top_a10_geiger_mordverdacht", "title01");
            SetTopicSequence("topics_geiger_top_a10_geiger_mordverdacht", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_geiger_top_a10_geiger_mordverdacht", false);
            SetProperty("topics_geiger_top_a10_geiger_mordverdacht", "active", "false");
        }


        /// <summary>
        /// Maps the two handler names to delegates. A misspelled or null name falls through the
        /// switch and yields null, so callers must handle a null result.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                case "entry_spoken_action":
                    return entry_spoken_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
