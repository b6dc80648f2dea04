#pragma warning disable
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	/// <summary>
	/// Holds no state of its own, and its only member is the CreateLogic override. The set of ids
	/// this class can build is therefore exactly the set of case labels below. A new LogicBase
	/// subclass in this namespace needs its own case here, or this class cannot create it.
	/// </summary>
	public class abschnitt_16:LogicAssemblyBase
	{
		/// <summary>
		/// Returns a new object on every call, never a cached one. Two calls with the same id yield
		/// two distinct instances, each with its own fields, so state set on one is invisible
		/// through the other. The return type is LogicBase, so every class named in a case must
		/// derive from it for this method to compile; the two item classes in this document derive
		/// from LogicBase directly.
		/// </summary>
		public override LogicBase CreateLogic(string instanceId)
		{
			// A C# switch on a string uses ordinal, case-sensitive equality, so "Items_starter" or
			// an id with a trailing space does not match anything. A null instanceId matches no
			// constant label and falls through to default, returning null instead of throwing.
			// Duplicate labels are a compile error, so each id maps to exactly one class.
			switch(instanceId)
			{
				// In every case of this switch the id string is spelled exactly like the class it
				// constructs, so a class name can serve as its id. For example,
				// "items_a16_hinterdeck_ausgang_nebendeck" builds the class of that name. That
				// class's transition action in turn names scenes_a16_nebendeck, an id that also
				// has its own case further down.
				case "items_a16_hinterdeck_ausgang_nebendeck":
					return new items_a16_hinterdeck_ausgang_nebendeck();

				case "items_a16_hinterdeck_ausgang_salon":
					return new items_a16_hinterdeck_ausgang_salon();

				case "items_a16_hinterdeck_badetuch":
					return new items_a16_hinterdeck_badetuch();

				case "items_a16_hinterdeck_liegestuhl":
					return new items_a16_hinterdeck_liegestuhl();

				// The items_a16_kabine_baronin_ ids run on to the tuer case below. Sub-parts such
				// as the geheimfach and reiseschrank entries each have their own id and get their
				// own instance from this method. Nothing here links a part to the object whose
				// prefix it shares.
				case "items_a16_kabine_baronin_badetuch":
					return new items_a16_kabine_baronin_badetuch();

				case "items_a16_kabine_baronin_bett":
					return new items_a16_kabine_baronin_bett();

				case "items_a16_kabine_baronin_fotos":
					return new items_a16_kabine_baronin_fotos();

				case "items_a16_kabine_baronin_geheimfach_ausgang":
					return new items_a16_kabine_baronin_geheimfach_ausgang();

				case "items_a16_kabine_baronin_geheimfach_mechanismus":
					return new items_a16_kabine_baronin_geheimfach_mechanismus();

				case "items_a16_kabine_baronin_geheimfach_tuer":
					return new items_a16_kabine_baronin_geheimfach_tuer();

				case "items_a16_kabine_baronin_geheimfach_zettel":
					return new items_a16_kabine_baronin_geheimfach_zettel();

				case "items_a16_kabine_baronin_gepaeck":
					return new items_a16_kabine_baronin_gepaeck();

				case "items_a16_kabine_baronin_handtasche":
					return new items_a16_kabine_baronin_handtasche();

				case "items_a16_kabine_baronin_kleiderpuppe":
					return new items_a16_kabine_baronin_kleiderpuppe();

				// Ids must be passed exactly as written. This one reads luefungsschacht, while
				// items_a16_oberdeck_lueftungsschacht further down reads lueftungsschacht. A
				// caller who types one spelling in place of the other gets null from the default
				// case.
				case "items_a16_kabine_baronin_luefungsschacht_luke":
					return new items_a16_kabine_baronin_luefungsschacht_luke();

				case "items_a16_kabine_baronin_reiseschrank":
					return new items_a16_kabine_baronin_reiseschrank();

				case "items_a16_kabine_baronin_reiseschrank_ausgang":
					return new items_a16_kabine_baronin_reiseschrank_ausgang();

				case "items_a16_kabine_baronin_reiseschrank_flaschen":
					return new items_a16_kabine_baronin_reiseschrank_flaschen();

				case "items_a16_kabine_baronin_reiseschrank_glaeser":
					return new items_a16_kabine_baronin_reiseschrank_glaeser();

				case "items_a16_kabine_baronin_reiseschrank_lederriemen":
					return new items_a16_kabine_baronin_reiseschrank_lederriemen();

				case "items_a16_kabine_baronin_reiseschrank_schublade1":
					return new items_a16_kabine_baronin_reiseschrank_schublade1();

				case "items_a16_kabine_baronin_reiseschrank_schublade2":
					return new items_a16_kabine_baronin_reiseschrank_schublade2();

				case "items_a16_kabine_baronin_reiseschrank_tuer":
					return new items_a16_kabine_baronin_reiseschrank_tuer();

				case "items_a16_kabine_baronin_schrank":
					return new items_a16_kabine_baronin_schrank();

				case "items_a16_kabine_baronin_schreibblock":
					return new items_a16_kabine_baronin_schreibblock();

				case "items_a16_kabine_baronin_sonnenblumenbild":
					return new items_a16_kabine_baronin_sonnenblumenbild();

				case "items_a16_kabine_baronin_stuhl":
					return new items_a16_kabine_baronin_stuhl();

				case "items_a16_kabine_baronin_tuer":
					return new items_a16_kabine_baronin_tuer();

				// kabine_frau and kabine_junge_frau are separate prefixes. Asking for
				// items_a16_kabine_frau_spiegel, for instance, finds no case and returns null,
				// because the spiegel and hutschachtel entries exist only under
				// items_a16_kabine_junge_frau_.
				case "items_a16_kabine_frau_ausgang":
					return new items_a16_kabine_frau_ausgang();

				case "items_a16_kabine_frau_badezimmer":
					return new items_a16_kabine_frau_badezimmer();

				case "items_a16_kabine_frau_bett":
					return new items_a16_kabine_frau_bett();

				case "items_a16_kabine_frau_halskette":
					return new items_a16_kabine_frau_halskette();

				case "items_a16_kabine_frau_handtasche":
					return new items_a16_kabine_frau_handtasche();

				case "items_a16_kabine_frau_penny":
					return new items_a16_kabine_frau_penny();

				case "items_a16_kabine_frau_tasche":
					return new items_a16_kabine_frau_tasche();

				case "items_a16_kabine_frau_triplette":
					return new items_a16_kabine_frau_triplette();

				case "items_a16_kabine_junge_frau_hutschachtel":
					return new items_a16_kabine_junge_frau_hutschachtel();

				case "items_a16_kabine_junge_frau_spiegel":
					return new items_a16_kabine_junge_frau_spiegel();

				// Each of the four items_a16_nebendeck_ausgang_ ids names another area in its
				// suffix. The shown item items_a16_hinterdeck_ausgang_nebendeck passes
				// scenes_a16_nebendeck to GoToScene, and that scene id is one this same switch can
				// build.
				case "items_a16_nebendeck_ausgang_hinterdeck":
					return new items_a16_nebendeck_ausgang_hinterdeck();

				case "items_a16_nebendeck_ausgang_oberdeck":
					return new items_a16_nebendeck_ausgang_oberdeck();

				case "items_a16_nebendeck_ausgang_treppensaal":
					return new items_a16_nebendeck_ausgang_treppensaal();

				case "items_a16_nebendeck_ausgang_vorderdeck":
					return new items_a16_nebendeck_ausgang_vorderdeck();

				case "items_a16_nebendeck_gangway":
					return new items_a16_nebendeck_gangway();

				case "items_a16_oberdeck_ausgang_treppe":
					return new items_a16_oberdeck_ausgang_treppe();

				case "items_a16_oberdeck_fahne":
					return new items_a16_oberdeck_fahne();

				case "items_a16_oberdeck_holzstab":
					return new items_a16_oberdeck_holzstab();

				case "items_a16_oberdeck_lueftungsschacht":
					return new items_a16_oberdeck_lueftungsschacht();

				case "items_a16_oberdeck_tuer":
					return new items_a16_oberdeck_tuer();

				case "items_a16_salon_ausgang_hinterdeck":
					return new items_a16_salon_ausgang_hinterdeck();

				case "items_a16_salon_ausgang_tuer":
					return new items_a16_salon_ausgang_tuer();

				case "items_a16_salon_geiger_und_kapitaen":
					return new items_a16_salon_geiger_und_kapitaen();

				case "items_a16_salon_salatzange":
					return new items_a16_salon_salatzange();

				case "items_a16_treppensaal_ausgang_kabine_frau":
					return new items_a16_treppensaal_ausgang_kabine_frau();

				case "items_a16_treppensaal_ausgang_nebendeck":
					return new items_a16_treppensaal_ausgang_nebendeck();

				case "items_a16_treppensaal_plakette":
					return new items_a16_treppensaal_plakette();

				case "items_a16_treppensaal_treppe":
					return new items_a16_treppensaal_treppe();

				case "items_a16_treppensaal_tuer_kabine_baronin":
					return new items_a16_treppensaal_tuer_kabine_baronin();

				case "items_a16_treppensaal_tuer_salon":
					return new items_a16_treppensaal_tuer_salon();

				// The order of cases has no effect on the result, because a string switch matches
				// by equality and labels are unique. New cases can therefore be added anywhere;
				// the alphabetical grouping is only for reading.
				case "items_a16_unterdeck_kabine_ermittler":
					return new items_a16_unterdeck_kabine_ermittler();

				case "items_a16_unterdeck_krankenstation_tuer":
					return new items_a16_unterdeck_krankenstation_tuer();

				case "items_a16_unterdeck_pinnwand":
					return new items_a16_unterdeck_pinnwand();

				case "items_a16_unterdeck_schiffsmodell":
					return new items_a16_unterdeck_schiffsmodell();

				case "items_a16_unterdeck_treppe":
					return new items_a16_unterdeck_treppe();

				case "items_a16_unterdeck_zeitschrift":
					return new items_a16_unterdeck_zeitschrift();

				case "items_a16_vorderdeck_ausgang_nebendeck":
					return new items_a16_vorderdeck_ausgang_nebendeck();

				case "items_a16_vorderdeck_pflegerin_und_archaeologe":
					return new items_a16_vorderdeck_pflegerin_und_archaeologe();

				case "items_a16_vorderdeck_shuffleboardflaeche":
					return new items_a16_vorderdeck_shuffleboardflaeche();

				case "items_a16_vorderdeck_tuer_frachtraum":
					return new items_a16_vorderdeck_tuer_frachtraum();

				// items_starter is the only items_ id without the a16 segment, so it must be
				// requested under exactly this shorter name. A prefixed guess such as
				// items_a16_starter returns null.
				case "items_starter":
					return new items_starter();

				// Nine scene ids are mapped here. A scene id absent from this list, such as one
				// formed from an area that appears only in items_ ids (hinterdeck, treppensaal,
				// vorderdeck), falls to default and returns null. Any GoToScene target that is
				// meant to come from this factory must therefore appear here.
				case "scenes_a16_kabine_baronin":
					return new scenes_a16_kabine_baronin();

				case "scenes_a16_kabine_baronin_luefungsschacht":
					return new scenes_a16_kabine_baronin_luefungsschacht();

				case "scenes_a16_kabine_baronin_reiseschrank":
					return new scenes_a16_kabine_baronin_reiseschrank();

				case "scenes_a16_kabine_frau":
					return new scenes_a16_kabine_frau();

				case "scenes_a16_krankenstation":
					return new scenes_a16_krankenstation();

				case "scenes_a16_nebendeck":
					return new scenes_a16_nebendeck();

				case "scenes_a16_oberdeck":
					return new scenes_a16_oberdeck();

				case "scenes_a16_salon":
					return new scenes_a16_salon();

				case "scenes_a16_unterdeck":
					return new scenes_a16_unterdeck();

				// Seven character ids follow, none carrying the a16 segment, so they are requested
				// by the bare characters_ name. Their dialogue pieces appear further down as
				// sequences_<name>_top_a16_ and topics_<name>_top_a16_ ids. characters_baronin and
				// characters_butler have no such ids starting with their name in this switch.
				case "characters_araber":
					return new characters_araber();

				case "characters_arzt":
					return new characters_arzt();

				case "characters_baronin":
					return new characters_baronin();

				case "characters_butler":
					return new characters_butler();

				case "characters_geiger":
					return new characters_geiger();

				case "characters_kapitaen":
					return new characters_kapitaen();

				case "characters_schriftstellerin":
					return new characters_schriftstellerin();

				// The sequences_a16_ ids combine an area, an object and a suffix such as _take_1,
				// _use_1, _ex_1 or _used_mit_<item>_1. Every numbered variant is its own class, so
				// _use_1 and _use_2 of the same object come back as unrelated instances.
				case "sequences_a16_hinterdeck_badetuch_take_1":
					return new sequences_a16_hinterdeck_badetuch_take_1();

				case "sequences_a16_kabine_baronin_luefungsschacht_luke_use_1":
					return new sequences_a16_kabine_baronin_luefungsschacht_luke_use_1();

				case "sequences_a16_kabine_baronin_luefungsschacht_luke_use_2":
					return new sequences_a16_kabine_baronin_luefungsschacht_luke_use_2();

				case "sequences_a16_kabine_baronin_reiseschrank_lederriemen_ex_1":
					return new sequences_a16_kabine_baronin_reiseschrank_lederriemen_ex_1();

				case "sequences_a16_kabine_baronin_reiseschrank_lederriemen_use_1":
					return new sequences_a16_kabine_baronin_reiseschrank_lederriemen_use_1();

				case "sequences_a16_kabine_baronin_reiseschrank_schublade1_ex_1":
					return new sequences_a16_kabine_baronin_reiseschrank_schublade1_ex_1();

				case "sequences_a16_kabine_baronin_reiseschrank_schublade2_ex_1":
					return new sequences_a16_kabine_baronin_reiseschrank_schublade2_ex_1();

				case "sequences_a16_kabine_baronin_reiseschrank_use_1":
					return new sequences_a16_kabine_baronin_reiseschrank_use_1();

				case "sequences_a16_kabine_baronin_reiseschrank_use_2":
					return new sequences_a16_kabine_baronin_reiseschrank_use_2();

				case "sequences_a16_kabine_baronin_schrank_ex_1":
					return new sequences_a16_kabine_baronin_schrank_ex_1();

				// Several ids repeat their area inside a seq_ segment, as kabine_baronin does here
				// twice. The whole string, including both repetitions, is the key.
				case "sequences_a16_kabine_baronin_seq_a16_kabine_baronin_leiche_entdecken":
					return new sequences_a16_kabine_baronin_seq_a16_kabine_baronin_leiche_entdecken();

				case "sequences_a16_kabine_frau_halskette_used_mit_salatzange_1":
					return new sequences_a16_kabine_frau_halskette_used_mit_salatzange_1();

				case "sequences_a16_kabine_frau_penny_used_mit_salatzange_1":
					return new sequences_a16_kabine_frau_penny_used_mit_salatzange_1();

				case "sequences_a16_kabine_frau_tasche_ex_1":
					return new sequences_a16_kabine_frau_tasche_ex_1();

				case "sequences_a16_krankenstation_seq_a16_krankenstation_betreten_erstmalig":
					return new sequences_a16_krankenstation_seq_a16_krankenstation_betreten_erstmalig();

				case "sequences_a16_nebendeck_seq_a16_nebendeck_araber_wird_abgefuehrt":
					return new sequences_a16_nebendeck_seq_a16_nebendeck_araber_wird_abgefuehrt();

				case "sequences_a16_oberdeck_holzstab_used_mit_badetuch_1":
					return new sequences_a16_oberdeck_holzstab_used_mit_badetuch_1();

				case "sequences_a16_oberdeck_holzstab_used_mit_badetuch_2":
					return new sequences_a16_oberdeck_holzstab_used_mit_badetuch_2();

				// For this object only leave_1, leave_2, leave_3 and leave_5 are mapped, and
				// used_mit_holzstab only with _3. sequences_a16_oberdeck_lueftungsschacht_leave_4,
				// or any other number, reaches default and gives null.
				case "sequences_a16_oberdeck_lueftungsschacht_leave_1":
					return new sequences_a16_oberdeck_lueftungsschacht_leave_1();

				case "sequences_a16_oberdeck_lueftungsschacht_leave_2":
					return new sequences_a16_oberdeck_lueftungsschacht_leave_2();

				case "sequences_a16_oberdeck_lueftungsschacht_leave_3":
					return new sequences_a16_oberdeck_lueftungsschacht_leave_3();

				case "sequences_a16_oberdeck_lueftungsschacht_leave_5":
					return new sequences_a16_oberdeck_lueftungsschacht_leave_5();

				case "sequences_a16_oberdeck_lueftungsschacht_used_mit_halskette_1":
					return new sequences_a16_oberdeck_lueftungsschacht_used_mit_halskette_1();

				case "sequences_a16_oberdeck_lueftungsschacht_used_mit_holzstab_3":
					return new sequences_a16_oberdeck_lueftungsschacht_used_mit_holzstab_3();

				case "sequences_a16_oberdeck_lueftungsschacht_used_mit_salatzange_1":
					return new sequences_a16_oberdeck_lueftungsschacht_used_mit_salatzange_1();

				// This id sits among the a16 cases but carries a07 inside its seq_ segment. It
				// matches only with that a07 text intact.
				case "sequences_a16_oberdeck_seq_a07_oberdeck_leiche_entdeckt":
					return new sequences_a16_oberdeck_seq_a07_oberdeck_leiche_entdeckt();

				case "sequences_a16_salon_salatzange_ex_1":
					return new sequences_a16_salon_salatzange_ex_1();

				case "sequences_a16_treppensaal_plakette_ex_3":
					return new sequences_a16_treppensaal_plakette_ex_3();

				case "sequences_a16_treppensaal_tuer_kabine_baronin_ex_1":
					return new sequences_a16_treppensaal_tuer_kabine_baronin_ex_1();

				case "sequences_a16_unterdeck_zeitschrift_ex_3":
					return new sequences_a16_unterdeck_zeitschrift_ex_3();

				// The _tseq ids pair with topics_ ids below, but not one for one.
				// topics_araber_top_a16_araber_ermittler, for instance, has no case ending in
				// _tseq, so appending _tseq to a topic id does not reliably give a valid sequence
				// id.
				case "sequences_araber_top_a16_araber_butler_inch_tseq":
					return new sequences_araber_top_a16_araber_butler_inch_tseq();

				case "sequences_araber_top_a16_araber_geheimversteck_gefunden_tseq":
					return new sequences_araber_top_a16_araber_geheimversteck_gefunden_tseq();

				case "sequences_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2_tseq":
					return new sequences_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2_tseq();

				case "sequences_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht_tseq":
					return new sequences_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht_tseq();

				case "sequences_araber_top_a16_araber_geheimversteck_hilfe_guernica_newyork_tseq":
					return new sequences_araber_top_a16_araber_geheimversteck_hilfe_guernica_newyork_tseq();

				case "sequences_araber_top_a16_araber_mann_in_kabine_tseq":
					return new sequences_araber_top_a16_araber_mann_in_kabine_tseq();

				case "sequences_araber_top_a16_araber_triplette_tseq":
					return new sequences_araber_top_a16_araber_triplette_tseq();

				case "sequences_araber_top_a16_araber_verabschieden_2_tseq":
					return new sequences_araber_top_a16_araber_verabschieden_2_tseq();

				case "sequences_araber_top_a16_araber_verabschieden_tseq":
					return new sequences_araber_top_a16_araber_verabschieden_tseq();

				case "sequences_arzt_top_a16_arzt_gaeste_tseq":
					return new sequences_arzt_top_a16_arzt_gaeste_tseq();

				case "sequences_arzt_top_a16_arzt_nofretete_tseq":
					return new sequences_arzt_top_a16_arzt_nofretete_tseq();

				case "sequences_arzt_top_a16_arzt_verabschieden_krankenstation_tseq":
					return new sequences_arzt_top_a16_arzt_verabschieden_krankenstation_tseq();

				// This id, like the topics_arzt_top_a16__arzt__ ids, has double underscores around
				// arzt, unlike the other arzt ids. The extra underscores are part of the key, so
				// dropping one produces no match.
				case "sequences_arzt_top_a16__arzt__picasso_tseq":
					return new sequences_arzt_top_a16__arzt__picasso_tseq();

				case "sequences_geiger_top_a16_geiger_durchbruch_tseq":
					return new sequences_geiger_top_a16_geiger_durchbruch_tseq();

				case "sequences_geiger_top_a16_geiger_naechstbeste_leben_tseq":
					return new sequences_geiger_top_a16_geiger_naechstbeste_leben_tseq();

				case "sequences_geiger_top_a16_geiger_schriftstellerin_tseq":
					return new sequences_geiger_top_a16_geiger_schriftstellerin_tseq();

				case "sequences_geiger_top_a16_geiger_seine_geschichte_tseq":
					return new sequences_geiger_top_a16_geiger_seine_geschichte_tseq();

				case "sequences_geiger_top_a16_geiger_verabschieden_tseq":
					return new sequences_geiger_top_a16_geiger_verabschieden_tseq();

				case "sequences_kapitaen_top_a16_kapitaen_albrecht_duerer_tseq":
					return new sequences_kapitaen_top_a16_kapitaen_albrecht_duerer_tseq();

				case "sequences_kapitaen_top_a16_kapitaen_buonarrotie_tseq":
					return new sequences_kapitaen_top_a16_kapitaen_buonarrotie_tseq();

				case "sequences_kapitaen_top_a16_kapitaen_schriftstellerin_ende_tseq":
					return new sequences_kapitaen_top_a16_kapitaen_schriftstellerin_ende_tseq();

				case "sequences_kapitaen_top_a16_kapitaen_schriftstellerin_reise_tseq":
					return new sequences_kapitaen_top_a16_kapitaen_schriftstellerin_reise_tseq();

				case "sequences_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei_tseq":
					return new sequences_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei_tseq();

				case "sequences_kapitaen_top_a16_kapitaen_verabschieden_tseq":
					return new sequences_kapitaen_top_a16_kapitaen_verabschieden_tseq();

				case "sequences_schriftstellerin_top_a16_schriftstellerin_geiger_tseq":
					return new sequences_schriftstellerin_top_a16_schriftstellerin_geiger_tseq();

				case "sequences_schriftstellerin_top_a16_schriftstellerin_guernica_tseq":
					return new sequences_schriftstellerin_top_a16_schriftstellerin_guernica_tseq();

				case "sequences_schriftstellerin_top_a16_schriftstellerin_newyork_tseq":
					return new sequences_schriftstellerin_top_a16_schriftstellerin_newyork_tseq();

				case "sequences_schriftstellerin_top_a16_schriftstellerin_nofretete_tseq":
					return new sequences_schriftstellerin_top_a16_schriftstellerin_nofretete_tseq();

				case "sequences_schriftstellerin_top_a16_schriftstellerin_schauspielerei_tseq":
					return new sequences_schriftstellerin_top_a16_schriftstellerin_schauspielerei_tseq();

				case "sequences_schriftstellerin_top_a16_schriftstellerin_verabschieden_tseq":
					return new sequences_schriftstellerin_top_a16_schriftstellerin_verabschieden_tseq();

				// The topics_ ids are grouped by character name and then by subject. As with every
				// other case, each call returns a new instance, so asking for the same topic twice
				// gives two independent objects.
				case "topics_araber_top_a16_araber_butler_inch":
					return new topics_araber_top_a16_araber_butler_inch();

				case "topics_araber_top_a16_araber_ermittler":
					return new topics_araber_top_a16_araber_ermittler();

				case "topics_araber_top_a16_araber_geheimversteck_gefunden":
					return new topics_araber_top_a16_araber_geheimversteck_gefunden();

				case "topics_araber_top_a16_araber_geheimversteck_geschafft":
					return new topics_araber_top_a16_araber_geheimversteck_geschafft();

				// Nine ids share the topics_araber_top_a16_araber_geheimversteck_hilfe stem.
				// Because ids are matched whole, the bare stem does not match any of the longer
				// ones, and each longer one is a separate class.
				case "topics_araber_top_a16_araber_geheimversteck_hilfe":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe();

				case "topics_araber_top_a16_araber_geheimversteck_hilfe_ad":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe_ad();

				case "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer();

				case "topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2();

				case "topics_araber_top_a16_araber_geheimversteck_hilfe_buonarrotie":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe_buonarrotie();

				case "topics_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe_doch_nicht();

				case "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe_guernica();

				case "topics_araber_top_a16_araber_geheimversteck_hilfe_guernica_newyork":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe_guernica_newyork();

				case "topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete":
					return new topics_araber_top_a16_araber_geheimversteck_hilfe_nofretete();

				case "topics_araber_top_a16_araber_mann_in_kabine":
					return new topics_araber_top_a16_araber_mann_in_kabine();

				case "topics_araber_top_a16_araber_plan":
					return new topics_araber_top_a16_araber_plan();

				case "topics_araber_top_a16_araber_triplette":
					return new topics_araber_top_a16_araber_triplette();

				case "topics_araber_top_a16_araber_verabschieden":
					return new topics_araber_top_a16_araber_verabschieden();

				case "topics_araber_top_a16_araber_verabschieden_2":
					return new topics_araber_top_a16_araber_verabschieden_2();

				case "topics_arzt_top_a16_arzt_arzt":
					return new topics_arzt_top_a16_arzt_arzt();

				case "topics_arzt_top_a16_arzt_gaeste":
					return new topics_arzt_top_a16_arzt_gaeste();

				case "topics_arzt_top_a16_arzt_kapitaen":
					return new topics_arzt_top_a16_arzt_kapitaen();

				case "topics_arzt_top_a16_arzt_nofretete":
					return new topics_arzt_top_a16_arzt_nofretete();

				// topics_arzt has two verabschieden variants, one ending in krankenstation and one
				// in treppensaal. Only the krankenstation variant has a _tseq counterpart among
				// the sequences above.
				case "topics_arzt_top_a16_arzt_verabschieden_krankenstation":
					return new topics_arzt_top_a16_arzt_verabschieden_krankenstation();

				case "topics_arzt_top_a16_arzt_verabschieden_treppensaal":
					return new topics_arzt_top_a16_arzt_verabschieden_treppensaal();

				case "topics_arzt_top_a16__arzt__ad":
					return new topics_arzt_top_a16__arzt__ad();

				case "topics_arzt_top_a16__arzt__buonarrotie":
					return new topics_arzt_top_a16__arzt__buonarrotie();

				case "topics_arzt_top_a16__arzt__guernica":
					return new topics_arzt_top_a16__arzt__guernica();

				case "topics_arzt_top_a16__arzt__picasso":
					return new topics_arzt_top_a16__arzt__picasso();

				case "topics_geiger_top_a16_geiger_durchbruch":
					return new topics_geiger_top_a16_geiger_durchbruch();

				case "topics_geiger_top_a16_geiger_naechstbeste_leben":
					return new topics_geiger_top_a16_geiger_naechstbeste_leben();

				case "topics_geiger_top_a16_geiger_schriftstellerin":
					return new topics_geiger_top_a16_geiger_schriftstellerin();

				case "topics_geiger_top_a16_geiger_seine_geschichte":
					return new topics_geiger_top_a16_geiger_seine_geschichte();

				case "topics_geiger_top_a16_geiger_seine_zukunft":
					return new topics_geiger_top_a16_geiger_seine_zukunft();

				case "topics_geiger_top_a16_geiger_verabschieden":
					return new topics_geiger_top_a16_geiger_verabschieden();

				// Seventeen kapitaen topics follow. Six of them have _tseq counterparts above:
				// albrecht_duerer, buonarrotie, schriftstellerin_ende, schriftstellerin_reise,
				// schriftstellerin_schriftstellerei and verabschieden. Requesting a _tseq id for
				// any of the other eleven returns null.
				case "topics_kapitaen_top_a16_kapitaen_ad":
					return new topics_kapitaen_top_a16_kapitaen_ad();

				case "topics_kapitaen_top_a16_kapitaen_albrecht_duerer":
					return new topics_kapitaen_top_a16_kapitaen_albrecht_duerer();

				case "topics_kapitaen_top_a16_kapitaen_buonarrotie":
					return new topics_kapitaen_top_a16_kapitaen_buonarrotie();

				case "topics_kapitaen_top_a16_kapitaen_guernica":
					return new topics_kapitaen_top_a16_kapitaen_guernica();

				case "topics_kapitaen_top_a16_kapitaen_kapitaen_krankheiten":
					return new topics_kapitaen_top_a16_kapitaen_kapitaen_krankheiten();

				case "topics_kapitaen_top_a16_kapitaen_kapitaen_schiff":
					return new topics_kapitaen_top_a16_kapitaen_kapitaen_schiff();

				case "topics_kapitaen_top_a16_kapitaen_kapitaen_ueber_sich":
					return new topics_kapitaen_top_a16_kapitaen_kapitaen_ueber_sich();

				case "topics_kapitaen_top_a16_kapitaen_newyork":
					return new topics_kapitaen_top_a16_kapitaen_newyork();

				case "topics_kapitaen_top_a16_kapitaen_nofretete":
					return new topics_kapitaen_top_a16_kapitaen_nofretete();

				case "topics_kapitaen_top_a16_kapitaen_picasso":
					return new topics_kapitaen_top_a16_kapitaen_picasso();

				case "topics_kapitaen_top_a16_kapitaen_schriftstellerin":
					return new topics_kapitaen_top_a16_kapitaen_schriftstellerin();

				case "topics_kapitaen_top_a16_kapitaen_schriftstellerin_ende":
					return new topics_kapitaen_top_a16_kapitaen_schriftstellerin_ende();

				case "topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie":
					return new topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie();

				case "topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise":
					return new topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise();

				case "topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei":
					return new topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei();

				case "topics_kapitaen_top_a16_kapitaen_schriftstellerin_wiedereinstieg":
					return new topics_kapitaen_top_a16_kapitaen_schriftstellerin_wiedereinstieg();

				case "topics_kapitaen_top_a16_kapitaen_verabschieden":
					return new topics_kapitaen_top_a16_kapitaen_verabschieden();

				case "topics_schriftstellerin_top_a16_schriftstellerin_ad":
					return new topics_schriftstellerin_top_a16_schriftstellerin_ad();

				case "topics_schriftstellerin_top_a16_schriftstellerin_albrecht_duerer":
					return new topics_schriftstellerin_top_a16_schriftstellerin_albrecht_duerer();

				case "topics_schriftstellerin_top_a16_schriftstellerin_buonarrotie":
					return new topics_schriftstellerin_top_a16_schriftstellerin_buonarrotie();

				case "topics_schriftstellerin_top_a16_schriftstellerin_geiger":
					return new topics_schriftstellerin_top_a16_schriftstellerin_geiger();

				case "topics_schriftstellerin_top_a16_schriftstellerin_guernica":
					return new topics_schriftstellerin_top_a16_schriftstellerin_guernica();

				case "topics_schriftstellerin_top_a16_schriftstellerin_newyork":
					return new topics_schriftstellerin_top_a16_schriftstellerin_newyork();

				case "topics_schriftstellerin_top_a16_schriftstellerin_nofretete":
					return new topics_schriftstellerin_top_a16_schriftstellerin_nofretete();

				case "topics_schriftstellerin_top_a16_schriftstellerin_picasso":
					return new topics_schriftstellerin_top_a16_schriftstellerin_picasso();

				case "topics_schriftstellerin_top_a16_schriftstellerin_reise":
					return new topics_schriftstellerin_top_a16_schriftstellerin_reise();

				case "topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei":
					return new topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei();

				case "topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer":
					return new topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer();

				case "topics_schriftstellerin_top_a16_schriftstellerin_verabschieden":
					return new topics_schriftstellerin_top_a16_schriftstellerin_verabschieden();

				case "topics_schriftstellerin_top_a16_schriftstellerin_vorurteile":
					return new topics_schriftstellerin_top_a16_schriftstellerin_vorurteile();

				// tasks_process and four tasks_persistent_ ids, numbered 01, 07, 08 and 10, are
				// mapped. Other numbers, and forms without the leading zero such as
				// tasks_persistent_1, return null.
				case "tasks_process":
					return new tasks_process();

				case "tasks_persistent_01":
					return new tasks_persistent_01();

				case "tasks_persistent_07":
					return new tasks_persistent_07();

				case "tasks_persistent_08":
					return new tasks_persistent_08();

				case "tasks_persistent_10":
					return new tasks_persistent_10();

				// Reached for any id not listed, including null, empty and differently cased
				// strings. Because this returns null instead of throwing, callers must check the
				// result before use; otherwise the first member access on it raises a
				// NullReferenceException.
				default:
					return null;
			}
		}
	}
}
#pragma warning restore
