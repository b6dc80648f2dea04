using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
	/// <summary>
	/// Maps every logic id of this chapter to a fresh logic object, so each call returns a new
	/// instance with its own state rather than a shared one.
	/// </summary>
	public class abschnitt_13 : LogicAssemblyBase
	{
		/// <summary>
		/// The id must match a case exactly, since switch on a string is ordinal and
		/// case-sensitive; an id that differs only in case falls through to null.
		/// </summary>
		public override LogicBase CreateLogic(string instanceId)
		{
			// Each case returns a new object on every call, so asking twice for the same id yields
			// two independent instances whose states do not follow each other.
			switch (instanceId)
			{
				// Item ids follow the pattern items_a13_<scene>_<object>, so the scene an item
				// belongs to can be read from its id prefix.
				case "items_a13_dach_ausgang": return new items_a13_dach_ausgang();
				case "items_a13_dach_lueftungsschacht": return new items_a13_dach_lueftungsschacht();
				case "items_a13_grossraumwagon_aushang": return new items_a13_grossraumwagon_aushang();
				case "items_a13_grossraumwagon_fenster": return new items_a13_grossraumwagon_fenster();
				case "items_a13_grossraumwagon_geigenkoffer": return new items_a13_grossraumwagon_geigenkoffer();
				case "items_a13_grossraumwagon_krimi": return new items_a13_grossraumwagon_krimi();
				case "items_a13_grossraumwagon_magnet": return new items_a13_grossraumwagon_magnet();
				case "items_a13_grossraumwagon_magnet_am_faden": return new items_a13_grossraumwagon_magnet_am_faden();
				case "items_a13_grossraumwagon_tuer_kabine_archaeologe": return new items_a13_grossraumwagon_tuer_kabine_archaeologe();
				case "items_a13_grossraumwagon_tuer_kabine_baronin": return new items_a13_grossraumwagon_tuer_kabine_baronin();
				case "items_a13_grossraumwagon_tuer_zum_salonwagen": return new items_a13_grossraumwagon_tuer_zum_salonwagen();
				case "items_a13_grossraumwagon_tuer_zum_tender": return new items_a13_grossraumwagon_tuer_zum_tender();
				case "items_a13_kabine_archaeologe_armeemesser": return new items_a13_kabine_archaeologe_armeemesser();
				case "items_a13_kabine_archaeologe_eckschrank": return new items_a13_kabine_archaeologe_eckschrank();
				case "items_a13_kabine_archaeologe_fenster": return new items_a13_kabine_archaeologe_fenster();
				case "items_a13_kabine_archaeologe_gepaeck": return new items_a13_kabine_archaeologe_gepaeck();
				case "items_a13_kabine_archaeologe_grossraumwagen": return new items_a13_kabine_archaeologe_grossraumwagen();
				case "items_a13_kabine_archaeologe_handtuch": return new items_a13_kabine_archaeologe_handtuch();
				case "items_a13_kabine_archaeologe_kabine_baronin": return new items_a13_kabine_archaeologe_kabine_baronin();
				case "items_a13_kabine_archaeologe_schluesselbund": return new items_a13_kabine_archaeologe_schluesselbund();
				case "items_a13_kabine_archaeologe_spiegel": return new items_a13_kabine_archaeologe_spiegel();
				case "items_a13_kabine_archaeologe_tuer_zum_grossraumwagen": return new items_a13_kabine_archaeologe_tuer_zum_grossraumwagen();
				case "items_a13_kabine_archaeologe_waschbecken": return new items_a13_kabine_archaeologe_waschbecken();
				case "items_a13_kabine_aussen_dach": return new items_a13_kabine_aussen_dach();
				case "items_a13_kabine_aussen_fenster": return new items_a13_kabine_aussen_fenster();
				case "items_a13_kabine_briefumschlag_nachricht": return new items_a13_kabine_briefumschlag_nachricht();
				case "items_a13_kabine_briefumschlag_reiseunterlagen": return new items_a13_kabine_briefumschlag_reiseunterlagen();
				case "items_a13_salonwagen_antenne": return new items_a13_salonwagen_antenne();
				// No file holds the logic classes of these 16 items, so their cases stay out of the
				// build; their ids get no logic (null), like any id this factory does not know.
#if false
				case "items_a13_salonwagen_bonbonschale": return new items_a13_salonwagen_bonbonschale();
				case "items_a13_salonwagen_kaffeekanne": return new items_a13_salonwagen_kaffeekanne();
				case "items_a13_salonwagen_kaffeetasse": return new items_a13_salonwagen_kaffeetasse();
				case "items_a13_salonwagen_karamellbonbon": return new items_a13_salonwagen_karamellbonbon();
				case "items_a13_salonwagen_kofferradio": return new items_a13_salonwagen_kofferradio();
				case "items_a13_salonwagen_schublade": return new items_a13_salonwagen_schublade();
				case "items_a13_salonwagen_spiegel": return new items_a13_salonwagen_spiegel();
				case "items_a13_salonwagen_spiegel_an_antenne": return new items_a13_salonwagen_spiegel_an_antenne();
				case "items_a13_salonwagen_spirituosen": return new items_a13_salonwagen_spirituosen();
				case "items_a13_salonwagen_tuer_zum_grossraumwagon": return new items_a13_salonwagen_tuer_zum_grossraumwagon();
				case "items_a13_salonwagen_tuer_zum_uebergang": return new items_a13_salonwagen_tuer_zum_uebergang();
				case "items_a13_salonwagen_wolle": return new items_a13_salonwagen_wolle();
				case "items_a13_uebergang_dach_transportwagen": return new items_a13_uebergang_dach_transportwagen();
				case "items_a13_uebergang_leiter": return new items_a13_uebergang_leiter();
				case "items_a13_uebergang_schraubenschluessel": return new items_a13_uebergang_schraubenschluessel();
				case "items_a13_uebergang_tuer_zum_salonwagen": return new items_a13_uebergang_tuer_zum_salonwagen();
#endif
				case "items_a13_uebergang_tuer_zum_transportwagon": return new items_a13_uebergang_tuer_zum_transportwagon();
				case "items_a13_uebergang_werkzeugkasten": return new items_a13_uebergang_werkzeugkasten();
				// These three item ids lack the a13 prefix, so a lookup that filters on the
				// chapter prefix would miss them even though this factory builds them.
				case "items_shot_bar_betreten": return new items_shot_bar_betreten();
				case "items_shot_bar_verlassen": return new items_shot_bar_verlassen();
				case "items_starter": return new items_starter();
				// Scene ids here must match the names passed to GoToScene and SendToAsset in the
				// item logics, such as scenes_a13_uebergang; renaming one side alone leaves that
				// call pointing at an id this factory no longer knows.
				case "scenes_a13_dach": return new scenes_a13_dach();
				case "scenes_a13_grossraumwagon": return new scenes_a13_grossraumwagon();
				case "scenes_a13_kabine_archaeologe": return new scenes_a13_kabine_archaeologe();
				case "scenes_a13_kabine_aussen": return new scenes_a13_kabine_aussen();
				case "scenes_a13_salonwagen": return new scenes_a13_salonwagen();
				case "scenes_a13_uebergang": return new scenes_a13_uebergang();
				// Character ids carry no chapter prefix, so the same id may be built by the
				// factories of other chapters as well.
				case "characters_araber": return new characters_araber();
				case "characters_arzt": return new characters_arzt();
				case "characters_geiger": return new characters_geiger();
				case "characters_pflegerin": return new characters_pflegerin();
				case "characters_schriftstellerin": return new characters_schriftstellerin();
				// Sequence ids combine scene, object and trigger, and numbered suffixes such as _1
				// and _2 name successive variants of the same interaction.
				case "sequences_a13_dach_lueftungsschacht_used_mit_magnet_am_faden_2": return new sequences_a13_dach_lueftungsschacht_used_mit_magnet_am_faden_2();
				case "sequences_a13_dach_lueftungsschacht_used_mit_spiegel_an_antenne_1": return new sequences_a13_dach_lueftungsschacht_used_mit_spiegel_an_antenne_1();
				case "sequences_a13_dach_seq_a13_dach_stromausfall_und_vollbremsung": return new sequences_a13_dach_seq_a13_dach_stromausfall_und_vollbremsung();
				case "sequences_a13_dach_seq_a13_dach_zweite_schraube_loesen": return new sequences_a13_dach_seq_a13_dach_zweite_schraube_loesen();
				case "sequences_a13_grossraumwagon_aushang_ex_2": return new sequences_a13_grossraumwagon_aushang_ex_2();
				case "sequences_a13_grossraumwagon_magnet_used_mit_wolle_1": return new sequences_a13_grossraumwagon_magnet_used_mit_wolle_1();
				case "sequences_a13_grossraumwagon_magnet_used_mit_wolle_2": return new sequences_a13_grossraumwagon_magnet_used_mit_wolle_2();
				case "sequences_a13_grossraumwagon_seq_a13_grossraumwagon_zusammenstoss_mit_oehi": return new sequences_a13_grossraumwagon_seq_a13_grossraumwagon_zusammenstoss_mit_oehi();
				case "sequences_a13_kabine_archaeologe_eckschrank_use_1": return new sequences_a13_kabine_archaeologe_eckschrank_use_1();
				case "sequences_a13_kabine_archaeologe_fenster_use_1": return new sequences_a13_kabine_archaeologe_fenster_use_1();
				case "sequences_a13_kabine_archaeologe_fenster_use_2": return new sequences_a13_kabine_archaeologe_fenster_use_2();
				case "sequences_a13_kabine_archaeologe_handtuch_take_1": return new sequences_a13_kabine_archaeologe_handtuch_take_1();
				case "sequences_a13_kabine_archaeologe_seq_a13_kabine_archaeologe_zurueck_von_draussen": return new sequences_a13_kabine_archaeologe_seq_a13_kabine_archaeologe_zurueck_von_draussen();
				case "sequences_a13_kabine_aussen_dach_used_mit_handtuch": return new sequences_a13_kabine_aussen_dach_used_mit_handtuch();
				case "sequences_a13_kabine_aussen_fenster_use_1": return new sequences_a13_kabine_aussen_fenster_use_1();
				case "sequences_a13_kabine_aussen_seq_a13_kabine_aussen_betreten": return new sequences_a13_kabine_aussen_seq_a13_kabine_aussen_betreten();
				case "sequences_a13_salonwagen_antenne_used_mit_karamellbonbon_1": return new sequences_a13_salonwagen_antenne_used_mit_karamellbonbon_1();
				case "sequences_a13_salonwagen_antenne_used_mit_karamellbonbon_2": return new sequences_a13_salonwagen_antenne_used_mit_karamellbonbon_2();
				case "sequences_a13_salonwagen_antenne_used_mit_spiegel_2": return new sequences_a13_salonwagen_antenne_used_mit_spiegel_2();
				case "sequences_a13_salonwagen_antenne_used_mit_spiegel_3": return new sequences_a13_salonwagen_antenne_used_mit_spiegel_3();
				case "sequences_a13_salonwagen_bonbonschale_take_1": return new sequences_a13_salonwagen_bonbonschale_take_1();
				case "sequences_a13_salonwagen_kaffeetasse_used_mit_kaffeekanne_1": return new sequences_a13_salonwagen_kaffeetasse_used_mit_kaffeekanne_1();
				case "sequences_a13_salonwagen_kofferradio_take_1": return new sequences_a13_salonwagen_kofferradio_take_1();
				case "sequences_a13_salonwagen_schublade_ex_2": return new sequences_a13_salonwagen_schublade_ex_2();
				case "sequences_a13_salonwagen_seq_a13_salonwagen_araber_betritt_salonwagen_erstmalig": return new sequences_a13_salonwagen_seq_a13_salonwagen_araber_betritt_salonwagen_erstmalig();
				case "sequences_a13_salonwagen_spiegel_used_mit_karamellbonbon_1": return new sequences_a13_salonwagen_spiegel_used_mit_karamellbonbon_1();
				case "sequences_a13_salonwagen_spiegel_used_mit_karamellbonbon_2": return new sequences_a13_salonwagen_spiegel_used_mit_karamellbonbon_2();
				case "sequences_a13_salonwagen_tuer_zum_grossraumwagon_leave_2": return new sequences_a13_salonwagen_tuer_zum_grossraumwagon_leave_2();
				case "sequences_a13_salonwagen_tuer_zum_uebergang_leave_1": return new sequences_a13_salonwagen_tuer_zum_uebergang_leave_1();
				case "sequences_a13_salonwagen_tuer_zum_uebergang_leave_2": return new sequences_a13_salonwagen_tuer_zum_uebergang_leave_2();
				case "sequences_a13_salonwagen_tuer_zum_uebergang_leave_3": return new sequences_a13_salonwagen_tuer_zum_uebergang_leave_3();
				case "sequences_a13_salonwagen_tuer_zum_uebergang_leave_4": return new sequences_a13_salonwagen_tuer_zum_uebergang_leave_4();
				case "sequences_a13_uebergang_dach_transportwagen_leave_1": return new sequences_a13_uebergang_dach_transportwagen_leave_1();
				case "sequences_a13_uebergang_dach_transportwagen_leave_2": return new sequences_a13_uebergang_dach_transportwagen_leave_2();
				case "sequences_a13_uebergang_leiter_use_1": return new sequences_a13_uebergang_leiter_use_1();
				case "sequences_a13_uebergang_leiter_use_2": return new sequences_a13_uebergang_leiter_use_2();
				case "sequences_a13_uebergang_seq_a13_uebergang_nach_flucht": return new sequences_a13_uebergang_seq_a13_uebergang_nach_flucht();
				case "sequences_a13_uebergang_seq_a13_uebergang_vom_transportwagendach_kommend": return new sequences_a13_uebergang_seq_a13_uebergang_vom_transportwagendach_kommend();
				case "sequences_a13_uebergang_seq_a13_uebergang_werkzeugkasten_wird_geoeffnet": return new sequences_a13_uebergang_seq_a13_uebergang_werkzeugkasten_wird_geoeffnet();
				case "sequences_a13_uebergang_tuer_zum_salonwagen_leave_1": return new sequences_a13_uebergang_tuer_zum_salonwagen_leave_1();
				case "sequences_a13_uebergang_tuer_zum_salonwagen_leave_2": return new sequences_a13_uebergang_tuer_zum_salonwagen_leave_2();
				case "sequences_a13_uebergang_tuer_zum_transportwagon_ex_1": return new sequences_a13_uebergang_tuer_zum_transportwagon_ex_1();
				case "sequences_a13_uebergang_tuer_zum_transportwagon_ex_2": return new sequences_a13_uebergang_tuer_zum_transportwagon_ex_2();
				case "sequences_a13_uebergang_tuer_zum_transportwagon_ex_3": return new sequences_a13_uebergang_tuer_zum_transportwagon_ex_3();
				case "sequences_a13_uebergang_werkzeugkasten_ex_1": return new sequences_a13_uebergang_werkzeugkasten_ex_1();
				case "sequences_a13_uebergang_werkzeugkasten_ex_2": return new sequences_a13_uebergang_werkzeugkasten_ex_2();
				case "sequences_a13_uebergang_werkzeugkasten_ex_3": return new sequences_a13_uebergang_werkzeugkasten_ex_3();
				case "sequences_a13_uebergang_werkzeugkasten_ex_4": return new sequences_a13_uebergang_werkzeugkasten_ex_4();
				case "sequences_a13_uebergang_werkzeugkasten_ex_5": return new sequences_a13_uebergang_werkzeugkasten_ex_5();
				case "sequences_a13_uebergang_werkzeugkasten_used_mit_armeemesser": return new sequences_a13_uebergang_werkzeugkasten_used_mit_armeemesser();
				case "sequences_a13_uebergang_werkzeugkasten_used_mit_schluesselbund": return new sequences_a13_uebergang_werkzeugkasten_used_mit_schluesselbund();
				case "sequences_arzt_used_mit_kaffeetasse": return new sequences_arzt_used_mit_kaffeetasse();
				// Task ids are numbered without a chapter prefix, and the numbers shown here are
				// not contiguous.
				case "tasks_persistent_01": return new tasks_persistent_01();
				case "tasks_persistent_07": return new tasks_persistent_07();
				case "tasks_persistent_08": return new tasks_persistent_08();
				case "tasks_persistent_10": return new tasks_persistent_10();
				// Any id without a case returns null instead of throwing, so callers must check
				// the result before use.
				default: return null;
			}
		}
	}
}
