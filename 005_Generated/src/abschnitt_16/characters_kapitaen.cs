/*
 * Drives the characters_kapitaen asset. Entry actions switch its interaction mode between talk,
 * examine and none, and set which talk, examine and no-topic sequences play. Transition actions
 * open its dialog, set its talked_with flag, or move it to pos01 or pos02 and send it "activate".
 * Conditions transition10 and transition12 simply pass through a boolean event argument. The state
 * machine reaches each callback only through the string names in the two lookup overrides.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class characters_kapitaen : LogicBase
{
	private void entry_talk2_action( object eventdata )
	{
 		// Changes only the talk sequence, so the mode and mouse-over text keep whatever earlier
 		// entries set.
 		SetInteractionSequence( "characters_kapitaen", "talk", "talkSequence02" ); 
 
	}
	
	private void entry_talk3_action( object eventdata )
	{
 		// The talk3 and talk4 entries change only the no-topic fallback sequence, never the talk
 		// sequence.
 		SetNoTopicSequence( "characters_kapitaen", "talkSequence03" ); 
 
	}
	
	private void entry_talk4_action( object eventdata )
	{
 		SetNoTopicSequence( "characters_kapitaen", "talkSequence04" ); 
 
	}
	
	private void entry_talk_first_action( object eventdata )
	{
 		SetInteractionMode( "characters_kapitaen", "talk" ); 
 
 		SetInteractionSequence( "characters_kapitaen", "examine", "none" ); 
 
 		SetCurrentMouseOverText( "characters_kapitaen", "mouseOverText02" ); 
 
 		SetInteractionSequence( "characters_kapitaen", "talk", "talkSequence01" ); 
 
	}
	
	private void entry_examine_action( object eventdata )
	{
 		SetInteractionMode( "characters_kapitaen", "examine" ); 

 		SetInteractionSequence( "characters_kapitaen", "examine", "examineSequence01" ); 
 
 		SetCurrentMouseOverText( "characters_kapitaen", "mouseOverText01" ); 
 
	}
	
	private void entry_inactive_action( object eventdata )
	{
 		// Only the mode changes; the stored sequences and the mouse-over text are left as they
 		// were.
 		SetInteractionMode( "characters_kapitaen", "none" ); 
 
	}
	
	private void transition_transition_action( object eventdata )
	{
		StartDialog( "characters_kapitaen" ); 
 
	}
	
	private bool transition_transition10_cond( object eventdata )
	{
		// Both boolean conditions unbox eventdata as a bool. Anything else throws
		// InvalidCastException, and null throws NullReferenceException.
		Boolean eventArgument = (Boolean)eventdata;
		return (eventArgument);
	}

	private bool transition_transition12_cond( object eventdata )
	{
		Boolean eventArgument = (Boolean)eventdata;
		return (eventArgument);
	}
	
	private void transition_transition12_action( object eventdata )
	{
 		SetLocation( "characters_kapitaen", "pos02" ); 
 
	}
	
	private void transition_transition9_action( object eventdata )
	{
 		SetLocation( "characters_kapitaen", "pos01" ); 
 
 		SendToAsset( "characters_kapitaen", "activate", null ); 
 
	}
	
	private void transition_transition4_action( object eventdata )
	{
		// talked_with is set to true only after StartDialog returns. If StartDialog throws, the
		// flag stays as it was.
		StartDialog( "characters_kapitaen" ); 
 
 		SetProperty( "characters_kapitaen", "talked_with", true ); 
 
	}
	
	private void transition_transition10_action( object eventdata )
	{
 		// Moves to pos02 like transition12_action, and also sends "activate" to the asset, as
 		// transition9_action does at pos01.
 		SetLocation( "characters_kapitaen", "pos02" ); 
 
 		SendToAsset( "characters_kapitaen", "activate", null ); 
 
	}
	



	/// <summary>
	/// Unknown names return null rather than throwing.
	/// </summary>
	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "entry_talk2_action":
				return entry_talk2_action;
 			case "entry_talk3_action":
				return entry_talk3_action;
 			case "entry_talk4_action":
				return entry_talk4_action;
 			case "entry_talk_first_action":
				return entry_talk_first_action;
 			case "entry_examine_action":
				return entry_examine_action;
 			case "entry_inactive_action":
				return entry_inactive_action;
 			case "transition_transition_action":
				return transition_transition_action;
 			case "transition_transition4_action":
				return transition_transition4_action;
 			case "transition_transition9_action":
				return transition_transition9_action;
 			case "transition_transition10_action":
				return transition_transition10_action;
 			case "transition_transition12_action":
				return transition_transition12_action;
		}

		return null;
	}

	public override ConditionDelegate GetConditionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "transition_transition10_cond":
				return transition_transition10_cond;
 			case "transition_transition12_cond":
				return transition_transition12_cond;
		}
 
		return null;
	}
}
}
