/*
 * Maps string ids to newly created logic objects for one chapter's elements, through a single
 * override of the base class's CreateLogic. A caller holding this as a
 * GalsaNia.CSharpDataBinding.LogicAssemblyBase passes an id. The method compares it literally
 * against a fixed table of case labels and constructs the class named after that id, or returns
 * null when nothing matches. The class keeps no fields and no cache, so calls are independent and
 * may come in any order, and each successful call yields a fresh object. Every id in the table
 * begins with one of the prefixes items_, scenes_, characters_, sequences_, topics_ or tasks_.
 */
namespace Generated.abschnitt_01
{
    using System;
    
    
    /// <summary>
    /// Per-chapter logic assembly. Its only job is to turn the string ids of this chapter's
    /// elements into logic objects. Every class created below must be assignable to
    /// GalsaNia.CSharpDataBinding.LogicBase, or the returns do not compile.
    /// </summary>
    public class abschnitt_01 : GalsaNia.CSharpDataBinding.LogicAssemblyBase
    {
        /// <summary>
        /// Takes no arguments and does nothing beyond the explicit base() call, which is what C#
        /// would insert on its own. The class declares no fields, so a new instance has no state of
        /// its own to set up and is ready for CreateLogic at once.
        /// </summary>
        public abschnitt_01() : 
                base()
        {
        }

        /// <summary>
        /// Overrides the base class's member, so calls made through a LogicAssemblyBase reference
        /// reach this switch by virtual dispatch. The result depends only on instanceId: no field
        /// and no earlier call affects it. A non-null result is a new object created on that call.
        /// Asking twice for items_a01_bombe gives two separate instances, so a caller that needs
        /// one shared object must keep the first result itself.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.LogicBase CreateLogic(string instanceId)
        {
            // Copies the reference into a local of type String, the System name for string, with
            // no trimming, lower-casing or other change. The cases see exactly what the caller
            // passed, so " items_starter" with a leading space or "Items_starter" with a capital
            // falls through to the null return.
            String id = instanceId;
            // A C# switch on a string compares by ordinal, case-sensitive equality with each
            // constant label. A null id matches no label and reaches the null return rather than
            // throwing. The language forbids duplicate labels, so each id maps to at most one
            // class, and the order of the cases has no effect on which one is chosen. A new entry
            // can go anywhere in the list as long as its string is unique. The parentheses around
            // each label only group the constant and change nothing.
            switch (id)
            {
                // Each case pairs a string with a class whose name is spelled the same. Only the
                // class name is checked at build time: a misspelt class fails to compile, while a
                // misspelt string compiles and makes that element's id return null. When renaming
                // an element, change both halves of the pair together.
                case ("items_a01_bombe"):
                    // Every case ends in its own return, so control never reaches the next label,
                    // and nothing after the switch runs for a matched id.
                    return new items_a01_bombe();
                // Several ids here share the prefix items_a01_brieftasche_, but matching uses the
                // whole string only. Passing items_a01_brieftasche by itself, or a longer id such
                // as items_a01_brieftasche_foto_2, matches none of these labels and yields null.
                // There is no prefix or wildcard lookup.
                case ("items_a01_brieftasche_ausgang"):
                    return new items_a01_brieftasche_ausgang();
                case ("items_a01_brieftasche_briefe"):
                    return new items_a01_brieftasche_briefe();
                case ("items_a01_brieftasche_foto"):
                    return new items_a01_brieftasche_foto();
                case ("items_a01_brieftasche_geldscheine"):
                    return new items_a01_brieftasche_geldscheine();
                case ("items_a01_grossraumwagon_aushang"):
                    return new items_a01_grossraumwagon_aushang();
                case ("items_a01_grossraumwagon_brieftasche"):
                    return new items_a01_grossraumwagon_brieftasche();
                case ("items_a01_grossraumwagon_fenster"):
                    return new items_a01_grossraumwagon_fenster();
                case ("items_a01_grossraumwagon_geige"):
                    return new items_a01_grossraumwagon_geige();
                case ("items_a01_grossraumwagon_geigenkoffer"):
                    return new items_a01_grossraumwagon_geigenkoffer();
                case ("items_a01_grossraumwagon_herztabletten"):
                    return new items_a01_grossraumwagon_herztabletten();
                case ("items_a01_grossraumwagon_krimi"):
                    return new items_a01_grossraumwagon_krimi();
                case ("items_a01_grossraumwagon_pistole"):
                    return new items_a01_grossraumwagon_pistole();
                case ("items_a01_grossraumwagon_portemonnaie"):
                    return new items_a01_grossraumwagon_portemonnaie();
                // Long ids like this one must be reproduced in full, including every underscore.
                // The comparison covers the whole string, so a single missing character, for
                // example items_a01_grossraumwagon_schloss_kabine_archaeolog without the final e,
                // leads to the null return.
                case ("items_a01_grossraumwagon_schloss_kabine_archaeologe"):
                    return new items_a01_grossraumwagon_schloss_kabine_archaeologe();
                case ("items_a01_grossraumwagon_tuer_zum_salonwagen"):
                    return new items_a01_grossraumwagon_tuer_zum_salonwagen();
                case ("items_a01_grossraumwagon_tuer_zum_tender"):
                    return new items_a01_grossraumwagon_tuer_zum_tender();
                case ("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe"):
                    return new items_a01_grossraumwagon_tuer_zur_kabine_archaeologe();
                case ("items_a01_grossraumwagon_tuer_zur_kabine_baronin"):
                    return new items_a01_grossraumwagon_tuer_zur_kabine_baronin();
                case ("items_a01_kabine_archaeologe_fenster"):
                    return new items_a01_kabine_archaeologe_fenster();
                case ("items_a01_kabine_archaeologe_flaschen_und_buecher"):
                    return new items_a01_kabine_archaeologe_flaschen_und_buecher();
                case ("items_a01_kabine_archaeologe_kabinentuer"):
                    return new items_a01_kabine_archaeologe_kabinentuer();
                case ("items_a01_kabine_archaeologe_knopf"):
                    return new items_a01_kabine_archaeologe_knopf();
                case ("items_a01_kabine_archaeologe_schreibzeug"):
                    return new items_a01_kabine_archaeologe_schreibzeug();
                case ("items_a01_kabine_archaeologe_tasche"):
                    return new items_a01_kabine_archaeologe_tasche();
                case ("items_a01_kabine_archaeologe_waschschrank"):
                    return new items_a01_kabine_archaeologe_waschschrank();
                // The items_a01_salonwagen_ entries are in alphabetical order, from bleistift to
                // zeitung. Keeping that order helps spot a missing or doubled id by eye, but the
                // order plays no part in the lookup.
                case ("items_a01_salonwagen_bleistift"):
                    return new items_a01_salonwagen_bleistift();
                case ("items_a01_salonwagen_bonbonschale"):
                    return new items_a01_salonwagen_bonbonschale();
                case ("items_a01_salonwagen_graphitpulver"):
                    return new items_a01_salonwagen_graphitpulver();
                case ("items_a01_salonwagen_haarnadel"):
                    return new items_a01_salonwagen_haarnadel();
                case ("items_a01_salonwagen_karamellbonbons"):
                    return new items_a01_salonwagen_karamellbonbons();
                case ("items_a01_salonwagen_radio"):
                    return new items_a01_salonwagen_radio();
                case ("items_a01_salonwagen_schere"):
                    return new items_a01_salonwagen_schere();
                case ("items_a01_salonwagen_schluessel"):
                    return new items_a01_salonwagen_schluessel();
                case ("items_a01_salonwagen_schublade"):
                    return new items_a01_salonwagen_schublade();
                case ("items_a01_salonwagen_tuer_zum_grossraumwagon"):
                    return new items_a01_salonwagen_tuer_zum_grossraumwagon();
                case ("items_a01_salonwagen_tuer_zum_uebergang"):
                    return new items_a01_salonwagen_tuer_zum_uebergang();
                case ("items_a01_salonwagen_zahnstocher"):
                    return new items_a01_salonwagen_zahnstocher();
                case ("items_a01_salonwagen_zahnstocherglas"):
                    return new items_a01_salonwagen_zahnstocherglas();
                case ("items_a01_salonwagen_zeitung"):
                    return new items_a01_salonwagen_zeitung();
                // This id and items_a01_salonwagen_tuer_zum_uebergang above are different strings
                // and build different classes. Ids that contain the same pair of words in another
                // order are never treated as the same element.
                case ("items_a01_uebergang_holzpistole"):
                    return new items_a01_uebergang_holzpistole();
                case ("items_a01_uebergang_leiter"):
                    return new items_a01_uebergang_leiter();
                case ("items_a01_uebergang_tuer_zum_salonwagen"):
                    return new items_a01_uebergang_tuer_zum_salonwagen();
                case ("items_a01_uebergang_tuer_zum_transportwagon"):
                    return new items_a01_uebergang_tuer_zum_transportwagon();
                case ("items_a01_uebergang_werkzeugkasten"):
                    return new items_a01_uebergang_werkzeugkasten();
                case ("items_a01_uebergang_zange"):
                    return new items_a01_uebergang_zange();
                // The items_a01_zeitung_ entries are separate from items_a01_salonwagen_zeitung
                // above. The shared word zeitung does not link them; only the exact id decides
                // which class is created.
                case ("items_a01_zeitung_artikel_cleopatra"):
                    return new items_a01_zeitung_artikel_cleopatra();
                case ("items_a01_zeitung_artikel_formel1"):
                    return new items_a01_zeitung_artikel_formel1();
                case ("items_a01_zeitung_ausgang"):
                    return new items_a01_zeitung_ausgang();
                case ("items_a01_zeitung_diebstahl_in_london"):
                    return new items_a01_zeitung_diebstahl_in_london();
                case ("items_a01_zeitung_werbung"):
                    return new items_a01_zeitung_werbung();
                // These three item ids have no a01_ segment after the prefix and are matched like
                // all the rest. A caller must not insert a01_ into them: items_a01_starter is not
                // a label here and returns null.
                case ("items_hinterdiebar"):
                    return new items_hinterdiebar();
                case ("items_starter"):
                    return new items_starter();
                case ("items_verlassediebar"):
                    return new items_verlassediebar();
                // The scenes_ ids reuse words that also appear in item ids. For instance,
                // scenes_a01_brieftasche and items_a01_grossraumwagon_brieftasche are distinct
                // labels that create objects of distinct classes, so the prefix is part of the key
                // and cannot be dropped.
                case ("scenes_a01_brieftasche"):
                    return new scenes_a01_brieftasche();
                case ("scenes_a01_grossraumwagon"):
                    return new scenes_a01_grossraumwagon();
                case ("scenes_a01_kabine_archaeologe"):
                    return new scenes_a01_kabine_archaeologe();
                case ("scenes_a01_salonwagen"):
                    return new scenes_a01_salonwagen();
                case ("scenes_a01_transportwagon"):
                    return new scenes_a01_transportwagon();
                case ("scenes_a01_uebergang"):
                    return new scenes_a01_uebergang();
                case ("scenes_a01_zeitung"):
                    return new scenes_a01_zeitung();
                // Ten characters_ ids follow, none with an a01_ segment. Like every other entry,
                // each produces a new object per call, so two requests for characters_butler do
                // not return the same instance.
                case ("characters_archaeologe"):
                    return new characters_archaeologe();
                case ("characters_arzt"):
                    return new characters_arzt();
                case ("characters_baronin"):
                    return new characters_baronin();
                case ("characters_butler"):
                    return new characters_butler();
                case ("characters_ermittler"):
                    return new characters_ermittler();
                case ("characters_geiger"):
                    return new characters_geiger();
                case ("characters_junge"):
                    return new characters_junge();
                // This id is spelled ohi, while several sequences_ ids below contain oehi and one
                // contains ohi. Matching is literal, so each id is found only in the exact form
                // written in its own label.
                case ("characters_ohi"):
                    return new characters_ohi();
                case ("characters_pflegerin"):
                    return new characters_pflegerin();
                case ("characters_schriftstellerin"):
                    return new characters_schriftstellerin();
                // Many sequences_ ids end in _tseq and equal a topics_ id further down with that
                // suffix removed, as with
                // topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen for this one. The
                // switch neither uses nor checks this pairing. Each id is looked up on its own,
                // and adding one of the two does not make the other resolvable.
                case ("sequences_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen_tseq();
                case ("sequences_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum_tseq();
                case ("sequences_a01_archaeologe_top_a01_archaeologe_ermittler_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_ermittler_tseq();
                case ("sequences_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun_tseq();
                case ("sequences_a01_archaeologe_top_a01_archaeologe_herrlicher_zug_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_herrlicher_zug_tseq();
                case ("sequences_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende_tseq();
                case ("sequences_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung_tseq();
                case ("sequences_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet_tseq();
                case ("sequences_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er_tseq"):
                    return new sequences_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er_tseq();
                // Numeric endings such as ex_2, ex_4 or use_03 are plain characters of the id, not
                // numbers to be parsed. Because use_03 and use_3 are different strings,
                // sequences_a01_grossraumwagon_brieftasche_use_3 returns null even though use_03
                // exists. Meanwhile sequences_a01_grossraumwagon_fenster_use_3 below matches only
                // without a leading zero.
                case ("sequences_a01_brieftasche_foto_ex_2"):
                    return new sequences_a01_brieftasche_foto_ex_2();
                case ("sequences_a01_grossraumwagon_brieftasche_ex_3"):
                    return new sequences_a01_grossraumwagon_brieftasche_ex_3();
                case ("sequences_a01_grossraumwagon_brieftasche_ex_4"):
                    return new sequences_a01_grossraumwagon_brieftasche_ex_4();
                case ("sequences_a01_grossraumwagon_brieftasche_use_03"):
                    return new sequences_a01_grossraumwagon_brieftasche_use_03();
                case ("sequences_a01_grossraumwagon_fenster_used_mit_zahnstocher_1"):
                    return new sequences_a01_grossraumwagon_fenster_used_mit_zahnstocher_1();
                case ("sequences_a01_grossraumwagon_fenster_use_3"):
                    return new sequences_a01_grossraumwagon_fenster_use_3();
                case ("sequences_a01_grossraumwagon_geigenkoffer_use_1"):
                    return new sequences_a01_grossraumwagon_geigenkoffer_use_1();
                case ("sequences_a01_grossraumwagon_geigenkoffer_use_2"):
                    return new sequences_a01_grossraumwagon_geigenkoffer_use_2();
                case ("sequences_a01_grossraumwagon_krimi_ex_1"):
                    return new sequences_a01_grossraumwagon_krimi_ex_1();
                case ("sequences_a01_grossraumwagon_schloss_kabine_archaeologe_ex_1"):
                    return new sequences_a01_grossraumwagon_schloss_kabine_archaeologe_ex_1();
                // The used_mit_ ids are distinct from the use_ ids for the same element. This one
                // and sequences_a01_grossraumwagon_schloss_kabine_archaeologe_use_2 are separate
                // labels for separate classes, and neither is found by asking for the other.
                case ("sequences_a01_grossraumwagon_schloss_kabine_archaeologe_used_mit_zange"):
                    return new sequences_a01_grossraumwagon_schloss_kabine_archaeologe_used_mit_zange();
                case ("sequences_a01_grossraumwagon_schloss_kabine_archaeologe_use_2"):
                    return new sequences_a01_grossraumwagon_schloss_kabine_archaeologe_use_2();
                case ("sequences_a01_grossraumwagon_tuer_zum_salonwagen_leave_1"):
                    return new sequences_a01_grossraumwagon_tuer_zum_salonwagen_leave_1();
                case ("sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_ex_1b"):
                    return new sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_ex_1b();
                case ("sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_used_mit_zange"):
                    return new sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_used_mit_zange();
                case ("sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_use_1"):
                    return new sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_use_1();
                case ("sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_1"):
                    return new sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_1();
                case ("sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_4"):
                    return new sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_4();
                case ("sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_6"):
                    return new sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_6();
                case ("sequences_a01_kabine_archaeologe_fenster_used_mit_graphitpulver"):
                    return new sequences_a01_kabine_archaeologe_fenster_used_mit_graphitpulver();
                case ("sequences_a01_salonwagen_bonbonschale_take_1"):
                    return new sequences_a01_salonwagen_bonbonschale_take_1();
                case ("sequences_a01_salonwagen_schere_used_mit_bleistift_1"):
                    return new sequences_a01_salonwagen_schere_used_mit_bleistift_1();
                case ("sequences_a01_salonwagen_schublade_ex_4"):
                    return new sequences_a01_salonwagen_schublade_ex_4();
                case ("sequences_a01_salonwagen_schublade_use_1"):
                    return new sequences_a01_salonwagen_schublade_use_1();
                case ("sequences_a01_salonwagen_zahnstocherglas_take_1"):
                    return new sequences_a01_salonwagen_zahnstocherglas_take_1();
                case ("sequences_a01_salonwagen_zeitung_ex_1"):
                    return new sequences_a01_salonwagen_zeitung_ex_1();
                case ("sequences_a01_uebergang_seq_zeitung_lesen"):
                    return new sequences_a01_uebergang_seq_zeitung_lesen();
                case ("sequences_a01_uebergang_tuer_zum_transportwagon_leave_2"):
                    return new sequences_a01_uebergang_tuer_zum_transportwagon_leave_2();
                case ("sequences_a01_uebergang_tuer_zum_transportwagon_leave_3"):
                    return new sequences_a01_uebergang_tuer_zum_transportwagon_leave_3();
                case ("sequences_a01_uebergang_werkzeugkasten_used_mit_schluessel"):
                    return new sequences_a01_uebergang_werkzeugkasten_used_mit_schluessel();
                case ("sequences_a01_uebergang_werkzeugkasten_use_1"):
                    return new sequences_a01_uebergang_werkzeugkasten_use_1();
                case ("sequences_a01_zeitung_ausgang_leave_1"):
                    return new sequences_a01_zeitung_ausgang_leave_1();
                case ("sequences_a01_zeitung_diebstahl_in_london_ex_1"):
                    return new sequences_a01_zeitung_diebstahl_in_london_ex_1();
                // These ids put a character word right after sequences_ with no a01_ segment, and
                // their numbers 03, 1 and 4 mix padded and unpadded forms. Each must be requested
                // exactly as written, so sequences_archaeologe_talk_mit_3 gives null.
                case ("sequences_archaeologe_talk_mit_03"):
                    return new sequences_archaeologe_talk_mit_03();
                case ("sequences_archaeologe_talk_mit_1"):
                    return new sequences_archaeologe_talk_mit_1();
                case ("sequences_archaeologe_talk_mit_4"):
                    return new sequences_archaeologe_talk_mit_4();
                case ("sequences_archaeologe_top_a01_archaeologe_nichts_tseq"):
                    return new sequences_archaeologe_top_a01_archaeologe_nichts_tseq();
                case ("sequences_archaeologe_top_a01_archaeologe_umsehen_tseq"):
                    return new sequences_archaeologe_top_a01_archaeologe_umsehen_tseq();
                case ("sequences_arzt_top_a01_arzt_auf_wiedersehen_tseq"):
                    return new sequences_arzt_top_a01_arzt_auf_wiedersehen_tseq();
                case ("sequences_arzt_top_a01_arzt_verschwundene_brieftasche_tseq"):
                    return new sequences_arzt_top_a01_arzt_verschwundene_brieftasche_tseq();
                case ("sequences_arzt_top_a01_arzt_warum_traegt_er_handschuhe_tseq"):
                    return new sequences_arzt_top_a01_arzt_warum_traegt_er_handschuhe_tseq();
                case ("sequences_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette_tseq"):
                    return new sequences_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette_tseq();
                case ("sequences_arzt_top_a01_arzt_wo_ist_der_schaffner_tseq"):
                    return new sequences_arzt_top_a01_arzt_wo_ist_der_schaffner_tseq();
                case ("sequences_arzt_top_a01_arzt_zeitung_tseq"):
                    return new sequences_arzt_top_a01_arzt_zeitung_tseq();
                case ("sequences_butler_top_a01_butler_beruf_des_butlers_tseq"):
                    return new sequences_butler_top_a01_butler_beruf_des_butlers_tseq();
                case ("sequences_ermittler_top_a01_ermittler_falle_tseq"):
                    return new sequences_ermittler_top_a01_ermittler_falle_tseq();
                case ("sequences_ermittler_top_a01_ermittler_kabine_archaeologe_geloest_tseq"):
                    return new sequences_ermittler_top_a01_ermittler_kabine_archaeologe_geloest_tseq();
                case ("sequences_ermittler_top_a01_ermittler_verabschieden_erstmalig_tseq"):
                    return new sequences_ermittler_top_a01_ermittler_verabschieden_erstmalig_tseq();
                case ("sequences_ermittler_top_a01_ermittler_verabschieden_tseq"):
                    return new sequences_ermittler_top_a01_ermittler_verabschieden_tseq();
                case ("sequences_ermittler_top_a01_ermittler_verschwundene_brieftasche1_tseq"):
                    return new sequences_ermittler_top_a01_ermittler_verschwundene_brieftasche1_tseq();
                case ("sequences_ermittler_top_a01_ermittler_verschwundene_brieftasche2_tseq"):
                    return new sequences_ermittler_top_a01_ermittler_verschwundene_brieftasche2_tseq();
                // The geiger talk ids end in 6 and 8 with no 7 between them. An id that is not
                // listed simply falls through to the null return, and nothing here derives or
                // fills in neighbouring numbers.
                case ("sequences_geiger_talk_mit_6"):
                    return new sequences_geiger_talk_mit_6();
                case ("sequences_geiger_talk_mit_8"):
                    return new sequences_geiger_talk_mit_8();
                case ("sequences_geiger_top_a01_geiger_brieftasche_gesehen01_tseq"):
                    return new sequences_geiger_top_a01_geiger_brieftasche_gesehen01_tseq();
                case ("sequences_geiger_top_a01_geiger_brieftasche_gesehen02_tseq"):
                    return new sequences_geiger_top_a01_geiger_brieftasche_gesehen02_tseq();
                case ("sequences_geiger_top_a01_geiger_ende_tseq"):
                    return new sequences_geiger_top_a01_geiger_ende_tseq();
                case ("sequences_geiger_top_a01_geiger_ungewoehnliches_gesehen_tseq"):
                    return new sequences_geiger_top_a01_geiger_ungewoehnliches_gesehen_tseq();
                case ("sequences_geiger_top_a01_geiger_wohin_reist_er_tseq"):
                    return new sequences_geiger_top_a01_geiger_wohin_reist_er_tseq();
                // The grossraumwagon, salonwagen and transportwagon sequence ids contain seq_ as
                // an ordinary part of the string. Leaving it out, as in
                // sequences_grossraumwagon_a01_grossraumwagon_butler_verschwindet, gives an
                // unmatched id and null.
                case ("sequences_grossraumwagon_seq_a01_grossraumwagon_butler_verschwindet"):
                    return new sequences_grossraumwagon_seq_a01_grossraumwagon_butler_verschwindet();
                case ("sequences_grossraumwagon_seq_grossraumwagon_oehi_lernt_archaeologen_kennen"):
                    return new sequences_grossraumwagon_seq_grossraumwagon_oehi_lernt_archaeologen_kennen();
                case ("sequences_grossraumwagon_seq_kabine_der_baronin_leave_2"):
                    return new sequences_grossraumwagon_seq_kabine_der_baronin_leave_2();
                case ("sequences_hinterdiebar_leave_1"):
                    return new sequences_hinterdiebar_leave_1();
                case ("sequences_junge_talk_mit_3"):
                    return new sequences_junge_talk_mit_3();
                case ("sequences_junge_top_a01_junge_ablenken_ja_tseq"):
                    return new sequences_junge_top_a01_junge_ablenken_ja_tseq();
                case ("sequences_junge_top_a01_junge_ablenken_nein_tseq"):
                    return new sequences_junge_top_a01_junge_ablenken_nein_tseq();
                case ("sequences_junge_top_a01_junge_machs_gut_tseq"):
                    return new sequences_junge_top_a01_junge_machs_gut_tseq();
                case ("sequences_junge_top_a01_junge_steward_tseq"):
                    return new sequences_junge_top_a01_junge_steward_tseq();
                case ("sequences_junge_top_a01_junge_verschwundene_brieftasche_tseq"):
                    return new sequences_junge_top_a01_junge_verschwundene_brieftasche_tseq();
                case ("sequences_junge_top_a01_junge_was_will_er_mal_werden_tseq"):
                    return new sequences_junge_top_a01_junge_was_will_er_mal_werden_tseq();
                case ("sequences_junge_top_a01_junge_wo_ist_sein_vater_tseq"):
                    return new sequences_junge_top_a01_junge_wo_ist_sein_vater_tseq();
                case ("sequences_junge_top_a01_junge_wo_wohnt_er_tseq"):
                    return new sequences_junge_top_a01_junge_wo_wohnt_er_tseq();
                case ("sequences_junge_used_mit_karamellbonbons"):
                    return new sequences_junge_used_mit_karamellbonbons();
                case ("sequences_kabine_archaeologe_seq_betreten_normal"):
                    return new sequences_kabine_archaeologe_seq_betreten_normal();
                // The ids ending haarnadeln_tseq and haarnadel_zurueck_tseq share most of their
                // text but differ before the suffix. Each resolves only to its own class, and a
                // request with any other ending after haarnadel returns null.
                case ("sequences_pflegerin_top_a01_pflegerin_haarnadeln_tseq"):
                    return new sequences_pflegerin_top_a01_pflegerin_haarnadeln_tseq();
                case ("sequences_pflegerin_top_a01_pflegerin_haarnadel_zurueck_tseq"):
                    return new sequences_pflegerin_top_a01_pflegerin_haarnadel_zurueck_tseq();
                case ("sequences_salonwagen_seq_a01_salonwagen_oehi_wird_von_pflegerin_abgefangen"):
                    return new sequences_salonwagen_seq_a01_salonwagen_oehi_wird_von_pflegerin_abgefangen();
                case ("sequences_salonwagen_seq_ohi_geht_zum_ersten_mal_hinter_die_bar"):
                    return new sequences_salonwagen_seq_ohi_geht_zum_ersten_mal_hinter_die_bar();
                case ("sequences_schriftstellerin_top_a01_schriftstellerin_brieftasche_tseq"):
                    return new sequences_schriftstellerin_top_a01_schriftstellerin_brieftasche_tseq();
                case ("sequences_schriftstellerin_top_a01_schriftstellerin_goodbye_tseq"):
                    return new sequences_schriftstellerin_top_a01_schriftstellerin_goodbye_tseq();
                case ("sequences_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe_tseq"):
                    return new sequences_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe_tseq();
                case ("sequences_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger_tseq"):
                    return new sequences_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger_tseq();
                case ("sequences_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige_tseq"):
                    return new sequences_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige_tseq();
                case ("sequences_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug_tseq"):
                    return new sequences_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug_tseq();
                case ("sequences_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade_tseq"):
                    return new sequences_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade_tseq();
                case ("sequences_schriftstellerin_used_mit_krimi"):
                    return new sequences_schriftstellerin_used_mit_krimi();
                case ("sequences_transportwagon_seq_a01_transportwagon_bombenfund_und_explosion"):
                    return new sequences_transportwagon_seq_a01_transportwagon_bombenfund_und_explosion();
                // This id and the next differ only by the trailing _erstmalig. Both are listed,
                // and each resolves to its own class. The shorter one is not matched as a prefix
                // of the longer, nor the other way round.
                case ("sequences_transportwagon_seq_a01_transportwagon_oehi_betritt_transportwagen"):
                    return new sequences_transportwagon_seq_a01_transportwagon_oehi_betritt_transportwagen();
                case ("sequences_transportwagon_seq_a01_transportwagon_oehi_betritt_transportwagen_erstmalig"):
                    return new sequences_transportwagon_seq_a01_transportwagon_oehi_betritt_transportwagen_erstmalig();
                case ("sequences_verlassediebar_leave_2"):
                    return new sequences_verlassediebar_leave_2();
                // This id has two underscores after sequences, so it begins sequences__top. With a
                // single underscore, sequences_top_a01_butler_goodbye_tseq is a different string
                // and returns null. Its topics_ counterpart further down has the same double
                // underscore.
                case ("sequences__top_a01_butler_goodbye_tseq"):
                    return new sequences__top_a01_butler_goodbye_tseq();
                // The topics_ ids start here. For the archaeologe they mix two forms,
                // topics_a01_archaeologe_top_... and topics_archaeologe_top_... without a01_, and
                // each id has to be used in the form listed.
                case ("topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen();
                case ("topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum();
                case ("topics_a01_archaeologe_top_a01_archaeologe_ermittler"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_ermittler();
                case ("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun();
                case ("topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_herrlicher_zug();
                case ("topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende();
                case ("topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung();
                // Not every topics_ id has a matching sequences_ id ending in _tseq; this one has
                // none, and the lookup works the same either way.
                case ("topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten();
                case ("topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet();
                case ("topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche();
                case ("topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen();
                case ("topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er"):
                    return new topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er();
                case ("topics_archaeologe_top_a01_archaeologe_nichts"):
                    return new topics_archaeologe_top_a01_archaeologe_nichts();
                case ("topics_archaeologe_top_a01_archaeologe_umsehen"):
                    return new topics_archaeologe_top_a01_archaeologe_umsehen();
                case ("topics_arzt_top_a01_arzt_auf_wiedersehen"):
                    return new topics_arzt_top_a01_arzt_auf_wiedersehen();
                case ("topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen"):
                    return new topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen();
                case ("topics_arzt_top_a01_arzt_verschwundene_brieftasche"):
                    return new topics_arzt_top_a01_arzt_verschwundene_brieftasche();
                case ("topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe"):
                    return new topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe();
                case ("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette"):
                    return new topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette();
                case ("topics_arzt_top_a01_arzt_was_neues_zum_raub"):
                    return new topics_arzt_top_a01_arzt_was_neues_zum_raub();
                case ("topics_arzt_top_a01_arzt_wo_ist_der_schaffner"):
                    return new topics_arzt_top_a01_arzt_wo_ist_der_schaffner();
                case ("topics_arzt_top_a01_arzt_zeitung"):
                    return new topics_arzt_top_a01_arzt_zeitung();
                // This baronin id contains einbruch_im_museum, while the archaeologe ids above
                // contain einbruch_im_mueseum. Matching is literal, so each id is found only in
                // its own spelling, and no lookup crosses between the two forms.
                case ("topics_baronin_top_a01_baronin_einbruch_im_museum"):
                    return new topics_baronin_top_a01_baronin_einbruch_im_museum();
                case ("topics_baronin_top_a01_baronin_mitreisende"):
                    return new topics_baronin_top_a01_baronin_mitreisende();
                case ("topics_baronin_top_a01_baronin_verabschiedung"):
                    return new topics_baronin_top_a01_baronin_verabschiedung();
                case ("topics_baronin_top_a01_baronin_zweck_der_reise"):
                    return new topics_baronin_top_a01_baronin_zweck_der_reise();
                case ("topics_butler_top_a01_butler_andere_mitreisende"):
                    return new topics_butler_top_a01_butler_andere_mitreisende();
                case ("topics_butler_top_a01_butler_beruf_des_butlers"):
                    return new topics_butler_top_a01_butler_beruf_des_butlers();
                case ("topics_butler_top_a01_butler_die_baronin"):
                    return new topics_butler_top_a01_butler_die_baronin();
                case ("topics_butler_top_a01_butler_gestohlene_brieftasche"):
                    return new topics_butler_top_a01_butler_gestohlene_brieftasche();
                case ("topics_butler_top_a01_butler_heisst_er_wirklich_james"):
                    return new topics_butler_top_a01_butler_heisst_er_wirklich_james();
                case ("topics_butler_top_a01_butler_verabschieden"):
                    return new topics_butler_top_a01_butler_verabschieden();
                case ("topics_butler_top_a01_butler_wo_sind_sie_eingestiegen"):
                    return new topics_butler_top_a01_butler_wo_sind_sie_eingestiegen();
                case ("topics_ermittler_top_a01_ermittler_constabler"):
                    return new topics_ermittler_top_a01_ermittler_constabler();
                case ("topics_ermittler_top_a01_ermittler_eigene_ermittlungen"):
                    return new topics_ermittler_top_a01_ermittler_eigene_ermittlungen();
                case ("topics_ermittler_top_a01_ermittler_falle"):
                    return new topics_ermittler_top_a01_ermittler_falle();
                case ("topics_ermittler_top_a01_ermittler_kabine_archaeologe"):
                    return new topics_ermittler_top_a01_ermittler_kabine_archaeologe();
                case ("topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest"):
                    return new topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest();
                case ("topics_ermittler_top_a01_ermittler_verabschieden"):
                    return new topics_ermittler_top_a01_ermittler_verabschieden();
                // The id just above is a prefix of this one, but that has no effect on matching.
                // Each is found only by its full string, and passing the shorter id never yields
                // this class.
                case ("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig"):
                    return new topics_ermittler_top_a01_ermittler_verabschieden_erstmalig();
                case ("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche1"):
                    return new topics_ermittler_top_a01_ermittler_verschwundene_brieftasche1();
                case ("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche2"):
                    return new topics_ermittler_top_a01_ermittler_verschwundene_brieftasche2();
                // This id has a double underscore inside it, before der_erbe_des_raben, and
                // matches only when passed with both underscores.
                case ("topics_ermittler_top_a01__der_erbe_des_raben"):
                    return new topics_ermittler_top_a01__der_erbe_des_raben();
                case ("topics_geiger_top_a01_geiger_brieftasche_gesehen01"):
                    return new topics_geiger_top_a01_geiger_brieftasche_gesehen01();
                case ("topics_geiger_top_a01_geiger_brieftasche_gesehen02"):
                    return new topics_geiger_top_a01_geiger_brieftasche_gesehen02();
                case ("topics_geiger_top_a01_geiger_ende"):
                    return new topics_geiger_top_a01_geiger_ende();
                case ("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen"):
                    return new topics_geiger_top_a01_geiger_ungewoehnliches_gesehen();
                case ("topics_geiger_top_a01_geiger_wer_ist_er"):
                    return new topics_geiger_top_a01_geiger_wer_ist_er();
                case ("topics_geiger_top_a01_geiger_wohin_reist_er"):
                    return new topics_geiger_top_a01_geiger_wohin_reist_er();
                case ("topics_junge_top_a01_junge_ablenken_ja"):
                    return new topics_junge_top_a01_junge_ablenken_ja();
                case ("topics_junge_top_a01_junge_ablenken_nein"):
                    return new topics_junge_top_a01_junge_ablenken_nein();
                case ("topics_junge_top_a01_junge_lady_mestmacott"):
                    return new topics_junge_top_a01_junge_lady_mestmacott();
                case ("topics_junge_top_a01_junge_machs_gut"):
                    return new topics_junge_top_a01_junge_machs_gut();
                case ("topics_junge_top_a01_junge_steward"):
                    return new topics_junge_top_a01_junge_steward();
                case ("topics_junge_top_a01_junge_unkooperativer_geiger"):
                    return new topics_junge_top_a01_junge_unkooperativer_geiger();
                case ("topics_junge_top_a01_junge_verschwundene_brieftasche"):
                    return new topics_junge_top_a01_junge_verschwundene_brieftasche();
                case ("topics_junge_top_a01_junge_was_will_er_mal_werden"):
                    return new topics_junge_top_a01_junge_was_will_er_mal_werden();
                case ("topics_junge_top_a01_junge_wo_ist_sein_vater"):
                    return new topics_junge_top_a01_junge_wo_ist_sein_vater();
                case ("topics_junge_top_a01_junge_wo_wohnt_er"):
                    return new topics_junge_top_a01_junge_wo_wohnt_er();
                case ("topics_pflegerin_top_a01_pflegerin_brieftasche"):
                    return new topics_pflegerin_top_a01_pflegerin_brieftasche();
                case ("topics_pflegerin_top_a01_pflegerin_etwas_aufgefallen"):
                    return new topics_pflegerin_top_a01_pflegerin_etwas_aufgefallen();
                case ("topics_pflegerin_top_a01_pflegerin_goodbye"):
                    return new topics_pflegerin_top_a01_pflegerin_goodbye();
                case ("topics_pflegerin_top_a01_pflegerin_haarnadeln"):
                    return new topics_pflegerin_top_a01_pflegerin_haarnadeln();
                case ("topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck"):
                    return new topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck();
                case ("topics_pflegerin_top_a01_pflegerin_ist_das_ihr_junge"):
                    return new topics_pflegerin_top_a01_pflegerin_ist_das_ihr_junge();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_brieftasche"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_brieftasche();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_mitreisende();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug();
                case ("topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade"):
                    return new topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade();
                // Like its sequences__ counterpart, this id has nothing between the prefix and
                // _top_a01, so it starts with topics__. It is a different label from
                // topics_butler_top_a01_butler_goodbye, which is not listed here and would return
                // null.
                case ("topics__top_a01_butler_goodbye"):
                    return new topics__top_a01_butler_goodbye();
                // Six tasks_ ids close the table. They follow the same exact-match rule and are
                // created fresh on each call like every other entry.
                case ("tasks_fragen_butler"):
                    return new tasks_fragen_butler();
                case ("tasks_fragen_gestellt"):
                    return new tasks_fragen_gestellt();
                // The persistent ids carry two-digit numbers: 01, 07, 08 and 10. A request for
                // tasks_persistent_1 or tasks_persistent_7 does not match, and numbers not listed,
                // such as 02, fall through to null.
                case ("tasks_persistent_01"):
                    return new tasks_persistent_01();
                case ("tasks_persistent_07"):
                    return new tasks_persistent_07();
                case ("tasks_persistent_08"):
                    return new tasks_persistent_08();
                case ("tasks_persistent_10"):
                    return new tasks_persistent_10();
            }
            // Reached for every id that no case matched: null, the empty string, ids that differ
            // in case, spacing or spelling, and ids not listed at all. The method returns null
            // rather than throwing, so the caller must check for it. A missing or mistyped entry
            // shows up only as a null result at run time, never at build time.
            return null;
        }
    }
}
