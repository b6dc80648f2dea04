/*
 * Provides four name-resolved actions for the characters_ohi asset and no conditions. One entry
 * sets interaction state. Two methods write true to the properties salonwagen and zange. One sends
 * talk to an asset whose name comes from a parameter.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class characters_ohi: LogicBase
	{
		/// <summary>
		/// Sets talk mode but configures only the examine sequence here, together with
		/// mouseOverText01 and noTalk01.
		/// </summary>
		private void entry_State1_action(object eventdata)
		{
			SetInteractionMode(
				"characters_ohi", 
				@"talk");
			SetInteractionSequence(
				"characters_ohi", 
				@"examine", 
				@"examineSequence01");
			SetCurrentMouseOverText(
				"characters_ohi", 
				@"mouseOverText01");
			SetNoTopicSequence(
				"characters_ohi", 
				@"noTalk01");
		}
		
		private void entry_salonwagen_betreten_action(object eventdata)
		{
			SetProperty(
				"characters_ohi", 
				@"salonwagen", 
				true);
		}
		
		/// <summary>
		/// Reads the target asset name from the dialoge parameter on every call, so changing that
		/// parameter redirects the talk message.
		/// </summary>
		private void transition_undefined3_action(object eventdata)
		{
			SendToAsset(
				GetParam(
					"characters_ohi", 
					@"dialoge"), 
				@"talk", 
				null);
		}
		
		private void transition_undefined4_action(object eventdata)
		{
			SetProperty(
				"characters_ohi", 
				@"zange", 
				true);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"entry_State1_action":
					return new ActionDelegate(entry_State1_action);
				case @"entry_salonwagen_betreten_action":
					return new ActionDelegate(entry_salonwagen_betreten_action);
				case @"transition_undefined3_action":
					return new ActionDelegate(transition_undefined3_action);
				case @"transition_undefined4_action":
					return new ActionDelegate(transition_undefined4_action);
				default:
					break;
			}
			return null;
		}
		

		/// <summary>
		/// The switch has no cases, so every name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					break;
			}
			return null;
		}

	}
}
