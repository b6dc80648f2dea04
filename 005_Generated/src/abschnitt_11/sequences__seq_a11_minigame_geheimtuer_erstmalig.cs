/*
 * Supplies one named action for a sequence. The action queues sequence "seq03" of
 * "tasks_mg_geheimtuer" and sends "examine" to the asset
 * "items_a11_minigame_geheimtuer_schriftzeichen". The owner fetches the action through
 * GetActionDelegate.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class sequences__seq_a11_minigame_geheimtuer_erstmalig : LogicBase
    {
        #region Sequence Actions
        /// <summary>
        /// The enqueue call runs before the send. eventdata is never read.
        /// </summary>
        private void seqaction_2_action(object eventdata)
        {
            EnqueueSequence("tasks_mg_geheimtuer", "seq03");
            SendToAsset("items_a11_minigame_geheimtuer_schriftzeichen", "examine");
        }
        #endregion

        #region Branch Conditions
        #endregion

        #region Delegate Mapping
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_2_action":
                    return new ActionDelegate(seqaction_2_action);
				default:
                    return null;
            }
        }

        /// <summary>
        /// No conditions are defined, so every name falls to the default and yields null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				default:
                    return null;
            }
        }
        #endregion
    }
}
