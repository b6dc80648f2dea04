/*
 * Makes the asset keyed "items_starter" a way out. Its entry handler sets mode "leave" with the
 * leave sequence and mouse-over text, and its transition calls GoToScene for
 * "scenes_a08_krankenstation_alptraum".
 */
using System;
using GalsaNia.CSharpDataBinding;


namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class items_starter : LogicBase
		{
			private void entry_door_action( object eventdata )
			{
				this.SetInteractionMode("items_starter", "leave");
				this.SetInteractionSequence("items_starter", "leave", "leaveSequence01");
				this.SetCurrentMouseOverText("items_starter", "mouseOverText01");
			}

			/// <summary>
			/// Uses the same key that the scene class in this namespace passes when it sends events
			/// to itself.
			/// </summary>
			private void transition_transition_action( object eventdata )
			{
				this.GoToScene("scenes_a08_krankenstation_alptraum");
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "entry_door_action":
					return this.entry_door_action;
				case "transition_transition_action":
					return this.transition_transition_action;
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
