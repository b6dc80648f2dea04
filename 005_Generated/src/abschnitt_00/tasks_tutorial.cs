/*
 * Drives the tutorial as a series of steps. Entering a step sends messages to the tutorial item
 * assets, and leaving most steps plays a sequence named after that step. Each transition handler
 * forwards a matching message to the tasks_tutorial_ost asset, and two of them also or only play a
 * sequence (seq09 and seq08). The Start step queries a choice between start and cancel. All
 * handlers are reached by name through GetActionDelegate, and the class defines no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class tasks_tutorial : LogicBase
    {
        // This is the code block of the "entry" handler for "Start".

        private void entry_start_action (object eventdata)
        {
            // ClearChoices runs before the two AddChoice calls so that the two choices added below
            // are the only ones queued for QueryChoice; reversing the order would discard them.
            base.ClearChoices ();
            base.AddChoice (@"tasks_tutorial", @"start", @"start_option_yes");
            base.AddChoice (@"tasks_tutorial", @"cancel", @"start_option_no");
            // QueryChoice comes last, after both choices are added, and nothing in this method
            // reads the answer.
            base.QueryChoice (@"tasks_tutorial");
        }

        // This is the code block of the "entry" handler for "Step01".


        private void entry_step01_action (object eventdata)
        {
            // Step01 starts by activating butterbrotpapier; later steps send it step02, step03,
            // step05 and step06, and Step07 sends it kill.
            base.SendToAsset (@"items_tutorial_butterbrotpapier", @"activate", null);
        }

        // This is the code block of the "exit" handler for "Step01".


        private void exit_step01_action (object eventdata)
        {
            // The exit handlers play a sequence named after the step they end, here seq01.
            base.PlaySequence (@"tasks_tutorial", @"seq01");
        }


        // This is the code block of the "entry" handler for "Step02".


        private void entry_step02_action (object eventdata)
        {
            // This targets the same asset as Step01, now with the step02 message instead of
            // activate.
            base.SendToAsset (@"items_tutorial_butterbrotpapier", @"step02", null);

        }

        // This is the code block of the "exit" handler for "Step02".


        private void exit_step02_action (object eventdata)
        {
            base.PlaySequence (@"tasks_tutorial", @"seq02");
        }

        // This is the code block of the "entry" handler for "Step03".


        private void entry_step03_action (object eventdata)
        {
            // Step03 has only this entry handler, so no seq03 is played when it is left.
            base.SendToAsset (@"items_tutorial_butterbrotpapier", @"step03", null);
        }

        // This is the code block of the "entry" handler for "Step04".

        private void entry_step04_action (object eventdata)
        {
            // A second item, apfelreste, is activated from Step04 on, and in Step05 both items
            // receive step05.
            base.SendToAsset (@"items_tutorial_apfelreste", @"activate", null);
        }

        // This is the code block of the "exit" handler for "Step04".


        private void exit_step04_action (object eventdata)
        {
            base.PlaySequence (@"tasks_tutorial", @"seq04");
        }

        // This is the code block of the "entry" handler for "Step05".

        private void entry_step05_action (object eventdata)
        {
            base.SendToAsset (@"items_tutorial_butterbrotpapier", @"step05", null);
            base.SendToAsset (@"items_tutorial_apfelreste", @"step05", null);

        }

        // This is the code block of the "exit" handler for "Step05".


        private void exit_step05_action (object eventdata)
        {
            base.PlaySequence (@"tasks_tutorial", @"seq05");
        }

        // This is the code block of the "entry" handler for "Step06".


        private void entry_step06_action (object eventdata)
        {
            // butterbrotpapier advances to step06 while serviette is activated, so three items
            // have been activated by this point.
            base.SendToAsset (@"items_tutorial_butterbrotpapier", @"step06", null);
            base.SendToAsset (@"items_tutorial_serviette", @"activate", null);
        }


        // This is the code block of the "exit" handler for "Step06".

        private void exit_step06_action (object eventdata)
        {
            base.PlaySequence (@"tasks_tutorial", @"seq06");
        }


        // This is the code block of the "entry" handler for "Step07".

        private void entry_steop07_action (object eventdata)
        {
            // Step07 sends kill to butterbrotpapier and serviette and activates muelleimer and
            // muell; apfelreste gets no message in this step.
            base.SendToAsset (@"items_tutorial_butterbrotpapier", @"kill", null);
            base.SendToAsset (@"items_tutorial_serviette", @"kill", null);
            base.SendToAsset (@"items_tutorial_muelleimer", @"activate", null);
            base.SendToAsset (@"items_tutorial_muell", @"activate", null);
        }

        // This is the code block of the "exit" handler for "Step07".

        private void exit_steop07_action (object eventdata)
        {
            base.PlaySequence (@"tasks_tutorial", @"seq07");
        }


        private void transition_undefined_action (object eventdata)
        {
            // Most transition handlers only forward one message to tasks_tutorial_ost: start,
            // step01 or step04, a stepNN_done, cancel, or done.
            base.SendToAsset (@"tasks_tutorial_ost", @"start", null);
        }


        private void transition_undefined1_action (object eventdata)
        {
            base.SendToAsset (@"tasks_tutorial_ost", @"step01", null);
        }


        private void transition_undefined2_action (object eventdata)
        {
            // This is the only transition handler that both plays a sequence and sends a message;
            // seq09 is started before cancel is sent.
            base.PlaySequence (@"tasks_tutorial", @"seq09");
            base.SendToAsset (@"tasks_tutorial_ost", @"cancel", null);
        }


        private void transition_undefined3_action (object eventdata)
        {
            base.SendToAsset (@"tasks_tutorial_ost", @"step01_done", null);
        }


        private void transition_undefined4_action (object eventdata)
        {
            // No handler sends step03_done; after step02_done the next message sent is step04.
            base.SendToAsset (@"tasks_tutorial_ost", @"step02_done", null);
        }


        private void transition_undefined5_action (object eventdata)
        {
            // Besides start, step01 and step04 are the only step messages forwarded; the other
            // steps are reported only by their _done messages.
            base.SendToAsset (@"tasks_tutorial_ost", @"step04", null);
        }


        private void transition_undefined6_action (object eventdata)
        {
            base.SendToAsset (@"tasks_tutorial_ost", @"step04_done", null);
        }


        private void transition_undefined7_action (object eventdata)
        {
            base.SendToAsset (@"tasks_tutorial_ost", @"step05_done", null);
        }


        private void transition_undefined8_action (object eventdata)
        {
            base.SendToAsset (@"tasks_tutorial_ost", @"step06_done", null);
        }


        private void transition_undefined9_action (object eventdata)
        {
            // This sends done, and no handler in this class sends step07_done.
            base.SendToAsset (@"tasks_tutorial_ost", @"done", null);
        }


        private void transition_undefined10_action (object eventdata)
        {
            // This is the only transition handler that plays a sequence without messaging
            // tasks_tutorial_ost.
            base.PlaySequence (@"tasks_tutorial", @"seq08");
        }

        /// <summary>
        /// Maps each of the 25 handler names to a new delegate over the matching method; an
        /// unmatched name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName) {
            case @"entry_start_action":
                return new ActionDelegate (entry_start_action);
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
            case @"entry_step04_action":
                return new ActionDelegate (entry_step04_action);
            case @"exit_step04_action":
                return new ActionDelegate (exit_step04_action);
            case @"entry_step05_action":
                return new ActionDelegate (entry_step05_action);
            case @"exit_step05_action":
                return new ActionDelegate (exit_step05_action);
            case @"entry_step06_action":
                return new ActionDelegate (entry_step06_action);
            case @"exit_step06_action":
                return new ActionDelegate (exit_step06_action);
            // The keys for the Step07 handlers read steop07 to match the method names, and a
            // rename has to change the method and the string together.
            case @"entry_steop07_action":
                return new ActionDelegate (entry_steop07_action);
            case @"exit_steop07_action":
                return new ActionDelegate (exit_steop07_action);
            case @"transition_undefined_action":
                return new ActionDelegate (transition_undefined_action);
            case @"transition_undefined1_action":
                return new ActionDelegate (transition_undefined1_action);
            case @"transition_undefined2_action":
                return new ActionDelegate (transition_undefined2_action);
            case @"transition_undefined3_action":
                return new ActionDelegate (transition_undefined3_action);
            case @"transition_undefined4_action":
                return new ActionDelegate (transition_undefined4_action);
            case @"transition_undefined5_action":
                return new ActionDelegate (transition_undefined5_action);
            case @"transition_undefined6_action":
                return new ActionDelegate (transition_undefined6_action);
            case @"transition_undefined7_action":
                return new ActionDelegate (transition_undefined7_action);
            case @"transition_undefined8_action":
                return new ActionDelegate (transition_undefined8_action);
            case @"transition_undefined9_action":
                return new ActionDelegate (transition_undefined9_action);
            case @"transition_undefined10_action":
                return new ActionDelegate (transition_undefined10_action);
            }

            return null;
        }


        /// <summary>
        /// The switch is empty, so no condition names resolve and every call returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
