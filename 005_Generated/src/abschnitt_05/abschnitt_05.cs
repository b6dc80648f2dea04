/*
 * Adventure-game logic for one section: a factory maps instance-id strings to the logic classes of
 * items, scenes, characters, dialogue sequences, topics and tasks, and each item class below
 * exposes its action methods by name. The host first calls CreateLogic with an id, then asks the
 * returned object for delegates through GetActionDelegate and GetConditionDelegate, and invokes
 * them itself. Each action method only calls inherited LogicBase helpers with an asset id and keys
 * such as interaction modes, sequence names, mouse-over text keys, locations, visual states and
 * properties, so all state they change lives behind those helpers rather than in fields here.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_05
{
	/// <summary>
	/// Entry point for the section: the host uses this assembly object only to turn instance ids
	/// into fresh LogicBase objects.
	/// </summary>
	public class abschnitt_05 : LogicAssemblyBase
	{
		/// <summary>
		/// Matches the id by exact, case-sensitive string comparison and builds a new object on
		/// every call, with no caching, so two calls with the same id give two independent
		/// instances. A null id matches no case and falls through to the default branch instead of
		/// throwing.
		/// </summary>
		public override LogicBase CreateLogic(string instanceId)
		{
			switch (instanceId)
			{
				// In every case the id string is spelled exactly like the class it constructs, for
				// example "items_a05_pier_kran" yields items_a05_pier_kran; a new logic class only
				// becomes reachable once a matching case is added here.
				case "items_a01_autoermittler_portemonnaie":
					return new items_a01_autoermittler_portemonnaie();
				case "items_a05_ausgang_autofrau":
					return new items_a05_ausgang_autofrau();
				case "items_a05_frachtraum_ausgang":
					return new items_a05_frachtraum_ausgang();
				case "items_a05_frachtraum_auto":
					return new items_a05_frachtraum_auto();
				case "items_a05_frachtraum_scherben":
					return new items_a05_frachtraum_scherben();
				case "items_a05_frachtraum_taschenlampe":
					return new items_a05_frachtraum_taschenlampe();
				case "items_a05_frachtraum_truhe":
					return new items_a05_frachtraum_truhe();
				case "items_a05_pier_ausgang_shot_baronin":
					return new items_a05_pier_ausgang_shot_baronin();
				case "items_a05_pier_auto_der_jungen_frau":
					return new items_a05_pier_auto_der_jungen_frau();
				case "items_a05_pier_koffer_der_jungen_frau":
					return new items_a05_pier_koffer_der_jungen_frau();
				case "items_a05_pier_kran":
					return new items_a05_pier_kran();
				case "items_a05_pier_meer":
					return new items_a05_pier_meer();
				case "items_a05_pier_opernglas":
					return new items_a05_pier_opernglas();
				case "items_a05_pier_wagen_der_baronin":
					return new items_a05_pier_wagen_der_baronin();
				case "items_a05_pier_zugang_zum_schiff":
					return new items_a05_pier_zugang_zum_schiff();
				case "items_a05_shotchange_autofrau":
					return new items_a05_shotchange_autofrau();
				case "items_a05_spinte_links":
					return new items_a05_spinte_links();
				case "items_a05_spint_rechts":
					return new items_a05_spint_rechts();
				case "items_starter":
					return new items_starter();
				case "items_trigger_baronin_ohnmacht":
					return new items_trigger_baronin_ohnmacht();
				case "items_trigger_dunkle_ecke":
					return new items_trigger_dunkle_ecke();
				case "scenes_a05_auto":
					return new scenes_a05_auto();
				case "scenes_a05_frachtraum":
					return new scenes_a05_frachtraum();
				case "scenes_a05_nebendeck":
					return new scenes_a05_nebendeck();
				case "scenes_a05_pier":
					return new scenes_a05_pier();
				case "characters_arzt":
					return new characters_arzt();
				case "characters_baronin":
					return new characters_baronin();
				case "characters_butler":
					return new characters_butler();
				case "characters_ermittler":
					return new characters_ermittler();
				case "characters_junge_frau":
					return new characters_junge_frau();
				case "characters_kapitaen":
					return new characters_kapitaen();
				case "characters_ohi":
					return new characters_ohi();
				case "characters_wachmann":
					return new characters_wachmann();
				case "sequences_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen_tseq":
					return new sequences_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen_tseq();
				case "sequences_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel_tseq":
					return new sequences_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel_tseq();
				case "sequences_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten_tseq":
					return new sequences_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten_tseq();
				case "sequences_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot_tseq":
					return new sequences_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot_tseq();
				case "sequences_a05_ermittler_top_a05_ermittler_pier_wachmann_tseq":
					return new sequences_a05_ermittler_top_a05_ermittler_pier_wachmann_tseq();
				case "sequences_a05_frachtraum_taschenlampe_ex_1":
					return new sequences_a05_frachtraum_taschenlampe_ex_1();
				case "sequences_a05_frachtraum_truhe_use_1":
					return new sequences_a05_frachtraum_truhe_use_1();
				case "sequences_a05_pier_ausgang_shot_baronin_leave_1":
					return new sequences_a05_pier_ausgang_shot_baronin_leave_1();
				case "sequences_a05_pier_koffer_der_jungen_frau_ex_2":
					return new sequences_a05_pier_koffer_der_jungen_frau_ex_2();
				case "sequences_a05_pier_opernglas_take_1":
					return new sequences_a05_pier_opernglas_take_1();
				case "sequences_a05_pier_seq_a05_pier_arzt_geht_an_board":
					return new sequences_a05_pier_seq_a05_pier_arzt_geht_an_board();
				case "sequences_a05_pier_seq_a05_pier_ermittler_geht_an_bord":
					return new sequences_a05_pier_seq_a05_pier_ermittler_geht_an_bord();
				case "sequences_a05_pier_seq_a05_pier_ohnmacht_baronin_a":
					return new sequences_a05_pier_seq_a05_pier_ohnmacht_baronin_a();
				case "sequences_a05_pier_seq_a05_pier_ohnmacht_baronin_b":
					return new sequences_a05_pier_seq_a05_pier_ohnmacht_baronin_b();
				case "sequences_a05_pier_zugang_zum_schiff_leave_3":
					return new sequences_a05_pier_zugang_zum_schiff_leave_3();
				case "sequences_a05_wachmann_top_a05_wachmann_der_rabe_tseq":
					return new sequences_a05_wachmann_top_a05_wachmann_der_rabe_tseq();
				case "sequences_a05_wachmann_top_a05_wachmann_verabschieden_tseq":
					return new sequences_a05_wachmann_top_a05_wachmann_verabschieden_tseq();
				case "sequences_arzt_top_a05_arzt_neuer_arbeitsplatz_tseq":
					return new sequences_arzt_top_a05_arzt_neuer_arbeitsplatz_tseq();
				case "sequences_arzt_top_a05_arzt_verabschieden_tseq":
					return new sequences_arzt_top_a05_arzt_verabschieden_tseq();
				case "sequences_baronin_top_a05_baronin_fahrt_nach_kairo_tseq":
					return new sequences_baronin_top_a05_baronin_fahrt_nach_kairo_tseq();
				case "sequences_ermittler_top_a03_ermittler_pier_abfahrt_tseq":
					return new sequences_ermittler_top_a03_ermittler_pier_abfahrt_tseq();
				case "sequences_ermittler_top_a05_ermittler_auto_ich_komme_mit_tseq":
					return new sequences_ermittler_top_a05_ermittler_auto_ich_komme_mit_tseq();
				case "sequences_frau_top_a05_frau_aegypten_tseq":
					return new sequences_frau_top_a05_frau_aegypten_tseq();
				case "sequences_frau_top_a05_frau_glueck_tseq":
					return new sequences_frau_top_a05_frau_glueck_tseq();
				case "sequences_frau_top_a05_frau_name_tseq":
					return new sequences_frau_top_a05_frau_name_tseq();
				case "sequences_kapitaen_top_a05_kapitaen_frachtraum_tseq":
					return new sequences_kapitaen_top_a05_kapitaen_frachtraum_tseq();
				case "topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen":
					return new topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen();
				case "topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel":
					return new topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel();
				case "topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten":
					return new topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten();
				case "topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot":
					return new topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot();
				case "topics_a05_ermittler_top_a05_ermittler_pier_telegramm":
					return new topics_a05_ermittler_top_a05_ermittler_pier_telegramm();
				case "topics_a05_ermittler_top_a05_ermittler_pier_tresor":
					return new topics_a05_ermittler_top_a05_ermittler_pier_tresor();
				case "topics_a05_ermittler_top_a05_ermittler_pier_wachmann":
					return new topics_a05_ermittler_top_a05_ermittler_pier_wachmann();
				case "topics_a05_wachmann_top_a05_wachmann_der_rabe":
					return new topics_a05_wachmann_top_a05_wachmann_der_rabe();
				case "topics_a05_wachmann_top_a05_wachmann_tunnel":
					return new topics_a05_wachmann_top_a05_wachmann_tunnel();
				case "topics_a05_wachmann_top_a05_wachmann_verabschieden":
					return new topics_a05_wachmann_top_a05_wachmann_verabschieden();
				case "topics_arzt_top_a05_arzt_baronin":
					return new topics_arzt_top_a05_arzt_baronin();
				case "topics_arzt_top_a05_arzt_held_der_stunde":
					return new topics_arzt_top_a05_arzt_held_der_stunde();
				case "topics_arzt_top_a05_arzt_kapitaen":
					return new topics_arzt_top_a05_arzt_kapitaen();
				case "topics_arzt_top_a05_arzt_neuer_arbeitsplatz":
					return new topics_arzt_top_a05_arzt_neuer_arbeitsplatz();
				case "topics_arzt_top_a05_arzt_verabschieden":
					return new topics_arzt_top_a05_arzt_verabschieden();
				case "topics_baronin_top_a05_baronin_abenteuer_ueberstanden":
					return new topics_baronin_top_a05_baronin_abenteuer_ueberstanden();
				case "topics_baronin_top_a05_baronin_fahrt_nach_kairo":
					return new topics_baronin_top_a05_baronin_fahrt_nach_kairo();
				case "topics_baronin_top_a05_baronin_tresor":
					return new topics_baronin_top_a05_baronin_tresor();
				case "topics_ermittler_top_a03_ermittler_pier_abfahrt":
					return new topics_ermittler_top_a03_ermittler_pier_abfahrt();
				case "topics_ermittler_top_a05_ermittler_auto_ich_komme_mit":
					return new topics_ermittler_top_a05_ermittler_auto_ich_komme_mit();
				case "topics_frau_top_a05_frau_aegypten":
					return new topics_frau_top_a05_frau_aegypten();
				case "topics_frau_top_a05_frau_glueck":
					return new topics_frau_top_a05_frau_glueck();
				case "topics_frau_top_a05_frau_name":
					return new topics_frau_top_a05_frau_name();
				case "topics_kapitaen_top_a05_kapitaen_einladung_der_baronin":
					return new topics_kapitaen_top_a05_kapitaen_einladung_der_baronin();
				case "topics_kapitaen_top_a05_kapitaen_frachtraum":
					return new topics_kapitaen_top_a05_kapitaen_frachtraum();
				case "topics_kapitaen_top_a05_kapitaen_reise_nach_aegypten":
					return new topics_kapitaen_top_a05_kapitaen_reise_nach_aegypten();
				case "topics_kapitaen_top_a05_kapitaen_tickets":
					return new topics_kapitaen_top_a05_kapitaen_tickets();
				case "topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe":
					return new topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe();
				case "tasks_persistent_01":
					return new tasks_persistent_01();
				case "tasks_persistent_07":
					return new tasks_persistent_07();
				case "tasks_persistent_08":
					return new tasks_persistent_08();
				case "tasks_persistent_10":
					return new tasks_persistent_10();
				// Unknown ids, including those with different letter case, return null, so callers
				// must check the result before asking it for delegates.
				default:
					return null;
			}
		}
	}

	/// <summary>
	/// Holds no fields, so serializing an instance captures nothing but its type; everything these
	/// actions change is stored through the inherited helpers.
	/// </summary>
	[Serializable]
	public class items_a01_autoermittler_portemonnaie : LogicBase
	{
		/// <summary>
		/// Makes the carried item usable: the mode becomes "use", while the examine sequence is
		/// still registered under the "examine" key, so both keys are set for the same item in one
		/// step.
		/// </summary>
		void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a01_autoermittler_portemonnaie", "use");
			
			
			// The mouse-over text and the examine sequence are set after the mode, so all three
			// settings are in place once this action returns.
			SetCurrentMouseOverText("items_a01_autoermittler_portemonnaie", "mouseOverText01");
			SetInteractionSequence("items_a01_autoermittler_portemonnaie", "examine", "examineSequence01");
		}
		
		/// <summary>
		/// Adding to the inventory is the only work bound to the "exit_inactive" name; it does not
		/// set a mode or text itself, which is left to the inventory action.
		/// </summary>
		void exit_inactive_action(object eventdata)
		{
			AddItemToInventory("items_a01_autoermittler_portemonnaie");
		}
		
		/// <summary>
		/// The mode is cleared before the item leaves the inventory, so the item stops offering any
		/// interaction and is then taken out.
		/// </summary>
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a01_autoermittler_portemonnaie", "none");
			RemoveItemFromInventory("items_a01_autoermittler_portemonnaie");
		}
		
		/// <summary>
		/// Hands this item to UseItem; nothing else is changed here.
		/// </summary>
		void transition_undefined_action(object eventdata)
		{
			UseItem("items_a01_autoermittler_portemonnaie");
			
		}
		
		/// <summary>
		/// Resolves a name to one of this object's methods; the method group converts to an
		/// ActionDelegate bound to this instance. Names are compared exactly, and any name not
		/// listed, or null, returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_inventory_action":
					return entry_inventory_action;
				case "exit_inactive_action":
					return exit_inactive_action;
				case "entry_off_action":
					return entry_off_action;
				case "transition_undefined_action":
					return transition_undefined_action;
				default:
					return null;
			}
		}

		/// <summary>
		/// This class declares no conditions, so every lookup, whatever the name, returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Exit-style asset whose only behaviour is to present itself as a way out.
	/// </summary>
	[Serializable]
	public class items_a05_ausgang_autofrau : LogicBase
	{
		/// <summary>
		/// Sets the "leave" mode, the leave sequence to play and the hover text in one go; with
		/// only this action registered, nothing here ever switches the exit off again.
		/// </summary>
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a05_ausgang_autofrau", "leave");
			SetInteractionSequence("items_a05_ausgang_autofrau", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a05_ausgang_autofrau", "mouseOverText01");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_door_action":
					return entry_door_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Exit of the cargo hold with two leave variants and an off state; another asset's logic
	/// reaches its "kill" message through SendToAsset.
	/// </summary>
	[Serializable]
	public class items_a05_frachtraum_ausgang : LogicBase
	{
		/// <summary>
		/// Same three calls as entry_leave1_action, so entering either name leaves the exit in an
		/// identical state.
		/// </summary>
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_ausgang", "leave");
			SetInteractionSequence("items_a05_frachtraum_ausgang", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a05_frachtraum_ausgang", "mouseOverText01");
		}
		
		void entry_leave1_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_ausgang", "leave");
			SetInteractionSequence("items_a05_frachtraum_ausgang", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a05_frachtraum_ausgang", "mouseOverText01");
		}
		
		/// <summary>
		/// Changes only the sequence bound to "leave" to the second variant and keeps whatever mode
		/// and mouse-over text were set before, so it relies on one of the other entry actions
		/// having already set them.
		/// </summary>
		void entry_leave2_action(object eventdata)
		{
			SetInteractionSequence("items_a05_frachtraum_ausgang", "leave", "leaveSequence02");
		}
		
		/// <summary>
		/// Clears the mode only; the sequence and hover text from earlier actions are left as they
		/// were.
		/// </summary>
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_ausgang", "none");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_door_action":
					return entry_door_action;
				case "entry_leave1_action":
					return entry_leave1_action;
				case "entry_leave2_action":
					return entry_leave2_action;
				case "entry_off_action":
					return entry_off_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Car in the cargo hold that can only be examined or switched off.
	/// </summary>
	[Serializable]
	public class items_a05_frachtraum_auto : LogicBase
	{
		/// <summary>
		/// Makes the car examinable with its first examine sequence and first hover text.
		/// </summary>
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_auto", "examine");
			SetInteractionSequence("items_a05_frachtraum_auto", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a05_frachtraum_auto", "mouseOverText01");
		}
		
		/// <summary>
		/// Turns off interaction without resetting sequence or text.
		/// </summary>
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_auto", "none");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_off_action":
					return entry_off_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Shards with a hidden start position and a transition that moves and restyles them.
	/// </summary>
	[Serializable]
	public class items_a05_frachtraum_scherben : LogicBase
	{
		/// <summary>
		/// Offers the first examine sequence and hover text; the location and visual state are
		/// whatever an earlier action set.
		/// </summary>
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_scherben", "examine");
			SetInteractionSequence("items_a05_frachtraum_scherben", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a05_frachtraum_scherben", "mouseOverText01");
		}
		
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_scherben", "none");
		}
		
		/// <summary>
		/// Disables interaction and places the shards at "pos01", so the inactive state also fixes
		/// where they sit.
		/// </summary>
		void entry_inactive_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_scherben", "none");
			SetLocation("items_a05_frachtraum_scherben", "pos01");
		}
		
		/// <summary>
		/// Moves the shards to "pos02" and switches the visual state to "scherben" in one
		/// transition; neither call touches the interaction mode, so it stays as the surrounding
		/// states leave it.
		/// </summary>
		void transition_transition1_action(object eventdata)
		{
			SetLocation("items_a05_frachtraum_scherben", "pos02");
			SetVisualState("items_a05_frachtraum_scherben", "scherben");
			
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_off_action":
					return entry_off_action;
				case "entry_inactive_action":
					return entry_inactive_action;
				case "transition_transition1_action":
					return transition_transition1_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Flashlight whose settings differ between lying in the scene and being carried; the carried
	/// state also sets a property.
	/// </summary>
	[Serializable]
	public class items_a05_frachtraum_taschenlampe : LogicBase
	{
		/// <summary>
		/// Before it is picked up, the flashlight uses its first examine sequence and first hover
		/// text.
		/// </summary>
		void entry_examine_take_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_taschenlampe", "examine");
			SetInteractionSequence("items_a05_frachtraum_taschenlampe", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a05_frachtraum_taschenlampe", "mouseOverText01");
		}
		
		/// <summary>
		/// Once carried, examine switches to the second sequence and hover text, and the boolean
		/// property "eingesteckt" is set to true. Nothing in this class sets it back to false, so
		/// the off action below leaves it true.
		/// </summary>
		void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_taschenlampe", "examine");
			SetInteractionSequence("items_a05_frachtraum_taschenlampe", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a05_frachtraum_taschenlampe", "mouseOverText02");
			SetProperty("items_a05_frachtraum_taschenlampe", "eingesteckt", true);
		}
		
		/// <summary>
		/// Clears the mode and removes the flashlight from the inventory; the "eingesteckt"
		/// property is not reset here.
		/// </summary>
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_taschenlampe", "none");
			RemoveItemFromInventory("items_a05_frachtraum_taschenlampe");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_examine_take_action":
					return entry_examine_take_action;
				case "entry_inventory_action":
					return entry_inventory_action;
				case "entry_off_action":
					return entry_off_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Chest with two examine stages, a use stage and two transition actions; one of them reaches
	/// into the cargo-hold exit's logic.
	/// </summary>
	[Serializable]
	public class items_a05_frachtraum_truhe : LogicBase
	{
		/// <summary>
		/// First examine stage: first examine sequence and first hover text.
		/// </summary>
		void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_truhe", "examine");
			SetInteractionSequence("items_a05_frachtraum_truhe", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a05_frachtraum_truhe", "mouseOverText01");
		}
		
		/// <summary>
		/// Use stage: the mode becomes "use" with its own sequence and the second hover text,
		/// replacing the examine setup.
		/// </summary>
		void entry_use1_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_truhe", "use");
			SetInteractionSequence("items_a05_frachtraum_truhe", "use", "useSequence01");
			SetCurrentMouseOverText("items_a05_frachtraum_truhe", "mouseOverText02");
		}
		
		/// <summary>
		/// Second examine stage: back to "examine" with the second sequence, but with the first
		/// hover text again, so the hover text matches the first stage.
		/// </summary>
		void entry_ex2_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_truhe", "examine");
			SetInteractionSequence("items_a05_frachtraum_truhe", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a05_frachtraum_truhe", "mouseOverText01");
		}
		
		/// <summary>
		/// Only the mode is cleared; the last sequence and text stay registered.
		/// </summary>
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_frachtraum_truhe", "none");
		}
		
		/// <summary>
		/// Moves the chest to "pos01" during this transition; the mode and sequences are unchanged.
		/// </summary>
		void transition_transition_action(object eventdata)
		{
			SetLocation("items_a05_frachtraum_truhe", "pos01");
		}
		
		/// <summary>
		/// Sends the message "kill" with a null payload to the cargo-hold exit asset, so this
		/// transition changes another object's state rather than the chest's. The message is
		/// matched by name on the receiving side, so renaming it here or there breaks the link.
		/// </summary>
		void transition_transition3_action(object eventdata)
		{
			SendToAsset("items_a05_frachtraum_ausgang", "kill", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_ex1_action":
					return entry_ex1_action;
				case "entry_use1_action":
					return entry_use1_action;
				case "entry_ex2_action":
					return entry_ex2_action;
				case "entry_off_action":
					return entry_off_action;
				case "transition_transition_action":
					return transition_transition_action;
				case "transition_transition3_action":
					return transition_transition3_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Exit used in the pier shot with the baroness; like the other door assets it has a single
	/// entry action.
	/// </summary>
	[Serializable]
	public class items_a05_pier_ausgang_shot_baronin : LogicBase
	{
		/// <summary>
		/// Sets the "leave" mode, leave sequence and hover text together, the same three-call setup
		/// the other exits use.
		/// </summary>
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_ausgang_shot_baronin", "leave");
			SetInteractionSequence("items_a05_pier_ausgang_shot_baronin", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a05_pier_ausgang_shot_baronin", "mouseOverText01");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_door_action":
					return entry_door_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Young woman's car on the pier with unexamined, examined and off stages.
	/// </summary>
	[Serializable]
	public class items_a05_pier_auto_der_jungen_frau : LogicBase
	{
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_auto_der_jungen_frau", "none");
		}
		
		/// <summary>
		/// Only swaps in the second examine sequence and second hover text; the mode is not set
		/// here, so it keeps "examine" from the unexamined stage when reached from there.
		/// </summary>
		void entry_examined_action(object eventdata)
		{
			SetInteractionSequence("items_a05_pier_auto_der_jungen_frau", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a05_pier_auto_der_jungen_frau", "mouseOverText02");
		}
		
		/// <summary>
		/// First stage sets mode, first sequence and first hover text; the examined stage later
		/// overrides only the sequence and text.
		/// </summary>
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_auto_der_jungen_frau", "examine");
			SetInteractionSequence("items_a05_pier_auto_der_jungen_frau", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a05_pier_auto_der_jungen_frau", "mouseOverText01");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_off_action":
					return entry_off_action;
				case "entry_examined_action":
					return entry_examined_action;
				case "entry_unexamined_action":
					return entry_unexamined_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Young woman's suitcase on the pier with the same three-stage pattern as her car.
	/// </summary>
	[Serializable]
	public class items_a05_pier_koffer_der_jungen_frau : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_koffer_der_jungen_frau", "examine");
			SetInteractionSequence("items_a05_pier_koffer_der_jungen_frau", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a05_pier_koffer_der_jungen_frau", "mouseOverText01");
		}
		
		/// <summary>
		/// Replaces only the examine sequence and keeps the mode and first hover text, unlike the
		/// car, which also changes its text.
		/// </summary>
		void entry_examined_action(object eventdata)
		{
			SetInteractionSequence("items_a05_pier_koffer_der_jungen_frau", "examine", "examineSequence02");
		}
		
		/// <summary>
		/// Clears the mode; the sequence bound to "examine" is left in place.
		/// </summary>
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_koffer_der_jungen_frau", "none");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_examined_action":
					return entry_examined_action;
				case "entry_off_action":
					return entry_off_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Crane on the pier with just an examinable stage and an off stage.
	/// </summary>
	[Serializable]
	public class items_a05_pier_kran : LogicBase
	{
		/// <summary>
		/// Sets the examine mode, first sequence and first hover text together.
		/// </summary>
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_kran", "examine");
			SetInteractionSequence("items_a05_pier_kran", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a05_pier_kran", "mouseOverText01");
		}
		
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_kran", "none");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_off_action":
					return entry_off_action;
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
	/// <summary>
	/// Sea view on the pier; an examinable stage that later swaps its sequence, and an off stage.
	/// </summary>
	[Serializable]
	public class items_a05_pier_meer : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_meer", "examine");
			SetInteractionSequence("items_a05_pier_meer", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a05_pier_meer", "mouseOverText01");
		}
		
		/// <summary>
		/// After the first examination only the sequence changes, so the same hover text and
		/// examine mode stay active.
		/// </summary>
		void entry_examined_action(object eventdata)
		{
			SetInteractionSequence("items_a05_pier_meer", "examine", "examineSequence02");
		}
		
		/// <summary>
		/// Clears the mode; the sequence and hover text from earlier actions stay set.
		/// </summary>
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a05_pier_meer", "none");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return entry_unexamined_action;
				case "entry_examined_action":
					return entry_examined_action;
				case "entry_off_action":
					return entry_off_action;
				default:
					return null;
			}
		}

		/// <summary>
		/// No condition names are declared, so every lookup returns null here just as in the other
		/// item classes.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
	}
}
