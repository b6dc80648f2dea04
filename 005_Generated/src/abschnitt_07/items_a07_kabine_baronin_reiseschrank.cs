/*
 * Switches one item between examine and use. ex1 sets mode "examine" with examine sequence 01 and
 * text 01. use1 sets mode "use" with use sequence 01 and text 02. ex2 sets the mode and text back
 * to "examine" and mouseOverText01 and installs examine sequence 02. ex3 changes only the examine
 * sequence to 03. The off entry handler sets mode "none". Handlers are handed out by name, and no
 * conditions exist.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_reiseschrank : LogicBase
    {
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_reiseschrank", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_reiseschrank", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_reiseschrank", "mouseOverText01");
        }

        private void entry_use1_action(object eventdata)
        {
            // The mode and the text both change here. Text 02 is used only while in "use"; the
            // examine handlers set text 01.
            SetInteractionMode("items_a07_kabine_baronin_reiseschrank", "use");
            SetInteractionSequence("items_a07_kabine_baronin_reiseschrank", "use", "useSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_reiseschrank", "mouseOverText02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_reiseschrank", "none");
        }

        private void entry_ex2_action(object eventdata)
        {
            // Sets the mode and text again, even though ex1 already set the same values. Running
            // ex2 after use1 therefore restores "examine" and mouseOverText01 instead of leaving
            // "use" and mouseOverText02 in place.
            SetInteractionMode("items_a07_kabine_baronin_reiseschrank", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_reiseschrank", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a07_kabine_baronin_reiseschrank", "mouseOverText01");
        }

        private void entry_ex3_action(object eventdata)
        {
            // Only the sequence changes, so the mode and text are whatever the last of ex1, use1
            // or ex2 set.
            SetInteractionSequence("items_a07_kabine_baronin_reiseschrank", "examine", "examineSequence03");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Unknown or null names return null.
            switch (delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_use1_action":
                    return new ActionDelegate(this.entry_use1_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_ex3_action":
                    return new ActionDelegate(this.entry_ex3_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
