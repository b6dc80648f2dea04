/*
 * Configures how characters_arzt can be interacted with in each of its states, moves it to other
 * locations and starts its dialogs, all through calls inherited from LogicBase. Code outside the
 * class reaches these private methods only through GetActionDelegate, which maps a name string to
 * a delegate. GetConditionDelegate returns null for every name because the class has no
 * conditions. No action reads eventdata, so the effect of each one depends only on which one runs.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class characters_arzt : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_State1_action(object eventdata)
        {
            // The mode is talk, yet the sequence registered is for the examine interaction;
            // noTalk01 is set as the no-topic sequence only here and in no other arzt entry.
            SetInteractionMode("characters_arzt", "talk");
            SetInteractionSequence("characters_arzt", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
            SetNoTopicSequence("characters_arzt", "noTalk01");
        }

        private void entry_examine2_action(object eventdata)
        {
            // This differs from entry_State1_action in three ways: the mode is examine, it uses
            // examineSequence02, and it sets no no-topic sequence.
            SetInteractionMode("characters_arzt", "examine");
            SetInteractionSequence("characters_arzt", "examine", "examineSequence02");
            SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
        }

        private void entry_talk2_action(object eventdata)
        {
            // entry_talk_nebendeck_action differs from this only by using talkSequence01 instead
            // of talkSequence02.
            SetInteractionMode("characters_arzt", "talk");
            SetInteractionSequence("characters_arzt", "talk", "talkSequence02");
            SetCurrentMouseOverText("characters_arzt", "mouseOverText02");
        }

        private void entry_tmp_off_action(object eventdata)
        {
            // The mode is set to none without touching the sequence or the mouse-over text;
            // entry_tmp_off_2_action does exactly the same.
            SetInteractionMode("characters_arzt", "none");
        }

        private void entry_ex_nebendeck_action(object eventdata)
        {
            // This uses the same sequence and text as entry_State1_action, but the mode is examine
            // and no no-topic sequence is set.
            SetInteractionMode("characters_arzt", "examine");
            SetInteractionSequence("characters_arzt", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
        }

        private void entry_talk_nebendeck_action(object eventdata)
        {
            SetInteractionMode("characters_arzt", "talk");
            SetInteractionSequence("characters_arzt", "talk", "talkSequence01");
            SetCurrentMouseOverText("characters_arzt", "mouseOverText02");
        }

        private void entry_tmp_off_2_action(object eventdata)
        {
            SetInteractionMode("characters_arzt", "none");
        }

        private void transition_transition13_action(object eventdata)
        {
            // The receiver of the talk event is not fixed here: its asset name is read from this
            // character's dialoge parameter.
            SendToAsset(GetParam("characters_arzt", "dialoge"), "talk");
        }

        private void transition_transition1_action(object eventdata)
        {
            SetLocation("characters_arzt", "pos02");
        }

        private void transition_transition2_action(object eventdata)
        {
            StartDialog("characters_arzt");
        }

        private void transition_transition7_action(object eventdata)
        {
            // This differs from transition_transition1_action only in its target, pos03 instead of
            // pos02.
            SetLocation("characters_arzt", "pos03");
        }

        /// <summary>
        /// The case strings are the lookup keys. A misspelled name, or one left out of this switch,
        /// gets null rather than an exception, so a new action method must be listed here before it
        /// can run.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_State1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_State1_action);
                case "entry_examine2_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_examine2_action);
                case "entry_talk2_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_talk2_action);
                case "entry_tmp_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_tmp_off_action);
                case "entry_ex_nebendeck_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_ex_nebendeck_action);
                case "entry_talk_nebendeck_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_talk_nebendeck_action);
                case "entry_tmp_off_2_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_tmp_off_2_action);
                case "transition_transition13_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition13_action);
                case "transition_transition1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition1_action);
                case "transition_transition2_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition2_action);
                case "transition_transition7_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition7_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
