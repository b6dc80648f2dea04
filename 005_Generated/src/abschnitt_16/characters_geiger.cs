/*
 * Drives the characters_geiger asset through state-machine callbacks. Entry actions set how the
 * character can be used: its interaction mode, the sequence for each mode, its mouse-over text and
 * its fallback sequence when no topic is chosen. Transition actions move it, set its unseen flag,
 * open its dialog or remove it from scenes. Condition methods gate transitions on the event
 * argument or on a topic's SpokenCount. The two lookup overrides at the end are the only way these
 * private callbacks are handed out, by exact string name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class characters_geiger : LogicBase
{
	private void entry_first_action( object eventdata )
	{
 		// The examine sequence is cleared to "none" while talk is the mode. The talk sequence is
 		// then picked from the unseen flag, which transition_transition1_action sets to true.
 		// Entering this state after that transition gives talkSequence05; otherwise it gives
 		// talkSequence01.
 		SetInteractionMode( "characters_geiger", "talk" ); 
 
 		SetInteractionSequence( "characters_geiger", "examine", "none" ); 
 
 		SetCurrentMouseOverText( "characters_geiger", "mouseOverText02" );
 
		if( GetProperty<bool>( "characters_geiger", "unseen") == true ) 
		{ 
 			SetInteractionSequence( "characters_geiger", "talk", "talkSequence05" ); 
 
		} else { 
 			SetInteractionSequence( "characters_geiger", "talk", "talkSequence01" ); 
 
		} 

 
	}
	
	private void entry_pre_leben_action( object eventdata )
	{
 		SetInteractionSequence( "characters_geiger", "talk", "talkSequence02" ); 
 
 		SetNoTopicSequence( "characters_geiger", "talkSequence04" ); 
 
	}
	
	private void entry_post_leben_action( object eventdata )
	{
 		// The pre and post entries share talkSequence04 as the no-topic fallback and differ only
 		// in the talk sequence, 02 versus 03.
 		SetInteractionSequence( "characters_geiger", "talk", "talkSequence03" ); 
 
 		SetNoTopicSequence( "characters_geiger", "talkSequence04" ); 
 
	}
	
	private void entry_unexamined_action( object eventdata )
	{
 		SetInteractionMode( "characters_geiger", "examine" ); 
 
 		SetInteractionSequence( "characters_geiger", "examine", "examineSequence01" ); 
 
 		SetCurrentMouseOverText( "characters_geiger", "mouseOverText01" ); 
 
	}
	
	private void transition_transition_action( object eventdata )
	{
 		SetLocation( "characters_geiger", "pos01" ); 
 
	}
	
	private bool transition_transition1_cond( object eventdata )
	{
		// Unboxes the event data directly, so it must be a boxed bool. Any other type throws
		// InvalidCastException, and null throws NullReferenceException.
		Boolean eventArgument = (Boolean)eventdata;
		return (eventArgument);
	}
	
	private void transition_transition1_action( object eventdata )
	{
 		SetLocation( "characters_geiger", "pos01" ); 
 
 		SetProperty( "characters_geiger", "unseen", true ); 
 
	}

	private bool transition_transition4_cond( object eventdata )
	{
		// Unboxing needs a boxed float exactly, so a boxed double or int throws. The transition
		// fires only for values strictly above zero: 0.5f passes, while 0f and NaN do not.
		Single eventArgument = (Single)eventdata;
		return (eventArgument) > 0;
	}
	
	private void transition_transition2_action( object eventdata )
	{
		StartDialog( "characters_geiger" ); 
 
	}
	
	private bool transition_transition5_cond( object eventdata )
	{
		// A SpokenCount of 0 blocks this transition; 1 or more lets it fire.
		return GetProperty<float>( "topics_geiger_top_a16_geiger_naechstbeste_leben","SpokenCount" ) > 0; 
	}
	
	private void transition_transition6_action( object eventdata )
	{
		StartDialog( "characters_geiger" ); 
 
	}
	
	private void transition_transition7_action( object eventdata )
	{
		StartDialog( "characters_geiger" ); 
 
	}
	
	private void transition_transition11_action( object eventdata )
	{
 		RemoveFromScenes( "characters_geiger" ); 
 
	}
	



	/// <summary>
	/// Maps exact, case-sensitive names to the private actions. Any name not listed, including the
	/// condition method names, yields null.
	/// </summary>
	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "entry_first_action":
				return entry_first_action;
 			case "entry_pre_leben_action":
				return entry_pre_leben_action;
 			case "entry_post_leben_action":
				return entry_post_leben_action;
 			case "entry_unexamined_action":
				return entry_unexamined_action;
 			case "transition_transition_action":
				return transition_transition_action;
 			case "transition_transition1_action":
				return transition_transition1_action;
 			case "transition_transition2_action":
				return transition_transition2_action;
 			case "transition_transition6_action":
				return transition_transition6_action;
 			case "transition_transition7_action":
				return transition_transition7_action;
 			case "transition_transition11_action":
				return transition_transition11_action;
		}

		return null;
	}

	public override ConditionDelegate GetConditionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "transition_transition1_cond":
				return transition_transition1_cond;
 			case "transition_transition4_cond":
				return transition_transition4_cond;
 			case "transition_transition5_cond":
				return transition_transition5_cond;
		}
 
		return null;
	}
}
}
