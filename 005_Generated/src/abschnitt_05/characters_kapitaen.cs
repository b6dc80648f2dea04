/*
 * Supplies named action callbacks for the characters_kapitaen asset, and each one calls a
 * base-class helper with that asset name as its first argument. GetActionDelegate turns a callback
 * name string into the matching delegate, and no conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class characters_kapitaen : LogicBase
    {
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode( "characters_kapitaen", "none" ); 
        }
        
        private void entry_examined_action(object eventdata)
        {
            SetInteractionSequence( "characters_kapitaen", "examine", "examineSequence02" ); 
        }
        
        /// <summary>
        /// Unlike entry_examined_action, this sets the mode as well as the sequence, and it picks
        /// examineSequence01 where that one picks examineSequence02.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode( "characters_kapitaen", "examine" ); 
            SetInteractionSequence( "characters_kapitaen", "examine", "examineSequence01" ); 
            SetCurrentMouseOverText( "characters_kapitaen", "mouseOverText01" ); 
        }
        
        private void transition_transition3_action(object eventdata)
        {
            StartDialog( "characters_kapitaen" ); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    // Names must match exactly, including case. An unknown name falls through to null, so
		    // renaming a method also means changing its case string.
		    switch( delegateName )
		    {
		        case "entry_off_action":  return new ActionDelegate( entry_off_action ); 
		        case "entry_examined_action":  return new ActionDelegate( entry_examined_action ); 
		        case "entry_unexamined_action":  return new ActionDelegate( entry_unexamined_action ); 
		        case "transition_transition3_action":  return new ActionDelegate( transition_transition3_action ); 
		    }
		
		    return null;
		}
		
		/// <summary>
		/// Returns null for every name because this class defines no condition methods.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
