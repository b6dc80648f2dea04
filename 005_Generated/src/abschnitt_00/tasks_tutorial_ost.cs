using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    /// <summary>
    /// Background music for each tutorial step. Every state plays its own sequence on channel 1,
    /// and its exit aborts channel 1.
    /// </summary>
    [Serializable]
    public class tasks_tutorial_ost : LogicBase
    {
        // This is the code block of the "entry" handler for "Step01".

        private void entry_step01_action (object eventdata)
        {
            // Channel 1 is the only channel these handlers use. Aborting it on exit keeps at most
            // one step track playing.
            base.PlayBackgroundSequence (@"tasks_tutorial_ost", @"bgseq01", 1);

        }

        // This is the code block of the "exit" handler for "Step01".

        private void exit_step01_action (object eventdata)
        {
            // Must stay the same as the channel in the entry handler, or the old track keeps
            // playing under the new one.
            base.AbortSequence (1);
        }

        // This is the code block of the "entry" handler for "Step02".


        private void entry_step02_action (object eventdata)
        {
            base.PlayBackgroundSequence (@"tasks_tutorial_ost", @"bgseq02", 1);
        }

        // This is the code block of the "exit" handler for "Step02".


        private void exit_step02_action (object eventdata)
        {
            base.AbortSequence (1);
        }

        // This is the code block of the "entry" handler for "Step03".


        private void entry_step03_action (object eventdata)
        {
            base.PlayBackgroundSequence (@"tasks_tutorial_ost", @"bgseq03", 1);

        }

        // This is the code block of the "exit" handler for "Step03".


        private void exit_step03_action (object eventdata)
        {
            base.AbortSequence (1);
        }

        // This is the code block of the "entry" handler for "Step04".


        private void entry_step04_action (object eventdata)
        {
            base.PlayBackgroundSequence (@"tasks_tutorial_ost", @"bgseq04", 1);
        }

        // This is the code block of the "exit" handler for "Step04".


        private void exit_step04_action (object eventdata)
        {
            base.AbortSequence (1);
        }

        // This is the code block of the "entry" handler for "Step06".


        private void entry_step06_action (object eventdata)
        {
            base.PlayBackgroundSequence (@"tasks_tutorial_ost", @"bgseq06", 1);

        }

        // This is the code block of the "exit" handler for "Step06".


        private void exit_step06_action (object eventdata)
        {
            base.AbortSequence (1);
        }

        // This is the code block of the "entry" handler for "Step07".


        private void entry_step07_action (object eventdata)
        {
            base.PlayBackgroundSequence (@"tasks_tutorial_ost", @"bgseq07", 1);
        }

        // This is the code block of the "exit" handler for "Step07".


        private void exit_step07_action (object eventdata)
        {
            base.AbortSequence (1);
        }

        // This is the code block of the "entry" handler for "Start".


        private void entry_start_action (object eventdata)
        {
            // The Start state plays bgseq08, so the numbering does not follow the state order.
            base.PlayBackgroundSequence (@"tasks_tutorial_ost", @"bgseq08", 1);
        }

        // This is the code block of the "exit" handler for "Start".


        private void exit_start_action (object eventdata)
        {
            base.AbortSequence (1);
        }

        // This is the code block of the "entry" handler for "Step05".


        private void entry_step05_action (object eventdata)
        {
            base.PlayBackgroundSequence (@"tasks_tutorial_ost", @"bgseq05", 1);

        }
        // This is the code block of the "exit" handler for "Step05".


        private void exit_step05_action (object eventdata)
        {
            base.AbortSequence (1);
        }

        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName) {
            case @"entry_step01_action":
                return new ActionDelegate (entry_step01_action);
            case @"exit_step01_action":
                return new ActionDelegate (exit_step01_action);
            case @"entry_step02_action":
                return new ActionDelegate (entry_step02_action);
            case @"exit_step02_action":
                return new ActionDelegate (exit_step02_action);
            case @"entry_step03_action":
                return new ActionDelegate (entry_step03_action);
            case @"exit_step03_action":
                return new ActionDelegate (exit_step03_action);
            case @"entry_step04_action":
                return new ActionDelegate (entry_step04_action);
            case @"exit_step04_action":
                return new ActionDelegate (exit_step04_action);
            case @"entry_step06_action":
                return new ActionDelegate (entry_step06_action);
            case @"exit_step06_action":
                return new ActionDelegate (exit_step06_action);
            case @"entry_step07_action":
                return new ActionDelegate (entry_step07_action);
            case @"exit_step07_action":
                return new ActionDelegate (exit_step07_action);
            case @"entry_start_action":
                return new ActionDelegate (entry_start_action);
            case @"exit_start_action":
                return new ActionDelegate (exit_start_action);
            case @"entry_step05_action":
                return new ActionDelegate (entry_step05_action);
            case @"exit_step05_action":
                return new ActionDelegate (exit_step05_action);
            }

            return null;
        }


        /// <summary>
        /// No guarded transitions, so every name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
