/*
 * Handles the asset keyed "items_a07_krankenstation_alptraum_spritze_leer". One entry handler
 * makes it usable with a use sequence and mouse-over text, and another sets its mode to "none". Of
 * the two transitions, one removes it from scenes and the other places it at location "pos01". No
 * conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class items_a07_krankenstation_alptraum_spritze_leer : LogicBase
		{
			private void entry_use_action( object eventdata )
			{
				this.SetInteractionMode(
					"items_a07_krankenstation_alptraum_spritze_leer",
					"use" );
				this.SetInteractionSequence(
					"items_a07_krankenstation_alptraum_spritze_leer",
					"use",
					"useSequence01");
				this.SetCurrentMouseOverText(
					"items_a07_krankenstation_alptraum_spritze_leer",
					"mouseOverText01");
			}

			private void entry_off_action( object eventdata )
			{
				this.SetInteractionMode(
					"items_a07_krankenstation_alptraum_spritze_leer",
					"none");
			}

			/// <summary>
			/// Removes the asset from scenes outright instead of only changing its interaction mode
			/// as entry_off_action does.
			/// </summary>
			private void transition_transition1_action( object eventdata )
			{
				this.RemoveFromScenes("items_a07_krankenstation_alptraum_spritze_leer");
			}

			/// <summary>
			/// Places the asset at the location key "pos01" and leaves its interaction mode
			/// untouched.
			/// </summary>
			private void transition_transition2_action( object eventdata )
			{
				this.SetLocation("items_a07_krankenstation_alptraum_spritze_leer", "pos01");
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "entry_use_action":
					return this.entry_use_action;
				case "entry_off_action":
					return this.entry_off_action;
				case "transition_transition1_action":
					return this.transition_transition1_action;
				case "transition_transition2_action":
					return this.transition_transition2_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate( string delegateName )
			{
				return null;
			}
		}

	}

}
