namespace GalsaNia.Game.Core
{
    /// <summary>
    /// Dialog asking how to go on when a saved state of a state chart is unknown
    /// </summary>
    public interface IStateUnknownExceptionHandlingDialog
    {
        /// <summary>
        /// Shows the dialog and returns once the user has chosen
        /// </summary>
        void ShowHandlingDialog();

        ExceptionHandler.StateUnknownExceptionHandling Handling { get; }

        /// <summary>
        /// The state chosen to replace the unknown one (for Retry)
        /// </summary>
        string SelectedStateId { get; }
    }
}
