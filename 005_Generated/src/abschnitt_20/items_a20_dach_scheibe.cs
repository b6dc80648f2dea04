/*
 * Drives "items_a20_dach_scheibe", which is tied to three other roof assets. As transition
 * conditions it reads "am_fenster" from items_a20_dach_kurbel and "ausgepackt" from
 * items_a20_dach_seil, and it writes its own "offen" property, which items_a20_dach_seil checks.
 * Its states build up a list of items that can be used on it (usedByItem01 to usedByItem04),
 * adding entries and swapping each entry's sequence and mouse-over text as the states progress.
 * Later states switch it to use mode and then to leave mode, and a transition sends "abseilen" to
 * scenes_a20_dach. Handlers are found by name through the two lookup methods.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_dach_scheibe : LogicBase
    {

        /// <summary>
        /// Reads a flag that only items_a20_dach_kurbel's transition_undefined_action sets to true.
        /// Before that runs, the result is whatever GetProperty returns for the property.
        /// </summary>
        private bool transition_undefined1_cond(object eventdata)
        {
            return base.GetProperty<bool>("items_a20_dach_kurbel", "am_fenster");
        }

        /// <summary>
        /// Registers usedByItem01 and usedByItem04, each with its first sequence and mouse-over
        /// text. The last argument is null here, where entry_dichtung_action passes "nass".
        /// </summary>
        private void entry_start_action(object eventdata)
        {
            base.AddItemToInteractionList("items_a20_dach_scheibe", "usedByItem01");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem01", "usedBySequence01_01");
            base.SetCurrentMouseOverTextConditioned("items_a20_dach_scheibe", "usedByMo01_01", "usedByItem01", null);
            base.AddItemToInteractionList("items_a20_dach_scheibe", "usedByItem04");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem04", "usedBySequence04_01");
            base.SetCurrentMouseOverTextConditioned("items_a20_dach_scheibe", "usedByMo04_01", "usedByItem04", null);
        }

        /// <summary>
        /// Setting "offen" lets items_a20_dach_seil's transition_undefined6_cond pass. The "kill"
        /// message goes to items_a20_dach_kurbel.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            base.SetProperty("items_a20_dach_scheibe", "offen", true);
            base.SendToAsset("items_a20_dach_kurbel", "kill");
        }

        private void entry_ex1_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_scheibe", "examine");
            base.SetInteractionSequence("items_a20_dach_scheibe", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a20_dach_scheibe", "mouseOverText01");
        }

        /// <summary>
        /// Identical to entry_ex1_action except for the examine sequence, "examineSequence02".
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_scheibe", "examine");
            base.SetInteractionSequence("items_a20_dach_scheibe", "examine", "examineSequence02");
            base.SetCurrentMouseOverText("items_a20_dach_scheibe", "mouseOverText01");
        }

        /// <summary>
        /// Moves usedByItem01 to its second sequence and adds usedByItem02 and usedByItem03. If
        /// entry_start_action ran earlier, four used-by entries now exist.
        /// </summary>
        private void entry_alarm_entdeckt_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_scheibe", "examine");
            base.SetInteractionSequence("items_a20_dach_scheibe", "examine", "examineSequence03");
            base.SetCurrentMouseOverText("items_a20_dach_scheibe", "mouseOverText01");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem01", "usedBySequence01_02");
            base.AddItemToInteractionList("items_a20_dach_scheibe", "usedByItem02");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem02", "usedBySequence02_01");
            base.SetCurrentMouseOverTextConditioned("items_a20_dach_scheibe", "usedByMo02_01", "usedByItem02", null);
            base.AddItemToInteractionList("items_a20_dach_scheibe", "usedByItem03");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem03", "usedBySequence03_01");
            base.SetCurrentMouseOverTextConditioned("items_a20_dach_scheibe", "usedByMo03_01", "usedByItem03", null);
        }

        /// <summary>
        /// Changes the sequences of entries 02, 03 and 04 without adding them, so it relies on
        /// earlier states having added them. Entry 04 is then registered again with the "nass"
        /// argument: "usedBySequence04_02" is set without that argument and "usedBySequence04_03"
        /// with it.
        /// </summary>
        private void entry_dichtung_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_scheibe", "examine");
            base.SetInteractionSequence("items_a20_dach_scheibe", "examine", "examineSequence04");
            base.SetCurrentMouseOverText("items_a20_dach_scheibe", "mouseOverText01");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem02", "usedBySequence02_02");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem03", "usedBySequence03_02");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem04", "usedBySequence04_02");
            base.SetCurrentMouseOverTextConditioned("items_a20_dach_scheibe", "usedByMo04_02", "usedByItem04", null);
            base.AddItemToInteractionListConditioned("items_a20_dach_scheibe", "usedByItem04", "nass");
            base.SetUsedByInteractionSequenceConditioned("items_a20_dach_scheibe", "usedByItem04", "usedBySequence04_03", "nass");
            base.SetCurrentMouseOverTextConditioned("items_a20_dach_scheibe", "usedByMo04_02", "usedByItem04", "nass");
        }

        /// <summary>
        /// The interaction mode and mouse-over text stay as the previous state left them. Only the
        /// examine sequence and the sequences of entries 01 and 02 change.
        /// </summary>
        private void entry_ueberbrueckt_action(object eventdata)
        {
            base.SetInteractionSequence("items_a20_dach_scheibe", "examine", "examineSequence05");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem01", "usedBySequence01_03");
            base.SetUsedByInteractionSequence("items_a20_dach_scheibe", "usedByItem02", "usedBySequence02_03");
        }

        private void entry_kurbel_no_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_scheibe", "use");
            base.SetInteractionSequence("items_a20_dach_scheibe", "use", "useSequence01");
            base.SetCurrentMouseOverText("items_a20_dach_scheibe", "mouseOverText02");
        }

        /// <summary>
        /// Identical to entry_kurbel_no_action except for the use sequence, "useSequence02".
        /// </summary>
        private void entry_kurbel_yes_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_scheibe", "use");
            base.SetInteractionSequence("items_a20_dach_scheibe", "use", "useSequence02");
            base.SetCurrentMouseOverText("items_a20_dach_scheibe", "mouseOverText02");
        }

        /// <summary>
        /// Reads a flag that items_a20_dach_seil's transition_undefined2_action sets to true.
        /// </summary>
        private bool transition_undefined11_cond(object eventdata)
        {
            return base.GetProperty<bool>("items_a20_dach_seil", "ausgepackt");
        }

        private void entry_no_seil_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_scheibe", "examine");
            base.SetInteractionSequence("items_a20_dach_scheibe", "examine", "examineSequence06");
            base.SetCurrentMouseOverText("items_a20_dach_scheibe", "mouseOverText03");
        }

        /// <summary>
        /// Switches to leave mode and sets both the leave and examine sequences to "none".
        /// </summary>
        private void entry_seil_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_scheibe", "leave");
            base.SetInteractionSequence("items_a20_dach_scheibe", "leave", "none");
            base.SetInteractionSequence("items_a20_dach_scheibe", "examine", "none");
            base.SetCurrentMouseOverText("items_a20_dach_scheibe", "mouseOverText04");
        }

        /// <summary>
        /// Sends the same message as items_a20_dach_seil's transition_undefined1_action, so either
        /// asset can send "abseilen" to the scene.
        /// </summary>
        private void transition_undefined12_action(object eventdata)
        {
            base.SendToAsset("scenes_a20_dach", "abseilen");
        }

        /// <summary>
        /// The two _cond methods are not listed here; they are returned only by
        /// GetConditionDelegate. An unknown name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_start_action":
                    return new ActionDelegate(entry_start_action);
                case "entry_ex1_action":
                    return new ActionDelegate(entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(entry_ex2_action);
                case "entry_alarm_entdeckt_action":
                    return new ActionDelegate(entry_alarm_entdeckt_action);
                case "entry_dichtung_action":
                    return new ActionDelegate(entry_dichtung_action);
                case "entry_ueberbrueckt_action":
                    return new ActionDelegate(entry_ueberbrueckt_action);
                case "entry_kurbel_no_action":
                    return new ActionDelegate(entry_kurbel_no_action);
                case "entry_kurbel_yes_action":
                    return new ActionDelegate(entry_kurbel_yes_action);
                case "entry_no_seil_action":
                    return new ActionDelegate(entry_no_seil_action);
                case "entry_seil_action":
                    return new ActionDelegate(entry_seil_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined12_action":
                    return new ActionDelegate(transition_undefined12_action);
            }
            return null;
        }

        /// <summary>
        /// Returns the two property checks by name. Any other name returns the null held in result.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            ConditionDelegate result = null;

            switch (delegateName)
            {
                case "transition_undefined1_cond":
                    return new ConditionDelegate(transition_undefined1_cond);
                case "transition_undefined11_cond":
                    return new ConditionDelegate(transition_undefined11_cond);
            }

            return result;
        }
    }
}
