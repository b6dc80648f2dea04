using System.Collections.Generic;
using GalsaNia.StateChart.Engine;

namespace GalsaNia.Game.Core
{
    /// <summary>
    /// Handler for exceptions caused by faulty xml (specific different exception handling routines
    /// depending on exception type)
    /// </summary>
    public class ExceptionHandler
    {
        /// <summary>
        /// Dialog creation handler
        /// </summary>
        /// <param name="sue"></param>
        /// <returns></returns>
        public delegate IStateUnknownExceptionHandlingDialog CreateStateUnknownDialogHandler(StateUnknownException sue);

        /// <summary>
        /// anlegen des Event-Handler-Members
        /// </summary>
        public static CreateStateUnknownDialogHandler CreateDialogHandler;

        /// <summary>
        /// Options for the dialog result. 
        /// </summary>
        public enum StateUnknownExceptionHandling
        {
            Retry,
            Restart,
            ThrowException
        }

        /// <summary>
        /// Handles unknown state exceptions with a dialog
        /// </summary>
        /// <param name="sue">Exceptions object</param>
        public static StateUnknownExceptionHandling QueryStateUnknownExceptionHandling(StateUnknownException sue,
            List<string> targets, Dictionary<string, List<string>> histories)
        {
            // CreateDialogHandler must be set before any call, otherwise this throws.
            IStateUnknownExceptionHandlingDialog e = CreateDialogHandler(sue);
            e.ShowHandlingDialog();

            if (e.Handling == StateUnknownExceptionHandling.Retry)
            {
                string oldidentifier = sue.StateId;
                string selectedStateId = e.SelectedStateId;
                // Every target equal to the unknown id is rewritten in place, so the caller sees
                // the change.
                for (int i = 0; i < targets.Count; i++)
                {
                    if (targets[i] == oldidentifier)
                    {
                        targets[i] = selectedStateId;
                    }
                }
                if (histories.ContainsKey(oldidentifier))
                {
                    // Moves the history entry to the new key and overwrites any history already
                    // stored there.
                    histories[selectedStateId] = histories[oldidentifier];
                    histories.Remove(oldidentifier);
                }
                // Only values are changed while iterating over Keys. Adding or removing keys here
                // would invalidate the enumerator.
                foreach (string key in histories.Keys)
                {
                    for (int i = 0; i < histories[key].Count; i++)
                    {
                        if (histories[key][i] == oldidentifier)
                            histories[key][i] = selectedStateId;
                    }
                }
            }
            // The handling is returned for every choice, but only Retry changes targets and
            // histories.
            return e.Handling;
        }
    }
}
