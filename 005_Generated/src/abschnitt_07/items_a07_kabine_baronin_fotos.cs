/*
 * Lets one item be examined in three stages. The unexamined entry handler sets mode "examine" with
 * sequence 01 and text 01. ex2 switches to sequence 02 and text 02. ex3 switches only the sequence
 * to 03, so the text stays whatever was last set. For example, after ex2 it is still
 * mouseOverText02. The off entry handler sets mode "none". Handlers are returned by name, and no
 * conditions exist.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_fotos : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_fotos", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_fotos", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_fotos", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_fotos", "none");
        }

        private void entry_ex3_action(object eventdata)
        {
            // No mouse-over text is set here, and the mode is left unchanged as well.
            SetInteractionSequence("items_a07_kabine_baronin_fotos", "examine", "examineSequence03");
        }

        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_baronin_fotos", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a07_kabine_baronin_fotos", "mouseOverText02");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // The order of the cases has no effect; each name matches only itself, and unknown or
            // null names return null.
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "entry_ex3_action":
                    return new ActionDelegate(this.entry_ex3_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
