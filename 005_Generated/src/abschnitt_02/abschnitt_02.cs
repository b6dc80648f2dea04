/*
 * Builds the logic object for one instance id in this section. CreateLogic matches the id against
 * fixed string cases and constructs the class of the identical name in Generated.abschnitt_02; any
 * id it does not know yields null. The returned LogicBase then hands out its actions and
 * conditions by name through GetActionDelegate and GetConditionDelegate, as the item classes in
 * this section show.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	// this is the Factory for the logic files
	public class abschnitt_02 : LogicAssemblyBase
	{
		/// <summary>
		/// Each call constructs a new object, so asking twice for "items_starter" gives two
		/// separate instances, each with its own state.
		/// </summary>
		public override LogicBase CreateLogic(string instanceId)
		{
			// A C# string switch matches exactly and case-sensitively. "Items_starter", or an id
			// with a trailing space, falls through to return null. A null id matches no case and
			// also returns null rather than throwing. The compiler rejects duplicate case labels,
			// so each id maps to exactly one class.
			switch(instanceId)
			{
		   // Ids carrying the a01 prefix are still built as Generated.abschnitt_02 classes. The
		   // herztabletten logic switches to examine mode on entering its inventory state and adds
		   // itself to the inventory on its transition.
		   case "items_a01_grossraumwagon_herztabletten":
		   return new Generated.abschnitt_02.items_a01_grossraumwagon_herztabletten();
		   // The portemonnaie logic has the same three actions as herztabletten but no condition,
		   // so its GetConditionDelegate returns null for every name.
		   case "items_a01_grossraumwagon_portemonnaie":
		   return new Generated.abschnitt_02.items_a01_grossraumwagon_portemonnaie();
		   // The a02_boden items start here. The grouping by prefix has no effect on matching,
		   // because a string switch selects by value, not by position.
		   case "items_a02_boden_koppelungsmechanismus":
		   return new Generated.abschnitt_02.items_a02_boden_koppelungsmechanismus();
		   case "items_a02_boden_kopplung":
		   return new Generated.abschnitt_02.items_a02_boden_kopplung();
		   case "items_a02_boden_schwengel":
		   return new Generated.abschnitt_02.items_a02_boden_schwengel();
		   case "items_a02_boden_zurueck_nach_oben":
		   return new Generated.abschnitt_02.items_a02_boden_zurueck_nach_oben();
		   // The a02_salonwagen items. The case string and the class name are identical in every
		   // case of this switch. Adding an item therefore means adding both a case here and a
		   // class with that exact name in this namespace.
		   case "items_a02_salonwagen_alkohol":
		   return new Generated.abschnitt_02.items_a02_salonwagen_alkohol();
		   case "items_a02_salonwagen_bar_bier":
		   return new Generated.abschnitt_02.items_a02_salonwagen_bar_bier();
		   case "items_a02_salonwagen_bar_champagner":
		   return new Generated.abschnitt_02.items_a02_salonwagen_bar_champagner();
		   case "items_a02_salonwagen_bonbonschale":
		   return new Generated.abschnitt_02.items_a02_salonwagen_bonbonschale();
		   case "items_a02_salonwagen_fackel":
		   return new Generated.abschnitt_02.items_a02_salonwagen_fackel();
		   case "items_a02_salonwagen_fenster":
		   return new Generated.abschnitt_02.items_a02_salonwagen_fenster();
		   case "items_a02_salonwagen_feuerloescher":
		   return new Generated.abschnitt_02.items_a02_salonwagen_feuerloescher();
		   case "items_a02_salonwagen_hinterer_eingang":
		   return new Generated.abschnitt_02.items_a02_salonwagen_hinterer_eingang();
		   case "items_a02_salonwagen_rum":
		   return new Generated.abschnitt_02.items_a02_salonwagen_rum();
		   // streichhoelzer and streichholz are distinct ids, each building its own class. A
		   // request picks one of them only if it equals that id character for character.
		   case "items_a02_salonwagen_streichhoelzer":
		   return new Generated.abschnitt_02.items_a02_salonwagen_streichhoelzer();
		   case "items_a02_salonwagen_streichholz":
		   return new Generated.abschnitt_02.items_a02_salonwagen_streichholz();
		   case "items_a02_salonwagen_stuhl":
		   return new Generated.abschnitt_02.items_a02_salonwagen_stuhl();
		   case "items_a02_salonwagen_stuhlbein":
		   return new Generated.abschnitt_02.items_a02_salonwagen_stuhlbein();
		   case "items_a02_salonwagen_tuer_zum_grossraumwagon":
		   return new Generated.abschnitt_02.items_a02_salonwagen_tuer_zum_grossraumwagon();
		   case "items_a02_salonwagen_tuer_zum_uebergang":
		   return new Generated.abschnitt_02.items_a02_salonwagen_tuer_zum_uebergang();
		   case "items_a02_salonwagen_vorderer_eingang":
		   return new Generated.abschnitt_02.items_a02_salonwagen_vorderer_eingang();
		   case "items_a02_salonwagen_vorhang":
		   return new Generated.abschnitt_02.items_a02_salonwagen_vorhang();
		   // The a02_uebergang items, matched and built the same way as the scene items above.
		   case "items_a02_uebergang_leiter_hinunter":
		   return new Generated.abschnitt_02.items_a02_uebergang_leiter_hinunter();
		   case "items_a02_uebergang_leiter_zum_dach":
		   return new Generated.abschnitt_02.items_a02_uebergang_leiter_zum_dach();
		   case "items_a02_uebergang_raeder":
		   return new Generated.abschnitt_02.items_a02_uebergang_raeder();
		   case "items_a02_uebergang_transportwagen":
		   return new Generated.abschnitt_02.items_a02_uebergang_transportwagen();
		   case "items_a02_uebergang_transportwagentuer":
		   return new Generated.abschnitt_02.items_a02_uebergang_transportwagentuer();
		   case "items_a02_uebergang_tuer_zum_salonwagen":
		   return new Generated.abschnitt_02.items_a02_uebergang_tuer_zum_salonwagen();
		   // items_starter has no scene prefix, unlike every other item id in this switch.
		   case "items_starter":
		   return new Generated.abschnitt_02.items_starter();
		   // Scene logic for the a02 scenes. These ids use the scenes_ prefix instead of items_.
		   case "scenes_a02_boden":
		   return new Generated.abschnitt_02.scenes_a02_boden();
		   case "scenes_a02_salonwagen":
		   return new Generated.abschnitt_02.scenes_a02_salonwagen();
		   case "scenes_a02_tunnel":
		   return new Generated.abschnitt_02.scenes_a02_tunnel();
		   case "scenes_a02_uebergang":
		   return new Generated.abschnitt_02.scenes_a02_uebergang();
		   // Character logic. These ids carry no scene or section prefix.
		   case "characters_arzt":
		   return new Generated.abschnitt_02.characters_arzt();
		   case "characters_ohi":
		   return new Generated.abschnitt_02.characters_ohi();
		   // Sequence ids ending in _tseq share a stem with a topic id further down. For example,
		   // sequences_02_arzt_top_a02_arzt_gespraech_ende_tseq matches
		   // topics_02_arzt_top_a02_arzt_gespraech_ende. Each is a separate class and a separate
		   // instance.
		   case "sequences_02_arzt_top_a02_arzt_gespraech_ende_tseq":
		   return new Generated.abschnitt_02.sequences_02_arzt_top_a02_arzt_gespraech_ende_tseq();
		   case "sequences_02_arzt_top_a02_arzt_hat_er_was_gesehen_tseq":
		   return new Generated.abschnitt_02.sequences_02_arzt_top_a02_arzt_hat_er_was_gesehen_tseq();
		   case "sequences_02_arzt_top_a02_arzt_was_tut_er_hier_tseq":
		   return new Generated.abschnitt_02.sequences_02_arzt_top_a02_arzt_was_tut_er_hier_tseq();
		   // The number is part of the id string, so kopplung_use_3 matches this case, while
		   // kopplung_use_1 has no case and returns null.
		   case "sequences_a02_boden_koppelungsmechanismus_used_mit_fackel":
		   return new Generated.abschnitt_02.sequences_a02_boden_koppelungsmechanismus_used_mit_fackel();
		   case "sequences_a02_boden_koppelungsmechanismus_used_mit_vorhang":
		   return new Generated.abschnitt_02.sequences_a02_boden_koppelungsmechanismus_used_mit_vorhang();
		   case "sequences_a02_boden_kopplung_use_3":
		   return new Generated.abschnitt_02.sequences_a02_boden_kopplung_use_3();
		   case "sequences_a02_boden_leave_1":
		   return new Generated.abschnitt_02.sequences_a02_boden_leave_1();
		   case "sequences_a02_boden_leave_2_mit_stuhlbein":
		   return new Generated.abschnitt_02.sequences_a02_boden_leave_2_mit_stuhlbein();
		   case "sequences_a02_boden_schwengel_use_1":
		   return new Generated.abschnitt_02.sequences_a02_boden_schwengel_use_1();
		   case "sequences_a02_boden_seq_a02_boden_betreten_mit_fackel":
		   return new Generated.abschnitt_02.sequences_a02_boden_seq_a02_boden_betreten_mit_fackel();
		   case "sequences_a02_boden_seq_a02_boden_betreten_mit_fackel_erstmalig":
		   return new Generated.abschnitt_02.sequences_a02_boden_seq_a02_boden_betreten_mit_fackel_erstmalig();
		   case "sequences_a02_boden_seq_betreten_mit_fackel_nicht_brennend":
		   return new Generated.abschnitt_02.sequences_a02_boden_seq_betreten_mit_fackel_nicht_brennend();
		   case "sequences_a02_boden_seq_betreten_mit_stuhlbein":
		   return new Generated.abschnitt_02.sequences_a02_boden_seq_betreten_mit_stuhlbein();
		   case "sequences_a02_boden_zurueck_nach_oben_leave_1":
		   return new Generated.abschnitt_02.sequences_a02_boden_zurueck_nach_oben_leave_1();
		   case "sequences_a02_boden_zurueck_nach_oben_leave_2":
		   return new Generated.abschnitt_02.sequences_a02_boden_zurueck_nach_oben_leave_2();
		   // Gaps in the numbering mean those ids are unknown here. For example, after
		   // bonbonschale_ex_1 comes ex_4, so ex_2 and ex_3 get null.
		   case "sequences_a02_salonwagen_alkohol_take_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_alkohol_take_1();
		   case "sequences_a02_salonwagen_alkohol_take_2":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_alkohol_take_2();
		   case "sequences_a02_salonwagen_bonbonschale_ex_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_bonbonschale_ex_1();
		   case "sequences_a02_salonwagen_bonbonschale_ex_4":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_bonbonschale_ex_4();
		   case "sequences_a02_salonwagen_bonbonschale_used_mit_fackel_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_bonbonschale_used_mit_fackel_1();
		   case "sequences_a02_salonwagen_bonbonschale_used_mit_fackel_2":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_bonbonschale_used_mit_fackel_2();
		   case "sequences_a02_salonwagen_bonbonschale_used_mit_fackel_3":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_bonbonschale_used_mit_fackel_3();
		   case "sequences_a02_salonwagen_bonbonschale_used_mit_rum":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_bonbonschale_used_mit_rum();
		   case "sequences_a02_salonwagen_bonbonschale_used_mit_streichhoelzer":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_bonbonschale_used_mit_streichhoelzer();
		   case "sequences_a02_salonwagen_fackel_used_mit_rum_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_fackel_used_mit_rum_1();
		   case "sequences_a02_salonwagen_fackel_used_mit_streichhoelzer_2_vorhang_mit_alkohl":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_fackel_used_mit_streichhoelzer_2_vorhang_mit_alkohl();
		   case "sequences_a02_salonwagen_fackel_used_mit_streichhoelzer_vorhang_ohne_alk_und_oel":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_fackel_used_mit_streichhoelzer_vorhang_ohne_alk_und_oel();
		   case "sequences_a02_salonwagen_hinterer_eingang_ex_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_hinterer_eingang_ex_1();
		   case "sequences_a02_salonwagen_hinterer_eingang_leave_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_hinterer_eingang_leave_1();
		   case "sequences_a02_salonwagen_hinterer_eingang_leave_2":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_hinterer_eingang_leave_2();
		   case "sequences_a02_salonwagen_seq_a02_salonwagen_streichholz_abgebrannt":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_seq_a02_salonwagen_streichholz_abgebrannt();
		   case "sequences_a02_salonwagen_streichhoelzer_use_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_streichhoelzer_use_1();
		   case "sequences_a02_salonwagen_streichhoelzer_use_3":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_streichhoelzer_use_3();
		   case "sequences_a02_salonwagen_streichhoelzer_use_4":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_streichhoelzer_use_4();
		   case "sequences_a02_salonwagen_stuhlbein_take_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_stuhlbein_take_1();
		   case "sequences_a02_salonwagen_stuhl_used_mit_feuerloescher":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_stuhl_used_mit_feuerloescher();
		   case "sequences_a02_salonwagen_tuer_zum_uebergang_leave_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_tuer_zum_uebergang_leave_1();
		   case "sequences_a02_salonwagen_vorderer_eingang_ex_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_vorderer_eingang_ex_1();
		   case "sequences_a02_salonwagen_vorderer_eingang_leave_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_vorderer_eingang_leave_1();
		   case "sequences_a02_salonwagen_vorderer_eingang_leave_2":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_vorderer_eingang_leave_2();
		   case "sequences_a02_salonwagen_vorhang_take_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_vorhang_take_1();
		   case "sequences_a02_salonwagen_vorhang_used_mit_rum_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_vorhang_used_mit_rum_1();
		   case "sequences_a02_salonwagen_vorhang_used_mit_stuhlbein_1":
		   return new Generated.abschnitt_02.sequences_a02_salonwagen_vorhang_used_mit_stuhlbein_1();
		   // The a02_uebergang sequences. Each has a single numbered variant, so only the listed
		   // suffixes resolve.
		   case "sequences_a02_uebergang_leiter_hinunter_leave_1":
		   return new Generated.abschnitt_02.sequences_a02_uebergang_leiter_hinunter_leave_1();
		   case "sequences_a02_uebergang_leiter_zum_dach_use_3":
		   return new Generated.abschnitt_02.sequences_a02_uebergang_leiter_zum_dach_use_3();
		   case "sequences_a02_uebergang_transportwagentuer_use_1":
		   return new Generated.abschnitt_02.sequences_a02_uebergang_transportwagentuer_use_1();
		   case "sequences_a02_uebergang_tuer_zum_salonwagen_leave_1":
		   return new Generated.abschnitt_02.sequences_a02_uebergang_tuer_zum_salonwagen_leave_1();
		   // sequences_enter_uebergang and sequences__seq_vorhang_mit_stuhlbein_01 lack the a02
		   // scene prefix. The second contains a double underscore, which must appear exactly in
		   // the requested id.
		   case "sequences_enter_uebergang":
		   return new Generated.abschnitt_02.sequences_enter_uebergang();
		   case "sequences__seq_vorhang_mit_stuhlbein_01":
		   return new Generated.abschnitt_02.sequences__seq_vorhang_mit_stuhlbein_01();
		   // The arzt dialogue topics. The antwort ids below have a double underscore after arzt,
		   // so top_a02_arzt_hat_er_was_gesehen and top_a02_arzt__hat_er_was_gesehen_antwort_1 are
		   // different keys for different classes.
		   case "topics_02_arzt_top_a02_arzt_andere_passagiere":
		   return new Generated.abschnitt_02.topics_02_arzt_top_a02_arzt_andere_passagiere();
		   case "topics_02_arzt_top_a02_arzt_gespraech_ende":
		   return new Generated.abschnitt_02.topics_02_arzt_top_a02_arzt_gespraech_ende();
		   case "topics_02_arzt_top_a02_arzt_hat_er_was_gesehen":
		   return new Generated.abschnitt_02.topics_02_arzt_top_a02_arzt_hat_er_was_gesehen();
		   case "topics_02_arzt_top_a02_arzt_was_tut_er_hier":
		   return new Generated.abschnitt_02.topics_02_arzt_top_a02_arzt_was_tut_er_hier();
		   case "topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_1":
		   return new Generated.abschnitt_02.topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_1();
		   case "topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_2":
		   return new Generated.abschnitt_02.topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_2();
		   case "topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_3":
		   return new Generated.abschnitt_02.topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_3();
		   // The type names are fully qualified, so these cases construct the
		   // Generated.abschnitt_02 classes named tasks_persistent_*, not the
		   // Generated.abschnitt_01 classes of the same name.
		   case "tasks_persistent_01":
		   return new Generated.abschnitt_02.tasks_persistent_01();
		   case "tasks_persistent_07":
		   return new Generated.abschnitt_02.tasks_persistent_07();
		   case "tasks_persistent_08":
		   return new Generated.abschnitt_02.tasks_persistent_08();
		   case "tasks_persistent_10":
		   return new Generated.abschnitt_02.tasks_persistent_10();
			}

			// The fall-through for any id without a case, null included. Callers get null rather
			// than an exception, and calling a method on it would throw NullReferenceException.
			return null;
		}
	}
}
