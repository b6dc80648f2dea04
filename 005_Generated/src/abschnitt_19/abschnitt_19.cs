/*
 * Builds the logic object for an instance id in this section. CreateLogic switches on the exact id
 * string and returns a new instance of the class with that same name, or null when no case
 * matches. The ids form groups for items, scenes, characters, sequences, topics and tasks. They
 * are the same strings the logic classes pass to engine calls, such as the scene names in
 * GoToScene or the item id tested in a transition condition. Nothing is cached, so each call
 * yields a fresh object.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_19
{
/// <summary>
/// Has no fields, so the result of CreateLogic depends only on its argument.
/// </summary>
public class abschnitt_19 : LogicAssemblyBase
{

    /// <summary>
    /// Matching is ordinal and case-sensitive, so different letter case or a trailing space returns
    /// null, and a null instanceId matches no case either. A new logic class needs a case here, or
    /// it is never created. Case labels must be distinct constants, so a duplicated id would not
    /// compile, and the order of the cases has no effect.
    /// </summary>
    public override LogicBase CreateLogic(string instanceId)
    {
        switch(instanceId)
        {
            // The same string is the first argument of that class's interaction calls, so a rename
            // has to change both places.
            case "items_a19_aussen_platz_abfluss":
                return new items_a19_aussen_platz_abfluss();
            // Exit objects for the square; their transition actions switch to scenes_a19_seite and
            // scenes_a19_aussen_tuer, and both of those ids have cases further down.
            case "items_a19_aussen_platz_ausgang_seitenstrasse":
                return new items_a19_aussen_platz_ausgang_seitenstrasse();
            case "items_a19_aussen_platz_ausgang_treppe":
                return new items_a19_aussen_platz_ausgang_treppe();
            case "items_a19_aussen_schild":
                return new items_a19_aussen_schild();
            // The museum door compares eventdata with items_a19_seite_tennisball and switches to
            // scenes_a19_eingangsbereich, and both of those ids also have cases in this switch.
            case "items_a19_aussen_tuer_ausgang_museum":
                return new items_a19_aussen_tuer_ausgang_museum();
            case "items_a19_aussen_tuer_ausgang_treppe":
                return new items_a19_aussen_tuer_ausgang_treppe();
            case "items_a19_aussen_tuer_hund":
                return new items_a19_aussen_tuer_hund();
            case "items_a19_dach_ausgang_rabennest":
                return new items_a19_dach_ausgang_rabennest();
            case "items_a19_dach_ausgang_seite":
                return new items_a19_dach_ausgang_seite();
            case "items_a19_dach_kamin_ausgang_dach":
                return new items_a19_dach_kamin_ausgang_dach();
            case "items_a19_dach_kamin_dreick":
                return new items_a19_dach_kamin_dreick();
            case "items_a19_dach_kamin_falscher_stein":
                return new items_a19_dach_kamin_falscher_stein();
            case "items_a19_dach_kamin_richtiger_stein1":
                return new items_a19_dach_kamin_richtiger_stein1();
            case "items_a19_dach_kamin_richtiger_stein2":
                return new items_a19_dach_kamin_richtiger_stein2();
            case "items_a19_dach_kamin_richtiger_stein3":
                return new items_a19_dach_kamin_richtiger_stein3();
            case "items_a19_dach_oberlicht":
                return new items_a19_dach_oberlicht();
            case "items_a19_dach_schornstein":
                return new items_a19_dach_schornstein();
            case "items_a19_eingangsbereich_ausgang_aussen":
                return new items_a19_eingangsbereich_ausgang_aussen();
            case "items_a19_eingangsbereich_ausgang_haupthalle":
                return new items_a19_eingangsbereich_ausgang_haupthalle();
            case "items_a19_eingangsbereich_charakter_geiger":
                return new items_a19_eingangsbereich_charakter_geiger();
            case "items_a19_eingangsbereich_charakter_pflegerin":
                return new items_a19_eingangsbereich_charakter_pflegerin();
            case "items_a19_eingangsbereich_schatzkammer":
                return new items_a19_eingangsbereich_schatzkammer();
            case "items_a19_haupthalle_ausgang_eingangsbereich":
                return new items_a19_haupthalle_ausgang_eingangsbereich();
            case "items_a19_haupthalle_charakter_schriftstellerin":
                return new items_a19_haupthalle_charakter_schriftstellerin();
            case "items_a19_haupthalle_plan_des_museums":
                return new items_a19_haupthalle_plan_des_museums();
            case "items_a19_haupthalle_statue_imhotep":
                return new items_a19_haupthalle_statue_imhotep();
            case "items_a19_haupthalle_wand":
                return new items_a19_haupthalle_wand();
            case "items_a19_seite_anhaengerkupplung":
                return new items_a19_seite_anhaengerkupplung();
            case "items_a19_seite_ausgang_aussen":
                return new items_a19_seite_ausgang_aussen();
            // items_a19_seite_draht is the target of SendToAsset and the value checked in the
            // drain's condition, and without this case no logic object for that id would be built
            // here.
            case "items_a19_seite_draht":
                return new items_a19_seite_draht();
            case "items_a19_seite_feuerleiter":
                return new items_a19_seite_feuerleiter();
            case "items_a19_seite_muelltonne":
                return new items_a19_seite_muelltonne();
            case "items_a19_seite_regenschirm":
                return new items_a19_seite_regenschirm();
            // This is the exact string that the museum door's condition compares eventdata
            // against.
            case "items_a19_seite_tennisball":
                return new items_a19_seite_tennisball();
            case "items_a19_seite_transporter":
                return new items_a19_seite_transporter();
            case "items_a19_seite_transportertuer":
                return new items_a19_seite_transportertuer();
            case "items_a19_seite_transporter_ausgang":
                return new items_a19_seite_transporter_ausgang();
            case "items_a19_seite_transporter_autoradio":
                return new items_a19_seite_transporter_autoradio();
            case "items_a19_seite_transporter_handbremse":
                return new items_a19_seite_transporter_handbremse();
            case "items_a19_seite_transporter_latzhose":
                return new items_a19_seite_transporter_latzhose();
            // items_a19_wachstube_klemmbrett shares its stem with tasks_mingame_klemmbrett near
            // the end, but each one is a separate class built from its own id.
            case "items_a19_wachstube_ausgang_eingangshalle":
                return new items_a19_wachstube_ausgang_eingangshalle();
            case "items_a19_wachstube_kaffeemaschine":
                return new items_a19_wachstube_kaffeemaschine();
            case "items_a19_wachstube_klemmbrett":
                return new items_a19_wachstube_klemmbrett();
            case "items_a19_wachstube_schublade":
                return new items_a19_wachstube_schublade();
            // items_starter carries no a19 location part in its id, but this section still builds
            // it.
            case "items_starter":
                return new items_starter();
            // scenes_a19_seite, scenes_a19_aussen_tuer and scenes_a19_eingangsbereich are the
            // targets of GoToScene in the exit and door classes, so those names must match these
            // cases exactly.
            case "scenes_a19_aussen_platz":
                return new scenes_a19_aussen_platz();
            case "scenes_a19_aussen_tuer":
                return new scenes_a19_aussen_tuer();
            case "scenes_a19_eingangsbereich":
                return new scenes_a19_eingangsbereich();
            case "scenes_a19_seite":
                return new scenes_a19_seite();
            case "scenes_a19_wachstube":
                return new scenes_a19_wachstube();
            // Character logic; the butler, frau and wache names recur in the topic and sequence
            // ids below, and araber recurs in two sequence ids.
            case "characters_araber":
                return new characters_araber();
            case "characters_butler":
                return new characters_butler();
            case "characters_frau":
                return new characters_frau();
            case "characters_wache":
                return new characters_wache();
            // Sequence ids repeat an item name after the sequences_ prefix, as
            // sequences_a19_aussen_tuer_ausgang_museum_leave_3 does with
            // items_a19_aussen_tuer_ausgang_museum.
            case "sequences_a19_aussen_platz_seq_a19_aussen_platz_ankunft":
                return new sequences_a19_aussen_platz_seq_a19_aussen_platz_ankunft();
            // Only leave_3 and leave_5 appear here for the museum door, so a sequence name without
            // a case gets null from CreateLogic.
            case "sequences_a19_aussen_tuer_ausgang_museum_leave_3":
                return new sequences_a19_aussen_tuer_ausgang_museum_leave_3();
            case "sequences_a19_aussen_tuer_ausgang_museum_leave_5":
                return new sequences_a19_aussen_tuer_ausgang_museum_leave_5();
            case "sequences_a19_aussen_tuer_ausgang_museum_used_mit_tennisball_2":
                return new sequences_a19_aussen_tuer_ausgang_museum_used_mit_tennisball_2();
            case "sequences_a19_aussen_tuer_ausgang_museum_used_mit_tennisball_3":
                return new sequences_a19_aussen_tuer_ausgang_museum_used_mit_tennisball_3();
            case "sequences_a19_aussen_tuer_seq_a19_aussen_tuer_araber_schluepft_durch_tuer":
                return new sequences_a19_aussen_tuer_seq_a19_aussen_tuer_araber_schluepft_durch_tuer();
            case "sequences_a19_dach_kamin_richtiger_stein1_use_1":
                return new sequences_a19_dach_kamin_richtiger_stein1_use_1();
            case "sequences_a19_dach_kamin_richtiger_stein2_use_1":
                return new sequences_a19_dach_kamin_richtiger_stein2_use_1();
            case "sequences_a19_dach_kamin_richtiger_stein3_use_1":
                return new sequences_a19_dach_kamin_richtiger_stein3_use_1();
            case "sequences_a19_dach_oberlicht_ex_1":
                return new sequences_a19_dach_oberlicht_ex_1();
            case "sequences_a19_dach_schornstein_ex_4":
                return new sequences_a19_dach_schornstein_ex_4();
            case "sequences_a19_eingangsbereich_seq_a19_eingangsbereich_ball_erstmalig":
                return new sequences_a19_eingangsbereich_seq_a19_eingangsbereich_ball_erstmalig();
            case "sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_keine_verkleidung_kein_eintrag":
                return new sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_keine_verkleidung_kein_eintrag();
            case "sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_verkleidung_eintrag":
                return new sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_verkleidung_eintrag();
            case "sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_verkleidung_kein_eintrag":
                return new sequences_a19_eingangsbereich_seq_a19_eingangsbereich_betreten_verkleidung_kein_eintrag();
            case "sequences_a19_haupthalle_statue_imhotep_use_1":
                return new sequences_a19_haupthalle_statue_imhotep_use_1();
            case "sequences_a19_seite_feuerleiter_ex_1a":
                return new sequences_a19_seite_feuerleiter_ex_1a();
            case "sequences_a19_seite_feuerleiter_leave_1":
                return new sequences_a19_seite_feuerleiter_leave_1();
            case "sequences_a19_seite_feuerleiter_use_1":
                return new sequences_a19_seite_feuerleiter_use_1();
            case "sequences_a19_seite_regenschirm_ex_1":
                return new sequences_a19_seite_regenschirm_ex_1();
            case "sequences_a19_seite_seq_a19_aussen_ankunft_araber":
                return new sequences_a19_seite_seq_a19_aussen_ankunft_araber();
            case "sequences_a19_seite_transportertuer_used_mit_draht_2":
                return new sequences_a19_seite_transportertuer_used_mit_draht_2();
            case "sequences_a19_seite_transporter_use_2":
                return new sequences_a19_seite_transporter_use_2();
            case "sequences_a19_seite_transporter_use_3":
                return new sequences_a19_seite_transporter_use_3();
            case "sequences_a19_seite_transporter_use_4":
                return new sequences_a19_seite_transporter_use_4();
            case "sequences_a19_wachstube_seq_a19_wachstube_ankunft":
                return new sequences_a19_wachstube_seq_a19_wachstube_ankunft();
            // Ids ending in _tseq share their stem with a topics_ case below, for example
            // sequences_wache_top_a19_wache_firma_liste_tseq and
            // topics_wache_top_a19_wache_firma_liste. Not every topic has such a sequence; the
            // butler arzt topic, for example, has none.
            case "sequences_butler_top_a19_butler_der_einbruch_tseq":
                return new sequences_butler_top_a19_butler_der_einbruch_tseq();
            case "sequences_butler_top_a19_butler_keller_tseq":
                return new sequences_butler_top_a19_butler_keller_tseq();
            case "sequences_frau_top_a19_frau_butler_tseq":
                return new sequences_frau_top_a19_frau_butler_tseq();
            case "sequences_frau_top_a19_frau_schiff_tseq":
                return new sequences_frau_top_a19_frau_schiff_tseq();
            case "sequences_wache_top_a19_wache_firma_anders_einigen_tseq":
                return new sequences_wache_top_a19_wache_firma_anders_einigen_tseq();
            case "sequences_wache_top_a19_wache_firma_liste_tseq":
                return new sequences_wache_top_a19_wache_firma_liste_tseq();
            case "sequences_wache_top_a19_wache_handwerker_ja_tseq":
                return new sequences_wache_top_a19_wache_handwerker_ja_tseq();
            case "sequences_wache_top_a19_wache_handwerker_nein_tseq":
                return new sequences_wache_top_a19_wache_handwerker_nein_tseq();
            case "sequences_wache_top_a19_wache_verabschieden_tseq":
                return new sequences_wache_top_a19_wache_verabschieden_tseq();
            // Topics are listed per character: five for the butler, four for frau and seven for
            // wache.
            case "topics_butler_top_a19_butler_arzt":
                return new topics_butler_top_a19_butler_arzt();
            case "topics_butler_top_a19_butler_der_einbruch":
                return new topics_butler_top_a19_butler_der_einbruch();
            case "topics_butler_top_a19_butler_keller":
                return new topics_butler_top_a19_butler_keller();
            case "topics_butler_top_a19_butler_mister_x":
                return new topics_butler_top_a19_butler_mister_x();
            case "topics_butler_top_a19_butler_verabschieden":
                return new topics_butler_top_a19_butler_verabschieden();
            case "topics_frau_top_a19_frau_butler":
                return new topics_frau_top_a19_frau_butler();
            case "topics_frau_top_a19_frau_grundriss":
                return new topics_frau_top_a19_frau_grundriss();
            case "topics_frau_top_a19_frau_schiff":
                return new topics_frau_top_a19_frau_schiff();
            case "topics_frau_top_a19_frau_verabschieden":
                return new topics_frau_top_a19_frau_verabschieden();
            case "topics_wache_top_a19_wache_andere_besucher":
                return new topics_wache_top_a19_wache_andere_besucher();
            case "topics_wache_top_a19_wache_bitten":
                return new topics_wache_top_a19_wache_bitten();
            case "topics_wache_top_a19_wache_firma_anders_einigen":
                return new topics_wache_top_a19_wache_firma_anders_einigen();
            case "topics_wache_top_a19_wache_firma_liste":
                return new topics_wache_top_a19_wache_firma_liste();
            case "topics_wache_top_a19_wache_handwerker_ja":
                return new topics_wache_top_a19_wache_handwerker_ja();
            case "topics_wache_top_a19_wache_handwerker_nein":
                return new topics_wache_top_a19_wache_handwerker_nein();
            case "topics_wache_top_a19_wache_verabschieden":
                return new topics_wache_top_a19_wache_verabschieden();
            // Task objects come last; the persistent tasks here are numbered 01, 07, 08 and 10
            // only.
            case "tasks_kombination":
                return new tasks_kombination();
            case "tasks_mingame_klemmbrett":
                return new tasks_mingame_klemmbrett();
            case "tasks_process":
                return new tasks_process();
            case "tasks_persistent_01":
                return new tasks_persistent_01();
            // Name lookup from this namespace searches Generated.abschnitt_19, then Generated,
            // then the global namespace, but not Generated.abschnitt_18. These cases therefore
            // build the classes of these names found along that path, not the abschnitt_18 types
            // with the same names.
            case "tasks_persistent_07":
                return new tasks_persistent_07();
            case "tasks_persistent_08":
                return new tasks_persistent_08();
            case "tasks_persistent_10":
                return new tasks_persistent_10();
        }
        // Reached for any id without a case, including null; the caller then gets no logic object
        // rather than an exception.
        return null;
    }
}
} // namespace Generated.abschnitt_19
