/*
 * Exposes two sequence actions. The first sends "kill" to the chloroform and schere items, sends
 * "spritze" to "characters_arzt" and starts that character's background sequence "BgSeq" with
 * argument 2. The second sends "activate" to the spritze_leer item. No conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class sequences_arzt_use_1 : LogicBase
		{
			/// <summary>
			/// Both kill events go out before the character receives "spritze" and before its
			/// background sequence starts.
			/// </summary>
			private void seqaction_13_action( object eventdata )
			{
				this.SendToAsset(
					"items_a07_krankenstation_alptraum_chloroform",
					"kill",
					null );
				this.SendToAsset(
					"items_a07_krankenstation_alptraum_schere",
					"kill",
					null );
				this.SendToAsset(
					"characters_arzt",
					"spritze",
					null );
				this.PlayBackgroundSequence(
					"characters_arzt",
					"BgSeq",
					2 );
			}

			/// <summary>
			/// This "activate" is the only event any class in this namespace sends to
			/// items_a07_krankenstation_alptraum_spritze_leer.
			/// </summary>
			private void seqaction_27_action( object eventdata )
			{
				this.SendToAsset(
					"items_a07_krankenstation_alptraum_spritze_leer",
					"activate",
					null );
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "seqaction_13_action":
					return this.seqaction_13_action;
				case "seqaction_27_action":
					return this.seqaction_27_action;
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
