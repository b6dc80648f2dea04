/*
 * Records story facts as boolean properties on the tasks_persistent_01 object, mirrors each one in
 * a persistence flag of the same name, and can rebuild the properties from those flags. Callers
 * look up the handlers by name through GetActionDelegate. Six action handlers each set one
 * property to true and add its flag, and one sets radio_an to false and removes its flag.
 * transition_undefined6_action then copies every flag that is present back into its property, so
 * the property and flag strings must stay identical for a fact to be rebuilt.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class tasks_persistent_01 : LogicBase
    {
        private void transition_undefined_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_01",@"brieftasche_gefunden",true);
            // The property is set first, then the flag is added; the flag is what
            // transition_undefined6_action reads later, so a fact set without it would not be
            // rebuilt.
            base.AddPersistenceFlag(@"brieftasche_gefunden");
        }

        private void transition_undefined1_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_01",@"pistole_gesehen",true);
            base.AddPersistenceFlag(@"pistole_gesehen");
        }

        private void transition_transition_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_01",@"karamellbonbon",true);
            base.AddPersistenceFlag(@"karamellbonbon");
        }


        private void transition_undefined2_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_01",@"radio_an",true);
            base.AddPersistenceFlag(@"radio_an");
        }


        private void transition_undefined3_action (object eventdata)
        {
            // radio_an is the only fact in this class that can be turned off, and removing its
            // flag as well keeps the rebuild step from setting it back to true.
            base.SetProperty(@"tasks_persistent_01",@"radio_an",false);
            base.RemovePersistenceFlag(@"radio_an");
        }



        private void transition_undefined4_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_01",@"brieftasche_abgegeben",true);
            base.AddPersistenceFlag(@"brieftasche_abgegeben");
        }


        private void transition_undefined5_action (object eventdata)
        {
            base.SetProperty(@"tasks_persistent_01",@"krimi",true);
            base.AddPersistenceFlag(@"krimi");
        }



        private void transition_undefined6_action (object eventdata)
        {
            // Each check only ever writes true, and a fact whose flag is absent keeps whatever
            // value its property already has, so this step sets facts but never resets them.
            // Example: with only krimi and radio_an flagged, two SetProperty calls run and the
            // other four properties are left alone.
            if(base.HasPersistenceFlag(@"brieftasche_abgegeben"))
            {
                base.SetProperty(@"tasks_persistent_01",@"brieftasche_abgegeben",true);
            }
            if(base.HasPersistenceFlag(@"karamellbonbon"))
            {
                base.SetProperty(@"tasks_persistent_01",@"karamellbonbon",true);
            }
            if(base.HasPersistenceFlag(@"brieftasche_gefunden"))
            {
                base.SetProperty(@"tasks_persistent_01",@"brieftasche_gefunden",true);
            }
            if(base.HasPersistenceFlag(@"krimi"))
            {
                base.SetProperty(@"tasks_persistent_01",@"krimi",true);
            }
            if(base.HasPersistenceFlag(@"pistole_gesehen"))
            {
                base.SetProperty(@"tasks_persistent_01",@"pistole_gesehen",true);
            }
            if(base.HasPersistenceFlag(@"radio_an"))
            {
                base.SetProperty(@"tasks_persistent_01",@"radio_an",true);
            }
        }
        /// <summary>
        /// Maps a handler name to a new delegate over the matching private method; the strings must
        /// match the method names exactly, because a C# string switch is case-sensitive, and any
        /// other name gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName) {
            case @"transition_undefined_action":
                return new ActionDelegate (transition_undefined_action);
            case @"transition_undefined1_action":
                return new ActionDelegate (transition_undefined1_action);
            case @"transition_transition_action":
                return new ActionDelegate (transition_transition_action);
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
            }

            return null;
        }


        /// <summary>
        /// The switch has no cases, so every name returns null and this class supplies no
        /// transition conditions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
