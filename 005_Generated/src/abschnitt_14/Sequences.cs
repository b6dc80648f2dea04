/*
 * Creates the logic objects for one area and defines the starter item's behaviour. CreateLogic
 * maps an instance id to a new object of the class with the same name. items_starter sets up its
 * leave interaction on entry and switches to scenes_a14_pier when its transition fires.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
 // ____________________________________________ Generated Code - Do not change! ____________________________________________

    public class abschnitt_14 : LogicAssemblyBase
    {
        /// <summary>
        /// Each call returns a new instance, so two calls with the same id never share an object;
        /// an unlisted id, including null, returns null.
        /// </summary>
        public override LogicBase CreateLogic( string instanceId )
        {
            switch( instanceId )
            {
                case "items_starter":
                    return new items_starter();
                case "scenes_a14_pier":
                    return new scenes_a14_pier();
                case "characters_butler":
                    return new characters_butler();
                case "sequences_a14_pier_seq_a14_pier_intro":
                    return new sequences_a14_pier_seq_a14_pier_intro();
                case "topics_a14_butler_top_a14_butler_aussteigen":
                    return new topics_a14_butler_top_a14_butler_aussteigen();
                case "topics_a14_butler_top_a14_butler_bombe":
                    return new topics_a14_butler_top_a14_butler_bombe();
                case "topics_a14_butler_top_a14_butler_der_plan":
                    return new topics_a14_butler_top_a14_butler_der_plan();
                case "topics_a14_butler_top_a14_butler_mir_geht_es_gut":
                    return new topics_a14_butler_top_a14_butler_mir_geht_es_gut();
                case "topics_a14_butler_top_a14_butler_verabschieben":
                    return new topics_a14_butler_top_a14_butler_verabschieben();
                case "tasks_persistent_01":
                    return new tasks_persistent_01();
                case "tasks_persistent_07":
                    return new tasks_persistent_07();
                case "tasks_persistent_08":
                    return new tasks_persistent_08();
                case "tasks_persistent_10":
                    return new tasks_persistent_10();
            }

            return null;
        }
    }

    [Serializable]
    public class items_starter : LogicBase
    {
        /// <summary>
        /// Sets the interaction mode to leave and then binds leaveSequence01 to that same mode, so
        /// the mode strings of the two calls have to stay equal. It also sets the mouse-over text
        /// to mouseOverText01.
        /// </summary>
        private void entry_door_action( object eventdata )
        {
            SetInteractionMode( "items_starter", "leave" );
            SetInteractionSequence( "items_starter", "leave", "leaveSequence01" );
            SetCurrentMouseOverText( "items_starter", "mouseOverText01" );
        }

        private void transition_undefined_action( object eventdata )
        {
            // The transition's only effect is the switch to scenes_a14_pier.
            GoToScene( "scenes_a14_pier" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "entry_door_action":
                    return entry_door_action;
                case "transition_undefined_action":
                    return transition_undefined_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }
}
