/*
 * Drives the asset keyed "items_a07_krankenstation_alptraum_schale". Its entry handlers pick mode
 * "take", "examine" or "none" and set the matching sequences and mouse-over text. The one
 * transition action plays one of two take sequences, chosen by a float property on
 * "tasks_abschnitt_08". A single condition passes through a bool carried by the event.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class items_a07_krankenstation_alptraum_schale : LogicBase
		{
			private void entry_take_action( object eventdata )
			{
				this.SetInteractionMode(
					"items_a07_krankenstation_alptraum_schale",
					"take" );
				this.SetInteractionSequence(
					"items_a07_krankenstation_alptraum_schale",
					"take",
					"none" );
				this.SetCurrentMouseOverText(
					"items_a07_krankenstation_alptraum_schale",
					"mouseOverText02" );
			}

			private void entry_off_action( object eventdata )
			{
				this.SetInteractionMode(
					"items_a07_krankenstation_alptraum_schale",
					"none" );
			}

			private void entry_ex2_action( object eventdata )
			{
				this.SetInteractionSequence(
					"items_a07_krankenstation_alptraum_schale",
					"examine",
					"examineSequence02" );
			}

			private void entry_ex1_action( object eventdata )
			{
				this.SetInteractionMode(
					"items_a07_krankenstation_alptraum_schale",
					"examine" );
				this.SetInteractionSequence(
					"items_a07_krankenstation_alptraum_schale",
					"examine",
					"examineSequence01" );
				this.SetCurrentMouseOverText(
					"items_a07_krankenstation_alptraum_schale",
					"mouseOverText01" );
			}

			/// <summary>
			/// Compares the float "arzt_talk" of "tasks_abschnitt_08" exactly to 0.0f. At 0 it
			/// plays takeSequence01 and sends nothing more. At any other value, even 0.0001f or
			/// 1.0f, it plays takeSequence02 and then sends "kill" to this same asset.
			/// </summary>
			private void transition_transition_action( object eventdata )
			{
				if( this.GetProperty<float>("tasks_abschnitt_08","arzt_talk") == 0.0f )
				{
					this.PlaySequence("items_a07_krankenstation_alptraum_schale","takeSequence01");
				}
				else
				{
					this.PlaySequence("items_a07_krankenstation_alptraum_schale","takeSequence02");
					this.SendToAsset("items_a07_krankenstation_alptraum_schale","kill",null);
				}
			}

			/// <summary>
			/// Unboxes the payload as bool, so a null or non-bool payload throws instead of
			/// returning false.
			/// </summary>
			private bool transition_transition3_cond( object eventdata )
			{
				return ( ( bool ) eventdata );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "entry_take_action":
					return this.entry_take_action;
				case "entry_off_action":
					return this.entry_off_action;
				case "entry_ex2_action":
					return this.entry_ex2_action;
				case "entry_ex1_action":
					return this.entry_ex1_action;
				case "transition_transition_action":
					return this.transition_transition_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "transition_transition3_cond":
					return this.transition_transition3_cond;
				}
				return null;
			}
		}

	}

}
