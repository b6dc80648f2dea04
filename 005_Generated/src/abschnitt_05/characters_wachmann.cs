/*
 * Action callbacks for the characters_wachmann asset, each selected by its exact method name
 * through GetActionDelegate, with no conditions defined. Three entry actions put the asset into a
 * mode with a sequence and mouse-over text. One removes the asset from the scenes, and a
 * transition starts its dialog.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class characters_wachmann : LogicBase
    {
        /// <summary>
        /// Uses the same mode as entry_talk1_action, but sets the examine sequence and a no-topic
        /// sequence rather than a talk sequence.
        /// </summary>
        private void entry_State1_action(object eventdata)
        {
            SetInteractionMode( "characters_wachmann", "talk" ); 
            SetInteractionSequence( "characters_wachmann", "examine", "examineSequence01" ); 
            SetCurrentMouseOverText( "characters_wachmann", "mouseOverText01" ); 
            SetNoTopicSequence( "characters_wachmann", "noTalk01" ); 
        }
        
        /// <summary>
        /// Sets mode examine with mouseOverText01 and examineSequence01. Unlike
        /// entry_State1_action, it sets no no-topic sequence.
        /// </summary>
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode( "characters_wachmann", "examine" ); 
            SetCurrentMouseOverText( "characters_wachmann", "mouseOverText01" ); 
            SetInteractionSequence( "characters_wachmann", "examine", "examineSequence01" ); 
        }
        
        /// <summary>
        /// The only entry action here that uses mouseOverText02 and a talk sequence.
        /// </summary>
        private void entry_talk1_action(object eventdata)
        {
            SetInteractionMode( "characters_wachmann", "talk" ); 
            SetInteractionSequence( "characters_wachmann", "talk", "talkSequence01" ); 
            SetCurrentMouseOverText( "characters_wachmann", "mouseOverText02" ); 
        }
        
        private void entry_off_action(object eventdata)
        {
            // Takes the asset out of the scenes instead of changing its mode.
            RemoveFromScenes("characters_wachmann" ); 
        }
        
        private void transition_transition2_action(object eventdata)
        {
            StartDialog( "characters_wachmann" ); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        // Any name not listed gets null.
		        case "entry_State1_action":  return new ActionDelegate( entry_State1_action ); 
		        case "entry_ex1_action":  return new ActionDelegate( entry_ex1_action ); 
		        case "entry_talk1_action":  return new ActionDelegate( entry_talk1_action ); 
		        case "entry_off_action":  return new ActionDelegate( entry_off_action ); 
		        case "transition_transition2_action":  return new ActionDelegate( transition_transition2_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
