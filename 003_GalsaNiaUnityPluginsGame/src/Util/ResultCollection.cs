namespace GalsaNia.UnityPlugins.Game.Util
{
    /// <summary>
    /// Joins several asynchronous actions into one callback: every action gets its own callback
    /// from AddCallback, and the joined callback fires once all of them have reported.
    /// </summary>
    public class ResultCollection
    {
        private readonly ApplicationActionCompleteCallback _callback;
        private int _pending = 0;
        private ApplicationActionResult _result = ApplicationActionResult.Success;

        /// <param name="callback">May be null; the results are then only counted.</param>
        public ResultCollection(ApplicationActionCompleteCallback callback)
        {
            _callback = callback;
        }

        public int Pending
        {
            get { return _pending; }
        }

        /// <summary>
        /// Each returned callback counts only its first report. The joined result is Failed if any
        /// action failed, else Canceled if any was canceled, else Success.
        /// </summary>
        public ApplicationActionCompleteCallback AddCallback()
        {
            _pending++;
            bool reported = false;

            return result =>
            {
                if (reported)
                    return;
                reported = true;

                if (result == ApplicationActionResult.Failed)
                    _result = ApplicationActionResult.Failed;
                else if (result == ApplicationActionResult.Canceled && _result == ApplicationActionResult.Success)
                    _result = ApplicationActionResult.Canceled;

                _pending--;
                if (_pending == 0 && _callback != null)
                    _callback(_result);
            };
        }
    }
}
