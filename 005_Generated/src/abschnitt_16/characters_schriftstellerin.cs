/*
 * Configures the characters_schriftstellerin asset. The first entry enables talk mode and sets its
 * examine sequence, talk sequence and mouse-over text. The normal entry swaps the talk sequence to
 * 02 and sets talkSequence03 as the no-topic fallback. Both transitions start its dialog.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class characters_schriftstellerin : LogicBase
{
	private void entry_first_action( object eventdata )
	{
 		SetInteractionMode( "characters_schriftstellerin", "talk" ); 
 
 		SetInteractionSequence( "characters_schriftstellerin", "examine", "examineSequence01" ); 
 
 		SetInteractionSequence( "characters_schriftstellerin", "talk", "talkSequence01" ); 
 
 		SetCurrentMouseOverText( "characters_schriftstellerin", "mouseOverText01" ); 
 
	}
	
	private void entry_normal_action( object eventdata )
	{
 		SetInteractionSequence( "characters_schriftstellerin", "talk", "talkSequence02" ); 
 
 		SetNoTopicSequence( "characters_schriftstellerin", "talkSequence03" ); 
 
	}
	
	private void transition_transition_action( object eventdata )
	{
		// Identical to transition2_action; each name is resolved separately in GetActionDelegate.
		StartDialog( "characters_schriftstellerin" ); 
 
	}

	private void transition_transition2_action( object eventdata )
	{
		StartDialog( "characters_schriftstellerin" ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "entry_first_action":
				return entry_first_action;
 			case "entry_normal_action":
				return entry_normal_action;
 			case "transition_transition_action":
				return transition_transition_action;
 			case "transition_transition2_action":
				return transition_transition2_action;
		}

		return null;
	}

	/// <summary>
	/// No conditions exist here, so every name yields null.
	/// </summary>
	public override ConditionDelegate GetConditionDelegate( string delegateName )
	{
		switch( delegateName )
		{

		}
 
		return null;
	}
}
}
