/*
 * Maps instance id strings to new logic objects for the a10 set of items, scenes, characters,
 * sequences, topics and tasks. CreateLogic is the single entry point: it compares the id against
 * each case label and constructs the class of the same name, or returns null when nothing matches.
 * The factory keeps no state, so calls are independent and may come in any order. Every case label
 * is spelled exactly like the class it creates, and that rule must hold when a logic class is
 * added or renamed.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of CreateLogic calls. Its only member
    /// is the id-to-class table in CreateLogic.
    /// </summary>
    public class abschnitt_10 : LogicAssemblyBase
    {
        /// <summary>
        /// Matching uses string equality on the whole id, so it is case-sensitive. A trailing space
        /// or a typo falls to default and yields null, and a null instanceId reaches default as
        /// well. Each successful call builds a fresh object with its parameterless constructor.
        /// Asking twice for items_starter therefore returns two separate instances that share no
        /// state through this method. Null is the only signal this method gives for an unknown id.
        /// </summary>
        public override LogicBase CreateLogic( String instanceId )
        {
            // The C# compiler rejects duplicate case labels, so each id maps to exactly one class.
            // The order of the cases and their grouping by prefix have no effect on the result. A
            // class added to this section needs its own case here; without one, its id returns
            // null.
            switch (instanceId)
            {
                // Most item ids follow items_a10_ then a place, then an object. The place segments
                // eingangsbereich, haupthalle, schatzkammer and wachstube also appear in the scene
                // ids below. The strings are compared whole, so the pattern itself carries no
                // meaning for the lookup.
                case "items_a10_eingangsbereich_ausgang": return new items_a10_eingangsbereich_ausgang ();
                case "items_a10_eingangsbereich_banner": return new items_a10_eingangsbereich_banner ();
                case "items_a10_eingangsbereich_flagge": return new items_a10_eingangsbereich_flagge ();
                case "items_a10_eingangsbereich_haupthalle": return new items_a10_eingangsbereich_haupthalle ();
                case "items_a10_eingangsbereich_lanze": return new items_a10_eingangsbereich_lanze ();
                case "items_a10_eingangsbereich_schatzkammer": return new items_a10_eingangsbereich_schatzkammer ();
                case "items_a10_eingangsbereich_tor_schatzkammer": return new items_a10_eingangsbereich_tor_schatzkammer ();
                case "items_a10_eingangsbereich_tuer_wachstube": return new items_a10_eingangsbereich_tuer_wachstube ();
                case "items_a10_eingangsbereich_vitrine": return new items_a10_eingangsbereich_vitrine ();
                case "items_a10_eingangsbereich_zeitung": return new items_a10_eingangsbereich_zeitung ();
                case "items_a10_haupthalle_ausgang": return new items_a10_haupthalle_ausgang ();
                case "items_a10_haupthalle_dolche": return new items_a10_haupthalle_dolche ();
                case "items_a10_haupthalle_imhotep": return new items_a10_haupthalle_imhotep ();
                case "items_a10_haupthalle_schaukasten": return new items_a10_haupthalle_schaukasten ();
                case "items_a10_haupthalle_steinstatue": return new items_a10_haupthalle_steinstatue ();
                case "items_a10_haupthalle_wuestenglas": return new items_a10_haupthalle_wuestenglas ();
                // items_a10_holzstange has no place segment, and
                // items_a10_museum_aussen_portemonaie uses museum_aussen. These ids must still be
                // written exactly as they stand.
                case "items_a10_holzstange": return new items_a10_holzstange ();
                case "items_a10_museum_aussen_portemonaie": return new items_a10_museum_aussen_portemonaie ();
                case "items_a10_schatzkammer_ausgang": return new items_a10_schatzkammer_ausgang ();
                case "items_a10_schatzkammer_kamera": return new items_a10_schatzkammer_kamera ();
                case "items_a10_schatzkammer_sarkophag": return new items_a10_schatzkammer_sarkophag ();
                case "items_a10_schatzkammer_vitrine": return new items_a10_schatzkammer_vitrine ();
                case "items_a10_schatzkammer_vitrinen_sonstige": return new items_a10_schatzkammer_vitrinen_sonstige ();
                case "items_a10_schatzkammer_vitrine_auge": return new items_a10_schatzkammer_vitrine_auge ();
                case "items_a10_wachstube_ausgang": return new items_a10_wachstube_ausgang ();
                case "items_a10_wachstube_bildschirm": return new items_a10_wachstube_bildschirm ();
                case "items_a10_wachstube_bueroklammer": return new items_a10_wachstube_bueroklammer ();
                case "items_a10_wachstube_kaffeemaschine": return new items_a10_wachstube_kaffeemaschine ();
                case "items_a10_wachstube_schaltkasten": return new items_a10_wachstube_schaltkasten ();
                case "items_a10_wachstube_schluessel": return new items_a10_wachstube_schluessel ();
                case "items_a10_wachstube_telefon": return new items_a10_wachstube_telefon ();
                // items_starter has no a10 segment at all, but it is created the same way as every
                // other id.
                case "items_starter": return new items_starter ();
                // Five scene ids. Each is created on demand like the rest, and nothing here links
                // a scene to the items whose ids share its place segment.
                case "scenes_a10_aussen": return new scenes_a10_aussen ();
                case "scenes_a10_eingangsbereich": return new scenes_a10_eingangsbereich ();
                case "scenes_a10_haupthalle": return new scenes_a10_haupthalle ();
                case "scenes_a10_schatzkammer": return new scenes_a10_schatzkammer ();
                case "scenes_a10_wachstube": return new scenes_a10_wachstube ();
                // Character ids are the characters_ prefix plus a name. Most of these names recur
                // as the second segment of the sequences_ and topics_ ids below, for example
                // direktor in sequences_direktor_talk_mit_2 and
                // topics_direktor_top_a10_direktor_museum.
                case "characters_direktor": return new characters_direktor ();
                case "characters_geiger": return new characters_geiger ();
                case "characters_junge": return new characters_junge ();
                case "characters_ohi": return new characters_ohi ();
                case "characters_pflegerin": return new characters_pflegerin ();
                case "characters_schriftstellerin": return new characters_schriftstellerin ();
                case "characters_wache": return new characters_wache ();
                case "characters_wachmann": return new characters_wachmann ();
                // After sequences_, a sequence id has a character name, an a10 place or item
                // segment, or nothing, as in the two minigame ids at the end. Several share a stem
                // with a topic id plus a _tseq suffix. For example,
                // sequences_direktor_top_a10_direktor_sicherheitssystem_tseq and
                // topics_direktor_top_a10_direktor_sicherheitssystem differ only by the prefix and
                // that suffix.
                case "sequences_a10_aussen_seq_a10_aussen_ankunft": return new sequences_a10_aussen_seq_a10_aussen_ankunft ();
                case "sequences_a10_aussen_seq_a10_aussen_ende_gespraech": return new sequences_a10_aussen_seq_a10_aussen_ende_gespraech ();
                // These three ids differ only in the tail: ankunft_tresor_a, ankunft_tresor_b and
                // eingangsbereich_ankunft_tresor. Each creates its own class, so a caller must
                // pass the exact one it needs.
                case "sequences_a10_eingangsbereich_seq_a10_ankunft_tresor_a": return new sequences_a10_eingangsbereich_seq_a10_ankunft_tresor_a ();
                case "sequences_a10_eingangsbereich_seq_a10_ankunft_tresor_b": return new sequences_a10_eingangsbereich_seq_a10_ankunft_tresor_b ();
                case "sequences_a10_eingangsbereich_seq_a10_eingangsbereich_ankunft_tresor": return new sequences_a10_eingangsbereich_seq_a10_eingangsbereich_ankunft_tresor ();
                case "sequences_a10_eingangsbereich_tor_schatzkammer_used_mit_fahnenstange_1": return new sequences_a10_eingangsbereich_tor_schatzkammer_used_mit_fahnenstange_1 ();
                case "sequences_a10_haupthalle_schaukasten_take_1": return new sequences_a10_haupthalle_schaukasten_take_1 ();
                case "sequences_a10_haupthalle_schaukasten_used_mit_bueroklammer": return new sequences_a10_haupthalle_schaukasten_used_mit_bueroklammer ();
                case "sequences_a10_haupthalle_schaukasten_used_mit_schluessel": return new sequences_a10_haupthalle_schaukasten_used_mit_schluessel ();
                // Several sequence ids combine an item id stem with take, leave, ex or used_mit
                // and a number, for example sequences_a10_holzstange_take_1 beside
                // items_a10_holzstange. The number is part of the id and must match.
                case "sequences_a10_holzstange_take_1": return new sequences_a10_holzstange_take_1 ();
                case "sequences_a10_schatzkammer_ausgang_leave_1": return new sequences_a10_schatzkammer_ausgang_leave_1 ();
                case "sequences_a10_wachstube_ausgang_leave_1": return new sequences_a10_wachstube_ausgang_leave_1 ();
                case "sequences_a10_wachstube_bildschirm_ex_2": return new sequences_a10_wachstube_bildschirm_ex_2 ();
                case "sequences_a10_wachstube_bueroklammer_ex_1": return new sequences_a10_wachstube_bueroklammer_ex_1 ();
                case "sequences_a10_wachstube_schaltkasten_used_mit_bueroklammer_1": return new sequences_a10_wachstube_schaltkasten_used_mit_bueroklammer_1 ();
                // Talk sequences are numbered per character, and not every number is present.
                // direktor has talk_mit_2 and talk_mit_3, so
                // CreateLogic("sequences_direktor_talk_mit_1") goes to default and returns null.
                case "sequences_direktor_talk_mit_2": return new sequences_direktor_talk_mit_2 ();
                case "sequences_direktor_talk_mit_3": return new sequences_direktor_talk_mit_3 ();
                case "sequences_direktor_top_a10_direktor_sicherheitssystem_tseq": return new sequences_direktor_top_a10_direktor_sicherheitssystem_tseq ();
                case "sequences_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig_tseq": return new sequences_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig_tseq ();
                case "sequences_direktor_top_a10_direktor_verabschieden_schatzkammer_tseq": return new sequences_direktor_top_a10_direktor_verabschieden_schatzkammer_tseq ();
                case "sequences_direktor_top_a10_direktor_verabschieden_tseq": return new sequences_direktor_top_a10_direktor_verabschieden_tseq ();
                case "sequences_geiger_talk_mit_1": return new sequences_geiger_talk_mit_1 ();
                case "sequences_geiger_talk_mit_2": return new sequences_geiger_talk_mit_2 ();
                case "sequences_geiger_talk_mit_3": return new sequences_geiger_talk_mit_3 ();
                case "sequences_geiger_top_a10_geiger_mordverdacht_tseq": return new sequences_geiger_top_a10_geiger_mordverdacht_tseq ();
                case "sequences_geiger_top_a10_geiger_verabschieden_tseq": return new sequences_geiger_top_a10_geiger_verabschieden_tseq ();
                case "sequences_junge_talk_mit_1": return new sequences_junge_talk_mit_1 ();
                case "sequences_junge_top_a10_junge_nil_a_nicht_recht_tseq": return new sequences_junge_top_a10_junge_nil_a_nicht_recht_tseq ();
                case "sequences_junge_top_a10_junge_nil_b_an_sie_gedacht_tseq": return new sequences_junge_top_a10_junge_nil_b_an_sie_gedacht_tseq ();
                case "sequences_pflegerin_seq_a10_eingangsbereich_tor_wird_aufgehebelt": return new sequences_pflegerin_seq_a10_eingangsbereich_tor_wird_aufgehebelt ();
                case "sequences_pflegerin_seq_a10_eingangsbereich_ueberfall": return new sequences_pflegerin_seq_a10_eingangsbereich_ueberfall ();
                case "sequences_pflegerin_talk_mit_1": return new sequences_pflegerin_talk_mit_1 ();
                case "sequences_pflegerin_talk_mit_2": return new sequences_pflegerin_talk_mit_2 ();
                case "sequences_pflegerin_top_a10_pflegerin_verabschieden_tseq": return new sequences_pflegerin_top_a10_pflegerin_verabschieden_tseq ();
                case "sequences_schriftstellerin_talk_mit_1": return new sequences_schriftstellerin_talk_mit_1 ();
                case "sequences_schriftstellerin_talk_mit_2": return new sequences_schriftstellerin_talk_mit_2 ();
                case "sequences_schriftstellerin_top_a10_schriftstellerin_ihr_sohn_tseq": return new sequences_schriftstellerin_top_a10_schriftstellerin_ihr_sohn_tseq ();
                case "sequences_schriftstellerin_top_a10_schriftstellerin_verabschieden_tseq": return new sequences_schriftstellerin_top_a10_schriftstellerin_verabschieden_tseq ();
                // These ids use the wache segment, not wachmann. characters_wache and
                // characters_wachmann are distinct cases.
                case "sequences_wache_ex_1": return new sequences_wache_ex_1 ();
                case "sequences_wache_ex_2": return new sequences_wache_ex_2 ();
                case "sequences_wache_ex_3": return new sequences_wache_ex_3 ();
                case "sequences_wachmann_seq_a10_wachstube_betreten_erstmalig": return new sequences_wachmann_seq_a10_wachstube_betreten_erstmalig ();
                // These two ids have an empty segment between sequences and _seq, which gives a
                // double underscore that must be kept.
                // sequences_seq_minigame_schaltkasten_gewonnen with a single underscore would
                // return null.
                case "sequences__seq_minigame_schaltkasten_gewonnen": return new sequences__seq_minigame_schaltkasten_gewonnen ();
                case "sequences__seq_minigame_schaltkasten_verloren": return new sequences__seq_minigame_schaltkasten_verloren ();
                // Topic ids follow topics_, a character, _top_a10_, the same character again, then
                // a subject, for example topics_geiger_top_a10_geiger_kairo. Some topics come in
                // plain, erstmalig, schatzkammer and schatzkammer_erstmalig variants, and each
                // variant is a separate class with its own id.
                case "topics_direktor_top_a10_direktor_alarmsystem": return new topics_direktor_top_a10_direktor_alarmsystem ();
                case "topics_direktor_top_a10_direktor_diebstahl_des_auges": return new topics_direktor_top_a10_direktor_diebstahl_des_auges ();
                case "topics_direktor_top_a10_direktor_inspektor": return new topics_direktor_top_a10_direktor_inspektor ();
                case "topics_direktor_top_a10_direktor_museum": return new topics_direktor_top_a10_direktor_museum ();
                case "topics_direktor_top_a10_direktor_sicherheitssystem": return new topics_direktor_top_a10_direktor_sicherheitssystem ();
                case "topics_direktor_top_a10_direktor_verabschieden": return new topics_direktor_top_a10_direktor_verabschieden ();
                case "topics_direktor_top_a10_direktor_verabschieden_erstmalig": return new topics_direktor_top_a10_direktor_verabschieden_erstmalig ();
                case "topics_direktor_top_a10_direktor_verabschieden_schatzkammer": return new topics_direktor_top_a10_direktor_verabschieden_schatzkammer ();
                case "topics_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig": return new topics_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig ();
                case "topics_direktor_top_a10_direktor_zeitungen": return new topics_direktor_top_a10_direktor_zeitungen ();
                case "topics_geiger_top_a10_geiger_kairo": return new topics_geiger_top_a10_geiger_kairo ();
                case "topics_geiger_top_a10_geiger_mordverdacht": return new topics_geiger_top_a10_geiger_mordverdacht ();
                case "topics_geiger_top_a10_geiger_museumsgaeste": return new topics_geiger_top_a10_geiger_museumsgaeste ();
                case "topics_geiger_top_a10_geiger_verabschieden": return new topics_geiger_top_a10_geiger_verabschieden ();
                // The junge topics include the pairs glauben_ja and glauben_nein, and
                // nil_a_nicht_recht and nil_b_an_sie_gedacht. Both nil topics also have matching
                // _tseq sequence ids above.
                case "topics_junge_top_a10_junge_glauben_ja": return new topics_junge_top_a10_junge_glauben_ja ();
                case "topics_junge_top_a10_junge_glauben_nein": return new topics_junge_top_a10_junge_glauben_nein ();
                case "topics_junge_top_a10_junge_nilkreuzfahrt": return new topics_junge_top_a10_junge_nilkreuzfahrt ();
                case "topics_junge_top_a10_junge_nil_a_nicht_recht": return new topics_junge_top_a10_junge_nil_a_nicht_recht ();
                case "topics_junge_top_a10_junge_nil_b_an_sie_gedacht": return new topics_junge_top_a10_junge_nil_b_an_sie_gedacht ();
                case "topics_junge_top_a10_junge_statue": return new topics_junge_top_a10_junge_statue ();
                case "topics_pflegerin_top_a10_pflegerin_archaeologe": return new topics_pflegerin_top_a10_pflegerin_archaeologe ();
                case "topics_pflegerin_top_a10_pflegerin_besucher": return new topics_pflegerin_top_a10_pflegerin_besucher ();
                case "topics_pflegerin_top_a10_pflegerin_kreuzfahrt": return new topics_pflegerin_top_a10_pflegerin_kreuzfahrt ();
                case "topics_pflegerin_top_a10_pflegerin_verabschieden": return new topics_pflegerin_top_a10_pflegerin_verabschieden ();
                case "topics_schriftstellerin_top_a10_schriftstellerin_ausstellung": return new topics_schriftstellerin_top_a10_schriftstellerin_ausstellung ();
                case "topics_schriftstellerin_top_a10_schriftstellerin_der_rabe": return new topics_schriftstellerin_top_a10_schriftstellerin_der_rabe ();
                case "topics_schriftstellerin_top_a10_schriftstellerin_doktor_gebhardt": return new topics_schriftstellerin_top_a10_schriftstellerin_doktor_gebhardt ();
                case "topics_schriftstellerin_top_a10_schriftstellerin_erfolgreiches_leben": return new topics_schriftstellerin_top_a10_schriftstellerin_erfolgreiches_leben ();
                case "topics_schriftstellerin_top_a10_schriftstellerin_ihr_sohn": return new topics_schriftstellerin_top_a10_schriftstellerin_ihr_sohn ();
                case "topics_schriftstellerin_top_a10_schriftstellerin_mordermittlungen": return new topics_schriftstellerin_top_a10_schriftstellerin_mordermittlungen ();
                case "topics_schriftstellerin_top_a10_schriftstellerin_verabschieden": return new topics_schriftstellerin_top_a10_schriftstellerin_verabschieden ();
                case "topics_schriftstellerin_top_a10_schriftstellerin_verabschieden_erstmalig": return new topics_schriftstellerin_top_a10_schriftstellerin_verabschieden_erstmalig ();
                // In this table wachmann has topic ids and one seq_ sequence id, but no talk_mit
                // sequence.
                case "topics_wachmann_top_a10_wachmann_ermittler": return new topics_wachmann_top_a10_wachmann_ermittler ();
                case "topics_wachmann_top_a10_wachmann_schatzkammer": return new topics_wachmann_top_a10_wachmann_schatzkammer ();
                case "topics_wachmann_top_a10_wachmann_verabschieden": return new topics_wachmann_top_a10_wachmann_verabschieden ();
                case "topics_wachmann_top_a10_wachmann_wache": return new topics_wachmann_top_a10_wachmann_wache ();
                case "topics_wachmann_top_a10_wachmann_waffe": return new topics_wachmann_top_a10_wachmann_waffe ();
                case "topics_wachmann_top_a10_wachmann_was_tut_er_hier": return new topics_wachmann_top_a10_wachmann_was_tut_er_hier ();
                // tasks_mg_schloss_schaltkasten shares schaltkasten with
                // items_a10_wachstube_schaltkasten and the minigame sequence ids. Nothing in this
                // method connects them beyond the names.
                case "tasks_abschnitt_10": return new tasks_abschnitt_10 ();
                case "tasks_mg_schloss_schaltkasten": return new tasks_mg_schloss_schaltkasten ();
                // Classes with these names are also declared in Generated.abschnitt_09. C#
                // resolves these simple names starting in Generated.abschnitt_10, so a class of
                // that name there takes precedence over any other.
                case "tasks_persistent_01": return new tasks_persistent_01 ();
                case "tasks_persistent_07": return new tasks_persistent_07 ();
                case "tasks_persistent_08": return new tasks_persistent_08 ();
                case "tasks_persistent_10": return new tasks_persistent_10 ();
                // Reached for any unmatched id, including null and the empty string. Because it
                // returns null rather than throwing, the caller has to tell an unknown id apart.
                default: return null;
            }
        }
    }
}
