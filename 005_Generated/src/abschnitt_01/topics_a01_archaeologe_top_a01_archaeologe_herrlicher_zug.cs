/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug through four named
 * actions. Three of them show the topic, retire it after it is spoken, and hide it, writing the
 * string property active on show and retire. The fourth sends gespraech_vorbei to the scene asset
 * scenes_a01_grossraumwagon. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug", "seq01");
            // The active property is written as the string "true" last, after the title and
            // sequence are assigned.
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug", "active", "true");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug", false);
            // Speaking retires the topic, restores the default dialog group and writes active as
            // "false".
            SetDialogGroup("default");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug", "active", "false");
        }

        private void entry_inactive_action(object eventdata)
        {
            // This hides the topic without changing the active property.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug", false);
        }

        private void transition_undefined1_action(object eventdata)
        {
            // The transition sends gespraech_vorbei with a null payload to
            // scenes_a01_grossraumwagon. It does not change this topic's own state.
            SendToAsset("scenes_a01_grossraumwagon", "gespraech_vorbei", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Four names resolve here. Anything else, including null, yields null.
            switch(key)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(this.transition_undefined1_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
