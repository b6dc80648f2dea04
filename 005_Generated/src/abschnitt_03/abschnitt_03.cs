/*
 * Maps instance id strings for this group of game logic onto freshly built LogicBase subclasses.
 * The only override, CreateLogic, is a flat string switch in which every case builds the class
 * whose name is identical to the id. The id list here and the set of class names must therefore be
 * kept in step. Nothing is cached or shared: each call allocates a new object, and any id not
 * listed, including null, yields null, which callers have to handle.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03
{
	/// <summary>
	/// Holds no fields and no constructor of its own; all of its behaviour is the CreateLogic
	/// override, so one instance can serve any number of lookups without carrying state between
	/// them.
	/// </summary>
	public class abschnitt_03: LogicAssemblyBase 
	{
		#region Members

		#endregion // Members

		#region Constructors

		#endregion // Constructors

		#region Methods

		/// <summary>
		/// Matching is an exact, case-sensitive comparison, because C# string switches compare
		/// ordinally, so "Items_a03_tender_axt" or an id with a trailing space falls through to
		/// default. Every case returns a new instance, so two calls with "characters_ohi" give two
		/// distinct objects that share nothing through this method. To support a new id, add both
		/// the class and a case here; otherwise lookups for it return null.
		/// </summary>
		public override LogicBase CreateLogic(string instanceId)
		{
			// A null instanceId matches no case label, so it reaches default instead of throwing.
			switch (instanceId)
			{
			// Ids beginning with items_ come first. Their spelling is not uniform, e.g.
			// items_a03_grossraumwagon_tuer_zum_salonwagen sits next to
			// items_a03_kabine_archaeologe_tuer_zum_grossraumwagen, so each id must be passed
			// exactly as listed.
			case "items_a03_grossraumwagon_axt":
				return new items_a03_grossraumwagon_axt();
			case "items_a03_grossraumwagon_buch":
				return new items_a03_grossraumwagon_buch();
			case "items_a03_grossraumwagon_fenster":
				return new items_a03_grossraumwagon_fenster();
			case "items_a03_grossraumwagon_notbremse":
				return new items_a03_grossraumwagon_notbremse();
			case "items_a03_grossraumwagon_tuer_zum_salonwagen":
				return new items_a03_grossraumwagon_tuer_zum_salonwagen();
			case "items_a03_grossraumwagon_tuer_zum_tender":
				return new items_a03_grossraumwagon_tuer_zum_tender();
			case "items_a03_grossraumwagon_tuer_zur_kabine_archaeologe":
				return new items_a03_grossraumwagon_tuer_zur_kabine_archaeologe();
			case "items_a03_grossraumwagon_tuer_zur_kabine_baronin":
				return new items_a03_grossraumwagon_tuer_zur_kabine_baronin();
			case "items_a03_kabine_archaeologe_eckschrank":
				return new items_a03_kabine_archaeologe_eckschrank();
			case "items_a03_kabine_archaeologe_flaschen":
				return new items_a03_kabine_archaeologe_flaschen();
			case "items_a03_kabine_archaeologe_koffer":
				return new items_a03_kabine_archaeologe_koffer();
			case "items_a03_kabine_archaeologe_spiegel":
				return new items_a03_kabine_archaeologe_spiegel();
			case "items_a03_kabine_archaeologe_tuer_zum_grossraumwagen":
				return new items_a03_kabine_archaeologe_tuer_zum_grossraumwagen();
			case "items_a03_kabine_archaeologe_waschbecken":
				return new items_a03_kabine_archaeologe_waschbecken();
			case "items_a03_kabine_baronin_handtuch":
				return new items_a03_kabine_baronin_handtuch();
			case "items_a03_salonwagen_fenster":
				return new items_a03_salonwagen_fenster();
			case "items_a03_salonwagen_handtasche":
				return new items_a03_salonwagen_handtasche();
			case "items_a03_salonwagen_holzpistole":
				return new items_a03_salonwagen_holzpistole();
			case "items_a03_salonwagen_portemonnaie":
				return new items_a03_salonwagen_portemonnaie();
			case "items_a03_salonwagen_theke":
				return new items_a03_salonwagen_theke();
			case "items_a03_salonwagen_tuer_zum_grossraumwagon":
				return new items_a03_salonwagen_tuer_zum_grossraumwagon();
			case "items_a03_salonwagen_tuer_zum_uebergang":
				return new items_a03_salonwagen_tuer_zum_uebergang();
			// The doubled underscore in items_a03_salonwagen__notbremse and
			// items_a03_salonwagen__tisch is part of the id; a single underscore will not match.
			case "items_a03_salonwagen__notbremse":
				return new items_a03_salonwagen__notbremse();
			case "items_a03_salonwagen__tisch":
				return new items_a03_salonwagen__tisch();
			case "items_a03_tender_axt":
				return new items_a03_tender_axt();
			case "items_a03_tender_kopplung":
				return new items_a03_tender_kopplung();
			case "items_a03_tender_seitenwand":
				return new items_a03_tender_seitenwand();
			case "items_a03_tender_tuer_zum_grossraumwagen":
				return new items_a03_tender_tuer_zum_grossraumwagen();
			case "items_a03_uebergang_boden":
				return new items_a03_uebergang_boden();
			case "items_a03_uebergang_tuer_zum_salonwagen":
				return new items_a03_uebergang_tuer_zum_salonwagen();
			// items_starter lacks the a03 segment that the other items_ ids here carry, yet this
			// factory still creates it.
			case "items_starter":
				return new items_starter();
			// scenes_ ids. scenes_a03_salonwagen and scenes_a03_salonwagen_erinnerung are separate
			// ids with separate classes, because matching is on the whole string and not on a
			// prefix.
			case "scenes_a03_brennender_zug":
				return new scenes_a03_brennender_zug();
			case "scenes_a03_grossraumwagon":
				return new scenes_a03_grossraumwagon();
			case "scenes_a03_kabine_archaeologe":
				return new scenes_a03_kabine_archaeologe();
			case "scenes_a03_salonwagen":
				return new scenes_a03_salonwagen();
			case "scenes_a03_salonwagen_erinnerung":
				return new scenes_a03_salonwagen_erinnerung();
			case "scenes_a03_tender":
				return new scenes_a03_tender();
			// characters_ ids, of which two are listed here.
			case "characters_junge":
				return new characters_junge();
			case "characters_ohi":
				return new characters_ohi();
			// sequences_ ids follow. Several differ only in a trailing number or letter, e.g.
			// sequences_a03_tender_kopplung_used_mit_axt_2 and
			// sequences_a03_tender_kopplung_used_mit_axt_2a each map to their own class.
			case "sequences_03_junge_top_a03_junge_tisch_mann_tseq":
				return new sequences_03_junge_top_a03_junge_tisch_mann_tseq();
			case "sequences_03_junge_top_a03_junge_tisch_was_tut_er_hier_tseq":
				return new sequences_03_junge_top_a03_junge_tisch_was_tut_er_hier_tseq();
			case "sequences_03_junge_top_a03_junge_wand_wo_ist_briefumschlag_tseq":
				return new sequences_03_junge_top_a03_junge_wand_wo_ist_briefumschlag_tseq();
			case "sequences_a03_grossraumwagon_axt_take_1":
				return new sequences_a03_grossraumwagon_axt_take_1();
			case "sequences_a03_grossraumwagon_axt_take_2":
				return new sequences_a03_grossraumwagon_axt_take_2();
			case "sequences_a03_grossraumwagon_axt_take_3":
				return new sequences_a03_grossraumwagon_axt_take_3();
			case "sequences_a03_grossraumwagon_axt_take_4":
				return new sequences_a03_grossraumwagon_axt_take_4();
			case "sequences_a03_grossraumwagon_axt_use_1_auf_tresen_ablegen":
				return new sequences_a03_grossraumwagon_axt_use_1_auf_tresen_ablegen();
			case "sequences_a03_grossraumwagon_axt_use_2_auf_tisch_ablegen":
				return new sequences_a03_grossraumwagon_axt_use_2_auf_tisch_ablegen();
			case "sequences_a03_grossraumwagon_axt_use_4_neben_der_tuer_anlehnen":
				return new sequences_a03_grossraumwagon_axt_use_4_neben_der_tuer_anlehnen();
			case "sequences_a03_grossraumwagon_notbremse_ex_2":
				return new sequences_a03_grossraumwagon_notbremse_ex_2();
			case "sequences_a03_grossraumwagon_notbremse_use_1":
				return new sequences_a03_grossraumwagon_notbremse_use_1();
			case "sequences_a03_grossraumwagon_seq_a03_grossraumwagon_tender_lok_getrennt":
				return new sequences_a03_grossraumwagon_seq_a03_grossraumwagon_tender_lok_getrennt();
			case "sequences_a03_grossraumwagon_tuer_zum_tender_used_mit_axt":
				return new sequences_a03_grossraumwagon_tuer_zum_tender_used_mit_axt();
			case "sequences_a03_grossraumwagon_tuer_zum_tender_used_mit_handtuch_1":
				return new sequences_a03_grossraumwagon_tuer_zum_tender_used_mit_handtuch_1();
			case "sequences_a03_grossraumwagon_tuer_zum_tender_use_2":
				return new sequences_a03_grossraumwagon_tuer_zum_tender_use_2();
			case "sequences_a03_grossraumwagon_tuer_zum_tender_use_4":
				return new sequences_a03_grossraumwagon_tuer_zum_tender_use_4();
			case "sequences_a03_grossraumwagon_tuer_zum_tender_use_5":
				return new sequences_a03_grossraumwagon_tuer_zum_tender_use_5();
			case "sequences_a03_kabine_archaeologe_leave_1":
				return new sequences_a03_kabine_archaeologe_leave_1();
			case "sequences_a03_kabine_archaeologe_leave_2":
				return new sequences_a03_kabine_archaeologe_leave_2();
			case "sequences_a03_kabine_archaeologe_seq_ohi_betritt_die_kabine_mit_axt":
				return new sequences_a03_kabine_archaeologe_seq_ohi_betritt_die_kabine_mit_axt();
			case "sequences_a03_kabine_archaeologe_waschbecken_used_mit_handtuch_1":
				return new sequences_a03_kabine_archaeologe_waschbecken_used_mit_handtuch_1();
			case "sequences_a03_kabine_baronin_handtuch_take_1":
				return new sequences_a03_kabine_baronin_handtuch_take_1();
			case "sequences_a03_salonwagen_erinnerung_seq_a03_salonwagen_erinnerung_geschichte_des_jungen":
				return new sequences_a03_salonwagen_erinnerung_seq_a03_salonwagen_erinnerung_geschichte_des_jungen();
			case "sequences_a03_salonwagen_fenster_ex_1":
				return new sequences_a03_salonwagen_fenster_ex_1();
			case "sequences_a03_salonwagen_handtasche_take_1":
				return new sequences_a03_salonwagen_handtasche_take_1();
			case "sequences_a03_salonwagen_seq_a03_salonwagen_junge_kommt_raus":
				return new sequences_a03_salonwagen_seq_a03_salonwagen_junge_kommt_raus();
			case "sequences_a03_salonwagen_seq_leave_ohne_dialog_mit_matt":
				return new sequences_a03_salonwagen_seq_leave_ohne_dialog_mit_matt();
			case "sequences_a03_salonwagen__notbremse_use_1":
				return new sequences_a03_salonwagen__notbremse_use_1();
			case "sequences_a03_salonwagen__tisch_used_mit_holzpistole_1":
				return new sequences_a03_salonwagen__tisch_used_mit_holzpistole_1();
			case "sequences_a03_salonwagen__tisch_use_1":
				return new sequences_a03_salonwagen__tisch_use_1();
			case "sequences_a03_tender_kopplung_used_mit_axt_1":
				return new sequences_a03_tender_kopplung_used_mit_axt_1();
			case "sequences_a03_tender_kopplung_used_mit_axt_2":
				return new sequences_a03_tender_kopplung_used_mit_axt_2();
			case "sequences_a03_tender_kopplung_used_mit_axt_2a":
				return new sequences_a03_tender_kopplung_used_mit_axt_2a();
			case "sequences_junge_seq_a03_salonwagen_geschichte_des_jungen_ende":
				return new sequences_junge_seq_a03_salonwagen_geschichte_des_jungen_ende();
			// These two ids start with sequences__ (a double underscore) and must be passed that
			// way.
			case "sequences__seq_minigame_axt_gewonnen":
				return new sequences__seq_minigame_axt_gewonnen();
			case "sequences__seq_minigame_axt_verloren":
				return new sequences__seq_minigame_axt_verloren();
			// topics_ ids. Three of the five share their middle part with a sequences_03_junge_ id
			// above that ends in _tseq; the other two have no such counterpart.
			case "topics_03_junge_top_a03_junge_tisch_mann":
				return new topics_03_junge_top_a03_junge_tisch_mann();
			case "topics_03_junge_top_a03_junge_tisch_was_tut_er_hier":
				return new topics_03_junge_top_a03_junge_tisch_was_tut_er_hier();
			case "topics_03_junge_top_a03_junge_wand_mann_erkannt":
				return new topics_03_junge_top_a03_junge_wand_mann_erkannt();
			case "topics_03_junge_top_a03_junge_wand_war_es_ein_mann":
				return new topics_03_junge_top_a03_junge_wand_war_es_ein_mann();
			case "topics_03_junge_top_a03_junge_wand_wo_ist_briefumschlag":
				return new topics_03_junge_top_a03_junge_wand_wo_ist_briefumschlag();
			// tasks_ ids. Only persistent numbers 01, 07, 08 and 10 are listed, so
			// tasks_persistent_02, for example, returns null.
			case "tasks_mg_axt_kopplung":
				return new tasks_mg_axt_kopplung();
			case "tasks_persistent_01":
				return new tasks_persistent_01();
			case "tasks_persistent_07":
				return new tasks_persistent_07();
			case "tasks_persistent_08":
				return new tasks_persistent_08();
			case "tasks_persistent_10":
				return new tasks_persistent_10();

			// Unlisted ids return null instead of throwing, so a misspelled id shows up only as a
			// null logic object at the caller.
			default:
				return null;
			}
		}

		#endregion // Methods
	}
}
