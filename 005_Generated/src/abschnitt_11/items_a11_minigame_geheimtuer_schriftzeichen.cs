/*
 * Exposes three action handlers for the asset items_a11_minigame_geheimtuer_schriftzeichen by
 * name, and no condition handlers. The unexamined handler sets examine mode, examineSequence01 and
 * mouseOverText01. The examined handler swaps to examineSequence02 and records the property
 * examined as true. The off handler sets the mode to none.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_minigame_geheimtuer_schriftzeichen : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_minigame_geheimtuer_schriftzeichen", "examine");
            SetInteractionSequence("items_a11_minigame_geheimtuer_schriftzeichen", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_minigame_geheimtuer_schriftzeichen", "mouseOverText01");
        }
        
        private void entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a11_minigame_geheimtuer_schriftzeichen", "examine", "examineSequence02");
            // Set on every run of this handler. Nothing in this class clears it, so once written
            // it stays true as far as this code goes.
            SetProperty("items_a11_minigame_geheimtuer_schriftzeichen", "examined", true);
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_minigame_geheimtuer_schriftzeichen", "none");
        }
        
        /// <summary>
        /// Exact name match; unknown or null names return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;            
        }
    }
}
