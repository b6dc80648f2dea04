/*
 * Resolves an instance id string to a new logic object for this section. CreateLogic compares the
 * id against a fixed table of string cases and builds the LogicBase subclass whose class name
 * equals that id. The ids fall into prefix groups for items, scenes, characters, sequences, topics
 * and tasks. Every call builds a new instance, so two requests for the same id give two separate
 * objects. Any id outside the table, including null, produces null, so whatever takes the result
 * must handle a null return.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
    /// <summary>
    /// This LogicAssemblyBase subclass has CreateLogic as its only member and holds no fields, so
    /// lookups share no state and the order of calls does not matter.
    /// </summary>
    public class abschnitt_06 : LogicAssemblyBase
    {
        public override LogicBase CreateLogic(string instanceId)
        {
            // A null instanceId matches none of the constant labels and falls to default instead
            // of throwing. Duplicate labels are rejected at compile time, so each id maps to
            // exactly one class. Each label is spelled exactly like the class it constructs, so a
            // class can be found from its id by searching for that text.
            switch (instanceId)
            {
                // Item ids for this section start with items_a06_. The frachtraum_versteck_
                // entries form a sub-group next to the plain frachtraum_ ones, and a lookup must
                // include that full infix to resolve.
                case "items_a06_frachtraum_ausgangstuer": return new items_a06_frachtraum_ausgangstuer();
                case "items_a06_frachtraum_kiste": return new items_a06_frachtraum_kiste();
                case "items_a06_frachtraum_metallrohr": return new items_a06_frachtraum_metallrohr();
                case "items_a06_frachtraum_schaufel": return new items_a06_frachtraum_schaufel();
                case "items_a06_frachtraum_spinte": return new items_a06_frachtraum_spinte();
                case "items_a06_frachtraum_stuehle": return new items_a06_frachtraum_stuehle();
                case "items_a06_frachtraum_treppe_hoch": return new items_a06_frachtraum_treppe_hoch();
                case "items_a06_frachtraum_treppe_runter": return new items_a06_frachtraum_treppe_runter();
                case "items_a06_frachtraum_tuer": return new items_a06_frachtraum_tuer();
                case "items_a06_frachtraum_tuerfenster": return new items_a06_frachtraum_tuerfenster();
                case "items_a06_frachtraum_versteck_flacheisen": return new items_a06_frachtraum_versteck_flacheisen();
                case "items_a06_frachtraum_versteck_kiste": return new items_a06_frachtraum_versteck_kiste();
                case "items_a06_frachtraum_versteck_kransteuerung": return new items_a06_frachtraum_versteck_kransteuerung();
                case "items_a06_frachtraum_versteck_messer": return new items_a06_frachtraum_versteck_messer();
                case "items_a06_frachtraum_versteck_portemonnaie": return new items_a06_frachtraum_versteck_portemonnaie();
                case "items_a06_frachtraum_versteck_tuch": return new items_a06_frachtraum_versteck_tuch();
                case "items_a06_nebendeck_ausgang_oberdeck": return new items_a06_nebendeck_ausgang_oberdeck();
                case "items_a06_nebendeck_ausgang_treppensaal": return new items_a06_nebendeck_ausgang_treppensaal();
                case "items_a06_nebendeck_ausgang_vorderdeck": return new items_a06_nebendeck_ausgang_vorderdeck();
                case "items_a06_treppensaal_ausgang_nebendeck": return new items_a06_treppensaal_ausgang_nebendeck();
                case "items_a06_treppensaal_tuer_salon": return new items_a06_treppensaal_tuer_salon();
                case "items_a06_vorderdeck_ausgang_nebendeck": return new items_a06_vorderdeck_ausgang_nebendeck();
                case "items_a06_vorderdeck_tuer_frachtraum": return new items_a06_vorderdeck_tuer_frachtraum();
                case "items_a06_zelle": return new items_a06_zelle();
                // items_starter is the one item id without the a06 infix, and it resolves through
                // this table like the section's own items.
                case "items_starter": return new items_starter();
                // Scene ids use the scenes_a06_ prefix. Each call returns a new scene object, so
                // instance fields on a previously returned scene object are not carried over to
                // the new one.
                case "scenes_a06_frachtraum": return new scenes_a06_frachtraum();
                case "scenes_a06_frachtraum_versteck": return new scenes_a06_frachtraum_versteck();
                case "scenes_a06_kabine_baronin": return new scenes_a06_kabine_baronin();
                case "scenes_a06_nebendeck": return new scenes_a06_nebendeck();
                case "scenes_a06_oberdeck": return new scenes_a06_oberdeck();
                case "scenes_a06_salon": return new scenes_a06_salon();
                case "scenes_a06_treppensaal": return new scenes_a06_treppensaal();
                case "scenes_a06_vorderdeck": return new scenes_a06_vorderdeck();
                // Character ids have no section infix, only characters_ followed by the name as it
                // stands.
                case "characters_arzt": return new characters_arzt();
                case "characters_ermittler": return new characters_ermittler();
                case "characters_kapitaen": return new characters_kapitaen();
                case "characters_ohi": return new characters_ohi();
                case "characters_unbekannter": return new characters_unbekannter();
                case "characters_wachmann": return new characters_wachmann();
                // Ids in this block start with sequences_a06_, followed by an item or scene name
                // exactly as it appears in the item and scene ids. For example,
                // items_a06_frachtraum_ausgangstuer has the sequence
                // sequences_a06_frachtraum_ausgangstuer_leave_1.
                case "sequences_a06_frachtraum_ausgangstuer_leave_1": return new sequences_a06_frachtraum_ausgangstuer_leave_1();
                case "sequences_a06_frachtraum_metallrohr_ex_1": return new sequences_a06_frachtraum_metallrohr_ex_1();
                case "sequences_a06_frachtraum_metallrohr_ex_2": return new sequences_a06_frachtraum_metallrohr_ex_2();
                case "sequences_a06_frachtraum_metallrohr_seq_ohi_steht_auf": return new sequences_a06_frachtraum_metallrohr_seq_ohi_steht_auf();
                case "sequences_a06_frachtraum_metallrohr_take_2": return new sequences_a06_frachtraum_metallrohr_take_2();
                case "sequences_a06_frachtraum_treppe_hoch_leave_1": return new sequences_a06_frachtraum_treppe_hoch_leave_1();
                case "sequences_a06_frachtraum_treppe_runter_leave_1": return new sequences_a06_frachtraum_treppe_runter_leave_1();
                case "sequences_a06_frachtraum_tuer_ex_1": return new sequences_a06_frachtraum_tuer_ex_1();
                case "sequences_a06_frachtraum_tuer_use_1": return new sequences_a06_frachtraum_tuer_use_1();
                case "sequences_a06_frachtraum_versteck_kiste_used_mit_flacheisen": return new sequences_a06_frachtraum_versteck_kiste_used_mit_flacheisen();
                case "sequences_a06_frachtraum_versteck_kiste_use_2": return new sequences_a06_frachtraum_versteck_kiste_use_2();
                case "sequences_a06_frachtraum_versteck_kransteuerung_use_2": return new sequences_a06_frachtraum_versteck_kransteuerung_use_2();
                case "sequences_a06_frachtraum_versteck_messer_take_1": return new sequences_a06_frachtraum_versteck_messer_take_1();
                case "sequences_a06_frachtraum_versteck_messer_take_2": return new sequences_a06_frachtraum_versteck_messer_take_2();
                case "sequences_a06_frachtraum_versteck_tuch_use_1": return new sequences_a06_frachtraum_versteck_tuch_use_1();
                case "sequences_a06_kabine_baronin_seq_a06_kabine_baronin_leiche_wird_entdeckt": return new sequences_a06_kabine_baronin_seq_a06_kabine_baronin_leiche_wird_entdeckt();
                case "sequences_a06_nebendeck_ausgang_oberdeck_leave_1": return new sequences_a06_nebendeck_ausgang_oberdeck_leave_1();
                case "sequences_a06_nebendeck_ausgang_vorderdeck_leave_1": return new sequences_a06_nebendeck_ausgang_vorderdeck_leave_1();
                case "sequences_a06_nebendeck_seq_a06_nebendeck_rabenjagd_erstmalig": return new sequences_a06_nebendeck_seq_a06_nebendeck_rabenjagd_erstmalig();
                case "sequences_a06_salon_seq_a06_salon_finger": return new sequences_a06_salon_seq_a06_salon_finger();
                case "sequences_a06_salon_seq_a06_salon_rabenjagd_beginnt": return new sequences_a06_salon_seq_a06_salon_rabenjagd_beginnt();
                case "sequences_a06_treppensaal_ausgang_nebendeck_leave_1": return new sequences_a06_treppensaal_ausgang_nebendeck_leave_1();
                case "sequences_a06_treppensaal_seq_a06_treppensaal_nach_schuss": return new sequences_a06_treppensaal_seq_a06_treppensaal_nach_schuss();
                case "sequences_a06_treppensaal_seq_a06_treppensaal_oehi_und_ermittler_treffen_kapitaen": return new sequences_a06_treppensaal_seq_a06_treppensaal_oehi_und_ermittler_treffen_kapitaen();
                case "sequences_a06_treppensaal_seq_a06_treppensaal_rabenjagd_erstmalig": return new sequences_a06_treppensaal_seq_a06_treppensaal_rabenjagd_erstmalig();
                case "sequences_a06_vorderdeck_seq_a06_vorderdeck_gespraech_ende": return new sequences_a06_vorderdeck_seq_a06_vorderdeck_gespraech_ende();
                // Each _tseq id in this table has a topics_ id with the same middle part. For
                // example, sequences_arzt_top_a06_arzt_antwort_finger_drei_tseq goes with
                // topics_arzt_top_a06_arzt_antwort_finger_drei.
                case "sequences_arzt_top_a06_arzt_antwort_finger_drei_tseq": return new sequences_arzt_top_a06_arzt_antwort_finger_drei_tseq();
                case "sequences_arzt_top_a06_arzt_antwort_finger_fuenf_tseq": return new sequences_arzt_top_a06_arzt_antwort_finger_fuenf_tseq();
                case "sequences_ermittler_top_a06_ermittler_geruch_der_waffe_tseq": return new sequences_ermittler_top_a06_ermittler_geruch_der_waffe_tseq();
                case "sequences_ermittler_top_a06_ermittler_niedergeschlagen_tseq": return new sequences_ermittler_top_a06_ermittler_niedergeschlagen_tseq();
                case "sequences_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich_tseq": return new sequences_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich_tseq();
                case "sequences_ermittler_top_a06_ermittler_was_ist_passiert_schlag_tseq": return new sequences_ermittler_top_a06_ermittler_was_ist_passiert_schlag_tseq();
                case "sequences_ermittler_top_a06_ermittler_was_ist_passiert_schuss_tseq": return new sequences_ermittler_top_a06_ermittler_was_ist_passiert_schuss_tseq();
                case "sequences_unbekannter_top_a06_unbekannter_ansprechen_tseq": return new sequences_unbekannter_top_a06_unbekannter_ansprechen_tseq();
                case "sequences_unbekannter_top_a06_unbekannter_nicht_ansprechen_tseq": return new sequences_unbekannter_top_a06_unbekannter_nicht_ansprechen_tseq();
                // These labels have a double underscore after sequences, with nothing between the
                // two underscores. A lookup must use exactly this spelling; a single underscore or
                // an inserted name returns null.
                case "sequences__top_a06_kapitaen_niedergeschlagen_tseq": return new sequences__top_a06_kapitaen_niedergeschlagen_tseq();
                case "sequences__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht_tseq": return new sequences__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht_tseq();
                case "sequences__top_a06_kapitaen_wo_sind_wir_tseq": return new sequences__top_a06_kapitaen_wo_sind_wir_tseq();
                // Topic ids repeat the _tseq sequence ids without that suffix.
                // topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger is the only topic here
                // with no matching _tseq sequence.
                case "topics_arzt_top_a06_arzt_antwort_finger_drei": return new topics_arzt_top_a06_arzt_antwort_finger_drei();
                case "topics_arzt_top_a06_arzt_antwort_finger_fuenf": return new topics_arzt_top_a06_arzt_antwort_finger_fuenf();
                case "topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger": return new topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger();
                case "topics_ermittler_top_a06_ermittler_geruch_der_waffe": return new topics_ermittler_top_a06_ermittler_geruch_der_waffe();
                case "topics_ermittler_top_a06_ermittler_niedergeschlagen": return new topics_ermittler_top_a06_ermittler_niedergeschlagen();
                case "topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich": return new topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich();
                case "topics_ermittler_top_a06_ermittler_was_ist_passiert_schlag": return new topics_ermittler_top_a06_ermittler_was_ist_passiert_schlag();
                case "topics_ermittler_top_a06_ermittler_was_ist_passiert_schuss": return new topics_ermittler_top_a06_ermittler_was_ist_passiert_schuss();
                case "topics_unbekannter_top_a06_unbekannter_ansprechen": return new topics_unbekannter_top_a06_unbekannter_ansprechen();
                case "topics_unbekannter_top_a06_unbekannter_nicht_ansprechen": return new topics_unbekannter_top_a06_unbekannter_nicht_ansprechen();
                // These use the same double-underscore form as the matching sequence ids above.
                case "topics__top_a06_kapitaen_niedergeschlagen": return new topics__top_a06_kapitaen_niedergeschlagen();
                case "topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht": return new topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht();
                case "topics__top_a06_kapitaen_wo_sind_wir": return new topics__top_a06_kapitaen_wo_sind_wir();
                // Only tasks_persistent_ numbers 01, 07, 08 and 10 resolve in this section; any
                // other number falls through to default.
                case "tasks_persistent_01": return new tasks_persistent_01();
                case "tasks_persistent_07": return new tasks_persistent_07();
                case "tasks_persistent_08": return new tasks_persistent_08();
                case "tasks_persistent_10": return new tasks_persistent_10();
                // An unknown id returns null rather than throwing, so a mistyped id reaches the
                // caller as a null logic object and not as an exception raised here.
                default: return null;
            }
        }
    }
}
