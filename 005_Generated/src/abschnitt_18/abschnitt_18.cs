/*
 * Builds section 18's logic objects from instance ids. CreateLogic matches the id against a fixed
 * list of names and returns a new object of the class with that name. It creates a fresh instance
 * on every call, so objects returned by two calls never share state, and it returns null for any
 * id not listed. The ids span items, scenes, characters, sequences, topics and persistent tasks,
 * and each id is identical to its class name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_18
{	
	/// <summary>
	/// Derives from LogicAssemblyBase. CreateLogic is its only member.
	/// </summary>
	public class abschnitt_18 : LogicAssemblyBase
	{
		public override LogicBase CreateLogic(string instanceId)
		{
			// The match is an exact, case-sensitive string comparison. An id with different case
			// or extra spaces misses every case and returns null.
			switch(instanceId)
			{
			case "items_a18_nebendeck_ausgang_hinterdeck":
				return new items_a18_nebendeck_ausgang_hinterdeck();
			case "items_a18_nebendeck_ausgang_oberdeck":
				return new items_a18_nebendeck_ausgang_oberdeck();
			case "items_a18_nebendeck_ausgang_treppensaal":
				return new items_a18_nebendeck_ausgang_treppensaal();
			case "items_a18_nebendeck_ausgang_vorderdeck":
				return new items_a18_nebendeck_ausgang_vorderdeck();
			case "items_a18_treppensaal_ausgang_nebendeck":
				return new items_a18_treppensaal_ausgang_nebendeck();
			case "items_a18_treppensaal_treppe":
				return new items_a18_treppensaal_treppe();
			case "items_a18_treppensaal_tuer_salon":
				return new items_a18_treppensaal_tuer_salon();
			case "items_a18_unterdeck_kabine_ermittler":
				return new items_a18_unterdeck_kabine_ermittler();
			case "items_a18_unterdeck_krankenstation_tuer":
				return new items_a18_unterdeck_krankenstation_tuer();
			case "items_a18_unterdeck_treppe":
				return new items_a18_unterdeck_treppe();
			// items_starter is the only items_ entry without the a18 section prefix. It is matched
			// like any other id.
			case "items_starter":
				return new items_starter();
			case "scenes_a18_krankenstation":
				return new scenes_a18_krankenstation();
			case "scenes_a18_nebendeck":
				return new scenes_a18_nebendeck();
			case "scenes_a18_treppensaal":
				return new scenes_a18_treppensaal();
			case "scenes_a18_unterdeck":
				return new scenes_a18_unterdeck();
			case "scenes_a18_vorderdeck":
				return new scenes_a18_vorderdeck();
			// Character ids name no section, so the same id string can also appear in other
			// sections' factories.
			case "characters_arzt":
				return new characters_arzt();
			case "characters_butler":
				return new characters_butler();
			// Sequence ids add a sequence or topic name after the owner's id. Adding a new
			// sequence needs a matching case here, or CreateLogic returns null for it.
			case "sequences_a18_krankenstation_seq_a18_krankenstation_arzt_wird_ko_geschlagen":
				return new sequences_a18_krankenstation_seq_a18_krankenstation_arzt_wird_ko_geschlagen();
			case "sequences_a18_nebendeck_ausgang_hinterdeck_leave_1":
				return new sequences_a18_nebendeck_ausgang_hinterdeck_leave_1();
			case "sequences_a18_nebendeck_seq_a18_nebendeck_angriff_auf_araber":
				return new sequences_a18_nebendeck_seq_a18_nebendeck_angriff_auf_araber();
			case "sequences_a18_vorderdeck_seq_a18_vorderdeck_auftritt_des_butlers":
				return new sequences_a18_vorderdeck_seq_a18_vorderdeck_auftritt_des_butlers();
			case "sequences_a18_vorderdeck_seq_a18_vorderdeck_jagd_ankunft":
				return new sequences_a18_vorderdeck_seq_a18_vorderdeck_jagd_ankunft();
			case "sequences_a18_vorderdeck_seq_a18_vorderdeck_pistole":
				return new sequences_a18_vorderdeck_seq_a18_vorderdeck_pistole();
			case "sequences_arzt_top_a18_arzt_alte_geschichten_tseq":
				return new sequences_arzt_top_a18_arzt_alte_geschichten_tseq();
			case "sequences_arzt_top_a18_arzt_die_baronin_tseq":
				return new sequences_arzt_top_a18_arzt_die_baronin_tseq();
			case "sequences_arzt_top_a18_arzt_mord_an_baronin_tseq":
				return new sequences_arzt_top_a18_arzt_mord_an_baronin_tseq();
			case "sequences_arzt_top_a18_arzt_mord_an_familie_tseq":
				return new sequences_arzt_top_a18_arzt_mord_an_familie_tseq();
			case "sequences_butler_top_a18_butler_erschiessen_antwort2_tseq":
				return new sequences_butler_top_a18_butler_erschiessen_antwort2_tseq();
			case "sequences_butler_top_a18_butler_erschiessen_antwort3_tseq":
				return new sequences_butler_top_a18_butler_erschiessen_antwort3_tseq();
			case "sequences_butler_top_a18_butler_keine_frage_antwort2_tseq":
				return new sequences_butler_top_a18_butler_keine_frage_antwort2_tseq();
			case "sequences_butler_top_a18_butler_keine_frage_antwort3_tseq":
				return new sequences_butler_top_a18_butler_keine_frage_antwort3_tseq();
			case "topics_arzt_top_a18_arzt_alte_geschichten":
				return new topics_arzt_top_a18_arzt_alte_geschichten();
			case "topics_arzt_top_a18_arzt_die_baronin":
				return new topics_arzt_top_a18_arzt_die_baronin();
			case "topics_arzt_top_a18_arzt_mord_an_baronin":
				return new topics_arzt_top_a18_arzt_mord_an_baronin();
			case "topics_arzt_top_a18_arzt_mord_an_familie":
				return new topics_arzt_top_a18_arzt_mord_an_familie();
			case "topics_arzt_top_a18_arzt_von_kiste_steigen":
				return new topics_arzt_top_a18_arzt_von_kiste_steigen();
			case "topics_butler_top_a18_butler_alles_vorbei_antwort1":
				return new topics_butler_top_a18_butler_alles_vorbei_antwort1();
			case "topics_butler_top_a18_butler_alles_vorbei_antwort2":
				return new topics_butler_top_a18_butler_alles_vorbei_antwort2();
			case "topics_butler_top_a18_butler_erschiessen_antwort1":
				return new topics_butler_top_a18_butler_erschiessen_antwort1();
			case "topics_butler_top_a18_butler_erschiessen_antwort2":
				return new topics_butler_top_a18_butler_erschiessen_antwort2();
			case "topics_butler_top_a18_butler_erschiessen_antwort3":
				return new topics_butler_top_a18_butler_erschiessen_antwort3();
			case "topics_butler_top_a18_butler_keine_frage_antwort1":
				return new topics_butler_top_a18_butler_keine_frage_antwort1();
			case "topics_butler_top_a18_butler_keine_frage_antwort2":
				return new topics_butler_top_a18_butler_keine_frage_antwort2();
			case "topics_butler_top_a18_butler_keine_frage_antwort3":
				return new topics_butler_top_a18_butler_keine_frage_antwort3();
			// These tasks_persistent names bind through Generated.abschnitt_18 and its enclosing
			// namespaces, not to the classes of Generated.abschnitt_17, because that namespace is
			// not imported here.
			case "tasks_persistent_01":
				return new tasks_persistent_01();
			case "tasks_persistent_07":
				return new tasks_persistent_07();
			case "tasks_persistent_08":
				return new tasks_persistent_08();
			case "tasks_persistent_10":
				return new tasks_persistent_10();
			}
			// Reached for any id with no case above, including null or an empty string. Callers
			// must check the result before using it.
			return null;
		}
	}
	
}
