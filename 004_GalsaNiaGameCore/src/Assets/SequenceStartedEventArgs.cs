using GalsaNia.Game.Core.Assets.Sequence;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Event which applies when a specific ActionSequence has been started
    /// </summary>
    public class SequenceStartedEventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SequenceStartedEventArgs()
        {
        }
    }
}
