/*
 * Action callbacks for the characters_ohi asset, each returned by its exact method name through
 * GetActionDelegate. GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class characters_ohi : LogicBase
    {
        /// <summary>
        /// Sets the mode, examine sequence, mouse-over text and no-topic sequence together in one
        /// entry step.
        /// </summary>
        private void entry_State1_action(object eventdata)
        {
            SetInteractionMode( "characters_ohi", "talk" ); 
            SetInteractionSequence( "characters_ohi", "examine", "examineSequence01" ); 
            SetCurrentMouseOverText( "characters_ohi", "mouseOverText01" ); 
            SetNoTopicSequence( "characters_ohi", "noTalk01" ); 
        }
        
        private void transition_transition_action(object eventdata)
        {
            // The target asset is not fixed here. It is read at call time from the "dialoge"
            // parameter of characters_ohi, and "talk" is sent there with null data.
            SendToAsset(GetParam("characters_ohi", "dialoge"), "talk", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "entry_State1_action":  return new ActionDelegate( entry_State1_action ); 
		        case "transition_transition_action":  return new ActionDelegate( transition_transition_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
