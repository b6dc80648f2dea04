/*
 * Keeps four story facts as boolean properties of tasks_persistent_07, each paired with a
 * persistence flag of the same name. Four handlers each set one property to true and add its flag,
 * and transition_undefined1_action later copies every flag that is present back into its property.
 * Nothing in this class sets a fact back to false or removes a flag. Handlers are reached by name
 * through GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class tasks_persistent_07 : LogicBase
    {
        // This is the code block of the "transition" handler for "transition".


        private void transition_transition_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_07",@"projektil_untersucht",true);
            // The flag must use the same string as the property, since the rebuild handler finds
            // the property by the flag's name.
            base.AddPersistenceFlag(@"projektil_untersucht");
        }


        private void transition_transition1_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_07",@"tagebuch_gelesen",true);
            base.AddPersistenceFlag(@"tagebuch_gelesen");
        }


        private void transition_transition2_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_07",@"notiz_gefunden",true);
            base.AddPersistenceFlag(@"notiz_gefunden");
        }



        private void transition_undefined_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_07",@"tonband_gehoert",true);
            base.AddPersistenceFlag(@"tonband_gehoert");

        }




        private void transition_undefined1_action (object eventdata)
        {
            // This only writes true, and only for flags that are present, so properties without a
            // flag keep their current value; with just notiz_gefunden flagged, exactly one
            // SetProperty call runs.
            if(base.HasPersistenceFlag(@"tonband_gehoert"))
            {
                base.SetProperty(@"tasks_persistent_07",@"tonband_gehoert",true);
            }
            if(base.HasPersistenceFlag(@"projektil_untersucht"))
            {
                base.SetProperty(@"tasks_persistent_07",@"projektil_untersucht",true);
            }
            if(base.HasPersistenceFlag(@"notiz_gefunden"))
            {
                base.SetProperty(@"tasks_persistent_07",@"notiz_gefunden",true);
            }
            if(base.HasPersistenceFlag(@"tagebuch_gelesen"))
            {
                base.SetProperty(@"tasks_persistent_07",@"tagebuch_gelesen",true);
            }
        }
        /// <summary>
        /// Each match builds a fresh delegate; unknown names, including handler names that exist
        /// only in other task classes, return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName) {
            case @"transition_transition_action":
                return new ActionDelegate (transition_transition_action);
            case @"transition_transition1_action":
                return new ActionDelegate (transition_transition1_action);
            case @"transition_transition2_action":
                return new ActionDelegate (transition_transition2_action);
            case @"transition_undefined_action":
                return new ActionDelegate (transition_undefined_action);
            case @"transition_undefined1_action":
                return new ActionDelegate (transition_undefined1_action);
            }

            return null;
        }


        /// <summary>
        /// The switch is empty, so every name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
