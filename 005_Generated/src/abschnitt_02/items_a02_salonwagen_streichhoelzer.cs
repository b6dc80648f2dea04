/*
 * Drives items_a02_salonwagen_streichhoelzer, which controls a separate
 * items_a02_salonwagen_streichholz asset. Entry actions set the use and examine sequences and
 * track streichholz_brennt. Some transitions send activate, kill or tmp_kill to the streichholz
 * asset. transition_transition2_action picks a use sequence from the current scene, the fackel's
 * brennt flag and per-scene counters.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	// Item Logic: items_a02_salonwagen_streichhoelzer
	[Serializable]
	public class items_a02_salonwagen_streichhoelzer : LogicBase
	{
		private void entry_inventory_action(object eventdata)
		{
			SetProperty("items_a02_salonwagen_streichhoelzer", "active", true);
		}

		/// <summary>
		/// The mode is use, but the use slot is bound to a sequence named none, and
		/// streichholz_brennt is cleared.
		/// </summary>
		private void entry_aus_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_streichhoelzer", "use");
			SetInteractionSequence("items_a02_salonwagen_streichhoelzer", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_salonwagen_streichhoelzer", "mouseOverText01");
			SetInteractionSequence("items_a02_salonwagen_streichhoelzer", "use", "none");
			SetProperty("items_a02_salonwagen_streichhoelzer", "streichholz_brennt", false);
		}

		/// <summary>
		/// Changes only the use sequence and the burning flag, relying on the use mode and
		/// mouse-over text that entry_aus_action set.
		/// </summary>
		private void entry_an_action(object eventdata)
		{
			SetInteractionSequence("items_a02_salonwagen_streichhoelzer", "use", "useSequence07");
			SetProperty("items_a02_salonwagen_streichhoelzer", "streichholz_brennt", true);
		}

		private void entry_fackel_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_streichhoelzer", "examine");
			SetInteractionSequence("items_a02_salonwagen_streichhoelzer", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a02_salonwagen_streichhoelzer", "mouseOverText01");
		}

		private void transition_transition_action(object eventdata)
		{
			AddItemToInventory("items_a02_salonwagen_streichhoelzer");
		}

		/// <summary>
		/// Sends kill to the streichholz asset and clears streichholz_brennt, so the flag no longer
		/// reports it as burning.
		/// </summary>
		private void transition_transition6_action(object eventdata)
		{
			SendToAsset("items_a02_salonwagen_streichholz", "kill", null);
			SetProperty("items_a02_salonwagen_streichhoelzer", "streichholz_brennt", false);
		}

		private void transition_transition1_action(object eventdata)
		{
			SendToAsset("items_a02_salonwagen_streichholz", "activate", null);
		}

		/// <summary>
		/// The checks run in order and the first match returns. In scene boden with
		/// streichholz_abgebrannt false and boden_streichholz false, useSequence03 plays. With
		/// boden_streichholz true, the method falls through to the count_boden check. In any scene
		/// other than boden and uebergang while the fackel's brennt is true, no branch matches and
		/// nothing plays.
		/// </summary>
		private void transition_transition2_action(object eventdata)
		{
			if((((GetCurrentScene() != "scenes_a02_boden") && (GetCurrentScene() != "scenes_a02_uebergang")) && !GetProperty<bool>("items_a02_salonwagen_fackel", "brennt")))
			{
				PlaySequence("items_a02_salonwagen_streichhoelzer", "useSequence01");
				return ;
			}
			if(((GetCurrentScene() == "scenes_a02_boden") && (!GetProperty<bool>("items_a02_uebergang_transportwagen", "streichholz_abgebrannt") && !GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "boden_streichholz"))))
			{
				PlaySequence("items_a02_salonwagen_streichhoelzer", "useSequence03");
				SetProperty("items_a02_salonwagen_streichhoelzer", "boden_streichholz", "true");
				return ;
			}
			if(((GetCurrentScene() == "scenes_a02_boden") && GetProperty<bool>("items_a02_uebergang_transportwagen", "streichholz_abgebrannt")))
			{
				PlaySequence("items_a02_salonwagen_streichhoelzer", "useSequence04");
				return ;
			}
			// This check is reached only when both earlier boden checks failed. A count_boden of 0
			// fails it too, so the method ends without playing anything.
			if(((GetCurrentScene() == "scenes_a02_boden") && (GetProperty<float>("items_a02_salonwagen_streichhoelzer", "streichholz_count_boden") >= 1f)))
			{
				PlaySequence("items_a02_salonwagen_streichhoelzer", "useSequence05");
				return ;
			}
			// The first use in uebergang plays useSequence08, tells the scene asset
			// streichholz_erloschen and raises count_uebergang, for example from 0 to 1. Once the
			// scene flag is true and the count is at least 1, later uses fall through to
			// useSequence05.
			if(((GetCurrentScene() == "scenes_a02_uebergang") && !GetProperty<bool>("scenes_a02_uebergang", "streichholz_erloschen")))
			{
				PlaySequence("items_a02_salonwagen_streichhoelzer", "useSequence08");
				SendToAsset("scenes_a02_uebergang", "streichholz_erloschen", null);
				SetProperty("items_a02_salonwagen_streichhoelzer", "streichholz_count_uebergang", (GetProperty<float>("items_a02_salonwagen_streichhoelzer", "streichholz_count_uebergang") + 1f));
				return ;
			}
			if(((((GetCurrentScene() == "scenes_a02_uebergang") && GetProperty<bool>("scenes_a02_uebergang", "streichholz_erloschen")) && (GetProperty<float>("items_a02_salonwagen_streichhoelzer", "streichholz_count_uebergang") >= 1f))))
			{
				PlaySequence("items_a02_salonwagen_streichhoelzer", "useSequence05");
			}
		}

		/// <summary>
		/// Sends tmp_kill rather than kill, and unlike transition_transition6_action it leaves
		/// streichholz_brennt unchanged.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			SendToAsset("items_a02_salonwagen_streichholz", "tmp_kill", null);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_inventory_action":
					return new ActionDelegate(entry_inventory_action);
				case "entry_aus_action":
					return new ActionDelegate(entry_aus_action);
				case "entry_an_action":
					return new ActionDelegate(entry_an_action);
				case "entry_fackel_action":
					return new ActionDelegate(entry_fackel_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
				case "transition_transition1_action":
					return new ActionDelegate(transition_transition1_action);
				case "transition_transition2_action":
					return new ActionDelegate(transition_transition2_action);
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			return null;
		}
	} // items_a02_salonwagen_streichhoelzer

} // Generated.abschnitt_02
