/*
 * Turns state, transition and sequence-action ids into the method names of the compiled logic
 * code, each built as prefix, id and suffix joined by underscores.
 */
using GalsaNia.StateChart.Engine;
using GalsaNia.Game.Core.Assets.Sequence.Actions;

namespace GalsaNia.Game.Core.Scripting
{
    /// <summary>
    /// Builds the names of the methods the compiled logic code holds for the scripts of state
    /// charts and sequences, e.g. "entry_open_action" or "seqaction_4_cond".
    /// </summary>
    public static class ScriptUtil
    {
        public static string BuildStateEntryActionMethodName(BasicState state)
        {
            return "entry_" + state.Id + "_action";
        }

        public static string BuildStateExitActionMethodName(BasicState state)
        {
            return "exit_" + state.Id + "_action";
        }

        /// <summary>
        /// A transition's action and condition share the prefix "transition_" plus the id and
        /// differ only in suffix, e.g. id "t3" gives "transition_t3_action" and
        /// "transition_t3_cond".
        /// </summary>
        public static string BuildTransitionActionMethodName(Transition transition)
        {
            return "transition_" + transition.Id + "_action";
        }

        public static string BuildTransitionConditionMethodName(Transition transition)
        {
            return "transition_" + transition.Id + "_cond";
        }

        /// <summary>
        /// Sequence actions follow the same pattern under "seqaction_", so action and condition
        /// names of one action differ only by "_action" and "_cond".
        /// </summary>
        public static string BuildSequenceActionMethodName(SeqAction action)
        {
            return "seqaction_" + action.Id + "_action";
        }

        public static string BuildConditionActionMethodName(SeqAction action)
        {
            return "seqaction_" + action.Id + "_cond";
        }

        /// <summary>
        /// The index comes in as a string and is inserted verbatim: "2" gives "preseq_2_cond",
        /// while "02" would give a different name.
        /// </summary>
        public static string BuildPreSequenceConditionMethodName(string index)
        {
            return "preseq_" + index + "_cond";
        }

        public static string BuildPostSequenceConditionMethodName(string index)
        {
            return "postseq_" + index + "_cond";
        }
    }
}
