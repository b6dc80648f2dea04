/*
 * Drives the roof ventilation shaft through examine and use states, and through branches for three
 * items: an antenna with mirror, a wrench, and a magnet on a thread. Each branch first adds a
 * usedByItem slot and then switches that slot's numbered sequence and mouse-over text step by
 * step. Three conditions test the incoming event data against fixed item ids. The matching
 * transitions send messages back to this shaft's own id, and in one case also to the transport
 * wagon door. Other code reaches these private handlers only by name, through the two lookup
 * methods at the end.
 */
using System;

namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_dach_lueftungsschacht : GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Sets up slot usedByItem04 in one step: the slot, its sequence usedBySequence04_01 and
		/// its text usedByMo04_01. The slot name must be spelled the same in all three calls.
		/// </summary>
		private void entry_normal_action(object eventdata)
		{
			AddItemToInteractionList("items_a13_dach_lueftungsschacht", "usedByItem04");
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem04", "usedBySequence04_01");
			SetCurrentMouseOverTextConditioned("items_a13_dach_lueftungsschacht", "usedByMo04_01", "usedByItem04", null);
		}

		/// <summary>
		/// Makes the same three calls with the same arguments as entry_use1_action.
		/// </summary>
		private void entry_use1_antenne_action(object eventdata)
		{
			SetInteractionMode("items_a13_dach_lueftungsschacht", "use");
			SetInteractionSequence("items_a13_dach_lueftungsschacht", "use", "useSequence01");
			SetCurrentMouseOverText("items_a13_dach_lueftungsschacht", "mouseOverText03");
		}

		private void entry_ex3_action(object eventdata)
		{
			SetInteractionMode("items_a13_dach_lueftungsschacht", "examine");
			SetInteractionSequence("items_a13_dach_lueftungsschacht", "examine", "examineSequence03");
			SetCurrentMouseOverText("items_a13_dach_lueftungsschacht", "mouseOverText02");
		}

		private void entry_use1_action(object eventdata)
		{
			SetInteractionMode("items_a13_dach_lueftungsschacht", "use");
			SetInteractionSequence("items_a13_dach_lueftungsschacht", "use", "useSequence01");
			SetCurrentMouseOverText("items_a13_dach_lueftungsschacht", "mouseOverText03");
		}

		/// <summary>
		/// Only swaps the examine sequence to examineSequence02; the mode and mouse-over text keep
		/// whatever an earlier entry set.
		/// </summary>
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("items_a13_dach_lueftungsschacht", "examine", "examineSequence02");
		}

		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a13_dach_lueftungsschacht", "examine");
			SetInteractionSequence("items_a13_dach_lueftungsschacht", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_dach_lueftungsschacht", "mouseOverText01");
		}

		/// <summary>
		/// Adds slot usedByItem01 with its text but no sequence; the sequence is set by the
		/// antenne_01 to antenne_03 entries.
		/// </summary>
		private void entry_spiegel_mit_antenne_action(object eventdata)
		{
			AddItemToInteractionList("items_a13_dach_lueftungsschacht", "usedByItem01");
			SetCurrentMouseOverTextConditioned("items_a13_dach_lueftungsschacht", "usedByMo01_01", "usedByItem01", null);
		}

		/// <summary>
		/// The three antenne entries differ only in the sequence suffix, _01 to _03, and all write
		/// to slot usedByItem01.
		/// </summary>
		private void entry_antenne_01_action(object eventdata)
		{
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem01", "usedBySequence01_01");
		}

		private void entry_antenne_02_action(object eventdata)
		{
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem01", "usedBySequence01_02");
		}

		private void entry_antenne_03_action(object eventdata)
		{
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem01", "usedBySequence01_03");
		}

		/// <summary>
		/// Adds slot usedByItem02 without a sequence or text; the schraubenschluessel_01 to _03
		/// entries supply those.
		/// </summary>
		private void entry_schraubenschluessel_action(object eventdata)
		{
			AddItemToInteractionList("items_a13_dach_lueftungsschacht", "usedByItem02");
		}

		/// <summary>
		/// Step 01 sets text usedByMo02_01 with usedBySequence02_01. Step 02 changes only the
		/// sequence, and step 03 moves the text on to usedByMo02_02.
		/// </summary>
		private void entry_schraubenschluessel_01_action(object eventdata)
		{
			SetCurrentMouseOverTextConditioned("items_a13_dach_lueftungsschacht", "usedByMo02_01", "usedByItem02", null);
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem02", "usedBySequence02_01");
		}

		private void entry_schraubenschluessel_02_action(object eventdata)
		{
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem02", "usedBySequence02_02");
		}

		private void entry_schraubenschluessel_03_action(object eventdata)
		{
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem02", "usedBySequence02_03");
			SetCurrentMouseOverTextConditioned("items_a13_dach_lueftungsschacht", "usedByMo02_02", "usedByItem02", null);
		}

		/// <summary>
		/// Adds slot usedByItem03 only; the magnet_01 and magnet_02 entries fill in its sequence
		/// and text.
		/// </summary>
		private void entry_magnet_am_faden_action(object eventdata)
		{
			AddItemToInteractionList("items_a13_dach_lueftungsschacht", "usedByItem03");
		}

		/// <summary>
		/// Each magnet step sets both values as a pair: step 01 uses usedBySequence03_01 with
		/// usedByMo03_01, and step 02 uses the matching _02 pair.
		/// </summary>
		private void entry_magnet_01_action(object eventdata)
		{
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem03", "usedBySequence03_01");
			SetCurrentMouseOverTextConditioned("items_a13_dach_lueftungsschacht", "usedByMo03_01", "usedByItem03", null);
		}

		private void entry_magnet_02_action(object eventdata)
		{
			SetUsedByInteractionSequence("items_a13_dach_lueftungsschacht", "usedByItem03", "usedBySequence03_02");
			SetCurrentMouseOverTextConditioned("items_a13_dach_lueftungsschacht", "usedByMo03_02", "usedByItem03", null);
		}

		/// <summary>
		/// Addresses antenne_mit_spiegel01 to this shaft's own id, not to another asset.
		/// </summary>
		private void transition_transition8_action(object eventdata)
		{
			SendToAsset("items_a13_dach_lueftungsschacht", "antenne_mit_spiegel01");
		}

		/// <summary>
		/// Notifies itself with wagen_geguckt, then sends transportwagen to the transport wagon
		/// door. This is the only message in this class aimed at another object.
		/// </summary>
		private void transition_transition9_action(object eventdata)
		{
			SendToAsset("items_a13_dach_lueftungsschacht", "wagen_geguckt");
			SendToAsset("items_a13_uebergang_tuer_zum_transportwagon", "transportwagen");
		}

		/// <summary>
		/// Sends schraube_geloest to this shaft's own id.
		/// </summary>
		private void transition_transition14_action(object eventdata)
		{
			SendToAsset("items_a13_dach_lueftungsschacht", "schraube_geloest");
		}

		/// <summary>
		/// The cast throws InvalidCastException if the event data is a non-string object. Null
		/// casts to null and compares false. For example, event data
		/// items_a13_salonwagen_spiegel_an_antenne gives true.
		/// </summary>
		private bool transition_transition8_cond(object eventdata)
		{
			return (string)eventdata == "items_a13_salonwagen_spiegel_an_antenne";
		}

		/// <summary>
		/// Compares against the same id as transition_transition8_cond, so the two return the same
		/// result for every input.
		/// </summary>
		private bool transition_transition10_cond(object eventdata)
		{
			return (string)eventdata == "items_a13_salonwagen_spiegel_an_antenne";
		}

		/// <summary>
		/// Returns true only for items_a13_uebergang_schraubenschluessel; string == is ordinal, so
		/// an id differing only in case gives false.
		/// </summary>
		private bool transition_transition14_cond(object eventdata)
		{
			return (string)eventdata == "items_a13_uebergang_schraubenschluessel";
		}
		
		
		/// <summary>
		/// Maps each handler name to its method. Any unknown or misspelled name returns null, so
		/// names stored elsewhere must match these strings exactly.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_normal_action": return entry_normal_action;
				case "entry_use1_antenne_action": return entry_use1_antenne_action;
				case "entry_ex3_action": return entry_ex3_action;
				case "entry_use1_action": return entry_use1_action;
				case "entry_ex2_action": return entry_ex2_action;
				case "entry_ex1_action": return entry_ex1_action;
				case "entry_spiegel_mit_antenne_action": return entry_spiegel_mit_antenne_action;
				case "entry_antenne_01_action": return entry_antenne_01_action;
				case "entry_antenne_02_action": return entry_antenne_02_action;
				case "entry_antenne_03_action": return entry_antenne_03_action;
				case "entry_schraubenschluessel_action": return entry_schraubenschluessel_action;
				case "entry_schraubenschluessel_01_action": return entry_schraubenschluessel_01_action;
				case "entry_schraubenschluessel_02_action": return entry_schraubenschluessel_02_action;
				case "entry_schraubenschluessel_03_action": return entry_schraubenschluessel_03_action;
				case "entry_magnet_am_faden_action": return entry_magnet_am_faden_action;
				case "entry_magnet_01_action": return entry_magnet_01_action;
				case "entry_magnet_02_action": return entry_magnet_02_action;
				case "transition_transition8_action": return transition_transition8_action;
				case "transition_transition9_action": return transition_transition9_action;
				case "transition_transition14_action": return transition_transition14_action;
			}
			return null;
		}
		
		/// <summary>
		/// Only the three listed condition names resolve; any other name returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition8_cond": return transition_transition8_cond;
				case "transition_transition10_cond": return transition_transition10_cond;
				case "transition_transition14_cond": return transition_transition14_cond;
			}
			return null;
		}
	}
}
