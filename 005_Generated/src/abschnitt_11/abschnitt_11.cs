/*
 * Maps string instance ids to new logic objects and, for each item class shown here, binds named
 * actions to methods that configure that item through calls on the LogicBase base class. A host
 * resolves an id through CreateLogic and then asks the returned object for delegates by name with
 * GetActionDelegate and GetConditionDelegate; an unknown id or name yields null at both levels.
 * Every action method ignores its eventdata argument. Every call that names an item passes the
 * class's own id, and the classes declare no fields of their own. On most items one entry action
 * sets mode, sequence and mouse-over text together, while later entries change only the sequence
 * or text, so what is set depends on which action ran last.
 */
using System;

namespace Generated.abschnitt_11
{
    /// <summary>
    /// Factory for this section: it overrides only CreateLogic so the host can turn a string
    /// instance id into a LogicBase object, and it holds no state of its own.
    /// </summary>
    public class abschnitt_11 : GalsaNia.CSharpDataBinding.LogicAssemblyBase
    {
        /// <summary>
        /// Compares instanceId against fixed labels with C#'s exact, case-sensitive string switch
        /// and constructs a new object on every call, so asking twice for "items_starter" gives two
        /// separate instances rather than a shared one. A null or empty id matches no case and
        /// reaches the final return null without throwing.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.LogicBase CreateLogic(string instanceId)
        {
            // Each label equals the name of the class it constructs. A new logic class therefore
            // needs one new case: a wrong type name stops the build, while a wrong label compiles
            // but leaves the intended id returning null.
            switch (instanceId)
            {
                // Ids containing a10 are listed alongside the a11 ones; the switch compares whole
                // strings only, so no part of an id is parsed or used to pick a group.
                case "items_a10_eingangsbereich_haupthalle":
                    return new Generated.abschnitt_11.items_a10_eingangsbereich_haupthalle();
                case "items_a10_eingangsbereich_tuer_wachstube":
                    return new Generated.abschnitt_11.items_a10_eingangsbereich_tuer_wachstube();
                case "items_a11_eingangsbereich_ausgang":
                    return new Generated.abschnitt_11.items_a11_eingangsbereich_ausgang();
                case "items_a11_eingangsbereich_tor_schatzkammer":
                    return new Generated.abschnitt_11.items_a11_eingangsbereich_tor_schatzkammer();
                case "items_a11_haupthalle_geheimtuer":
                    return new Generated.abschnitt_11.items_a11_haupthalle_geheimtuer();
                case "items_a11_haupthalle_kanopen":
                    return new Generated.abschnitt_11.items_a11_haupthalle_kanopen();
                case "items_a11_haupthalle_kanope_affe":
                    return new Generated.abschnitt_11.items_a11_haupthalle_kanope_affe();
                case "items_a11_haupthalle_kanope_erklaerungstafel":
                    return new Generated.abschnitt_11.items_a11_haupthalle_kanope_erklaerungstafel();
                case "items_a11_haupthalle_kanope_mensch":
                    return new Generated.abschnitt_11.items_a11_haupthalle_kanope_mensch();
                case "items_a11_haupthalle_kanope_schakal":
                    return new Generated.abschnitt_11.items_a11_haupthalle_kanope_schakal();
                case "items_a11_haupthalle_kanope_vogel":
                    return new Generated.abschnitt_11.items_a11_haupthalle_kanope_vogel();
                case "items_a11_haupthalle_sarkophag":
                    return new Generated.abschnitt_11.items_a11_haupthalle_sarkophag();
                case "items_a11_haupthalle_sarkophag_erklaerungstafel":
                    return new Generated.abschnitt_11.items_a11_haupthalle_sarkophag_erklaerungstafel();
                case "items_a11_haupthalle_treppe":
                    return new Generated.abschnitt_11.items_a11_haupthalle_treppe();
                case "items_a11_items_funkanlage":
                    return new Generated.abschnitt_11.items_a11_items_funkanlage();
                case "items_a11_keller_dokumente":
                    return new Generated.abschnitt_11.items_a11_keller_dokumente();
                case "items_a11_keller_klappe":
                    return new Generated.abschnitt_11.items_a11_keller_klappe();
                case "items_a11_keller_lichtschalter":
                    return new Generated.abschnitt_11.items_a11_keller_lichtschalter();
                case "items_a11_keller_loch":
                    return new Generated.abschnitt_11.items_a11_keller_loch();
                case "items_a11_keller_seil":
                    return new Generated.abschnitt_11.items_a11_keller_seil();
                case "items_a11_keller_stadtplan":
                    return new Generated.abschnitt_11.items_a11_keller_stadtplan();
                case "items_a11_keller_vitrine":
                    return new Generated.abschnitt_11.items_a11_keller_vitrine();
                case "items_a11_keller_wand":
                    return new Generated.abschnitt_11.items_a11_keller_wand();
                case "items_a11_minigame_geheimtuer_schriftzeichen":
                    return new Generated.abschnitt_11.items_a11_minigame_geheimtuer_schriftzeichen();
                case "items_a11_rabennest_stuhl":
                    return new Generated.abschnitt_11.items_a11_rabennest_stuhl();
                case "items_a11_rabennest_taubennester":
                    return new Generated.abschnitt_11.items_a11_rabennest_taubennester();
                case "items_a11_rabennest_treppe":
                    return new Generated.abschnitt_11.items_a11_rabennest_treppe();
                case "items_a11_rabennest_ventilator":
                    return new Generated.abschnitt_11.items_a11_rabennest_ventilator();
                case "items_a11_schatzkammer_kamera":
                    return new Generated.abschnitt_11.items_a11_schatzkammer_kamera();
                case "items_a11_schatzkammer_kordel1":
                    return new Generated.abschnitt_11.items_a11_schatzkammer_kordel1();
                case "items_a11_schatzkammer_kordel2":
                    return new Generated.abschnitt_11.items_a11_schatzkammer_kordel2();
                case "items_a11_schatzkammer_loch":
                    return new Generated.abschnitt_11.items_a11_schatzkammer_loch();
                case "items_a11_schatzkammer_sarkophag":
                    return new Generated.abschnitt_11.items_a11_schatzkammer_sarkophag();
                case "items_a11_schatzkammer_seil":
                    return new Generated.abschnitt_11.items_a11_schatzkammer_seil();
                case "items_a11_schatzkammer_zerstoerung":
                    return new Generated.abschnitt_11.items_a11_schatzkammer_zerstoerung();
                case "items_starter":
                    return new Generated.abschnitt_11.items_starter();
                // Scene, character, sequence, topic and task ids follow the item ids, but all
                // cases share the LogicBase return type, so a caller cannot tell from the
                // signature which subclass it received.
                case "scenes_a11_eingangsbereich":
                    return new Generated.abschnitt_11.scenes_a11_eingangsbereich();
                case "scenes_a11_keller":
                    return new Generated.abschnitt_11.scenes_a11_keller();
                case "scenes_a11_rabennest":
                    return new Generated.abschnitt_11.scenes_a11_rabennest();
                case "scenes_a11_schatzkammer_zerstoert":
                    return new Generated.abschnitt_11.scenes_a11_schatzkammer_zerstoert();
                case "characters_butler":
                    return new Generated.abschnitt_11.characters_butler();
                case "characters_direktor":
                    return new Generated.abschnitt_11.characters_direktor();
                case "characters_wachmann":
                    return new Generated.abschnitt_11.characters_wachmann();
                // Suffixes such as _ex_1 and _ex_2 are part of the label and are not interpreted,
                // so each numbered sequence id is a separate class with its own case.
                case "sequences_a11_haupthalle_kanope_erklaerungstafel_ex_1":
                    return new Generated.abschnitt_11.sequences_a11_haupthalle_kanope_erklaerungstafel_ex_1();
                case "sequences_a11_haupthalle_kanope_erklaerungstafel_ex_2":
                    return new Generated.abschnitt_11.sequences_a11_haupthalle_kanope_erklaerungstafel_ex_2();
                case "sequences_a11_keller_dokumente_ex_1":
                    return new Generated.abschnitt_11.sequences_a11_keller_dokumente_ex_1();
                case "sequences_a11_keller_dokumente_ex_2":
                    return new Generated.abschnitt_11.sequences_a11_keller_dokumente_ex_2();
                case "sequences_a11_keller_klappe_ex_1":
                    return new Generated.abschnitt_11.sequences_a11_keller_klappe_ex_1();
                case "sequences_a11_keller_klappe_use_1":
                    return new Generated.abschnitt_11.sequences_a11_keller_klappe_use_1();
                case "sequences_a11_keller_loch_talk_mit_2":
                    return new Generated.abschnitt_11.sequences_a11_keller_loch_talk_mit_2();
                case "sequences_a11_keller_stadtplan_ex_1":
                    return new Generated.abschnitt_11.sequences_a11_keller_stadtplan_ex_1();
                case "sequences_a11_keller_vitrine_ex_1":
                    return new Generated.abschnitt_11.sequences_a11_keller_vitrine_ex_1();
                case "sequences_a11_keller_wand_ex_1":
                    return new Generated.abschnitt_11.sequences_a11_keller_wand_ex_1();
                case "sequences_a11_keller_wand_ex_2":
                    return new Generated.abschnitt_11.sequences_a11_keller_wand_ex_2();
                case "sequences_a11_keller_wand_ex_3":
                    return new Generated.abschnitt_11.sequences_a11_keller_wand_ex_3();
                case "sequences_a11_keller_wand_leave_1":
                    return new Generated.abschnitt_11.sequences_a11_keller_wand_leave_1();
                case "sequences_a11_rabennest_seq_a11_rabennest_falsch_geraten":
                    return new Generated.abschnitt_11.sequences_a11_rabennest_seq_a11_rabennest_falsch_geraten();
                case "sequences_a11_rabennest_stuhl_ex_1":
                    return new Generated.abschnitt_11.sequences_a11_rabennest_stuhl_ex_1();
                case "sequences_a11_schatzkammer_kamera_ex_1":
                    return new Generated.abschnitt_11.sequences_a11_schatzkammer_kamera_ex_1();
                case "sequences_a11_schatzkammer_kordel1_used_mit_kordel2":
                    return new Generated.abschnitt_11.sequences_a11_schatzkammer_kordel1_used_mit_kordel2();
                case "sequences_a11_schatzkammer_loch_used_mit_seil_1":
                    return new Generated.abschnitt_11.sequences_a11_schatzkammer_loch_used_mit_seil_1();
                case "sequences_a11_wachmann_top_a11_wachmann_ja_festhalten_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_ja_festhalten_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_lampe01_argument01_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_lampe01_argument01_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_lampe01_argument02_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_lampe01_argument02_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_lampe02_argument01_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_lampe02_argument01_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_lampe02_argument02_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_lampe02_argument02_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_lampe02_argument03_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_lampe02_argument03_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_lampe03_argument01_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_lampe03_argument01_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_lampe03_argument02_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_lampe03_argument02_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_lampe03_argument03_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_lampe03_argument03_tseq();
                case "sequences_a11_wachmann_top_a11_wachmann_nein_nicht_festhalten_tseq":
                    return new Generated.abschnitt_11.sequences_a11_wachmann_top_a11_wachmann_nein_nicht_festhalten_tseq();
                case "sequences_butler_top_a11_butler_diebstahl_des_auges_tseq":
                    return new Generated.abschnitt_11.sequences_butler_top_a11_butler_diebstahl_des_auges_tseq();
                case "sequences_butler_top_a11_butler_explosion_im_zug_tseq":
                    return new Generated.abschnitt_11.sequences_butler_top_a11_butler_explosion_im_zug_tseq();
                case "sequences_butler_top_a11_butler_mord_an_baronin_tseq":
                    return new Generated.abschnitt_11.sequences_butler_top_a11_butler_mord_an_baronin_tseq();
                case "sequences_butler_top_a11_butler_raten_doktor_tseq":
                    return new Generated.abschnitt_11.sequences_butler_top_a11_butler_raten_doktor_tseq();
                case "sequences_butler_top_a11_butler_raten_ermittler_tseq":
                    return new Generated.abschnitt_11.sequences_butler_top_a11_butler_raten_ermittler_tseq();
                case "sequences_butler_top_a11_butler_raten_geiger_tseq":
                    return new Generated.abschnitt_11.sequences_butler_top_a11_butler_raten_geiger_tseq();
                case "sequences_butler_top_a11_butler_raten_professor_tseq":
                    return new Generated.abschnitt_11.sequences_butler_top_a11_butler_raten_professor_tseq();
                case "sequences_direktor_talk_mit_1":
                    return new Generated.abschnitt_11.sequences_direktor_talk_mit_1();
                case "sequences_direktor_talk_mit_2":
                    return new Generated.abschnitt_11.sequences_direktor_talk_mit_2();
                case "sequences_direktor_top_a11_direktor_verabschieden_tseq":
                    return new Generated.abschnitt_11.sequences_direktor_top_a11_direktor_verabschieden_tseq();
                case "sequences_wachmann_talk_mit_1":
                    return new Generated.abschnitt_11.sequences_wachmann_talk_mit_1();
                case "sequences_wachmann_talk_mit_2":
                    return new Generated.abschnitt_11.sequences_wachmann_talk_mit_2();
                case "sequences_wachmann_top_a11_wachmann_hinabsteigen_tseq":
                    return new Generated.abschnitt_11.sequences_wachmann_top_a11_wachmann_hinabsteigen_tseq();
                // These two labels begin with "sequences__" with a double underscore; because
                // matching is exact, an id written with a single underscore gets null.
                case "sequences__seq_a11_minigame_geheimtuer_erstmalig":
                    return new Generated.abschnitt_11.sequences__seq_a11_minigame_geheimtuer_erstmalig();
                case "sequences__seq_a11_minigame_geheimtuer_geloest":
                    return new Generated.abschnitt_11.sequences__seq_a11_minigame_geheimtuer_geloest();
                case "topics_a11_wachmann_top_a11_wachmann_explosion":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_explosion();
                case "topics_a11_wachmann_top_a11_wachmann_gespraech_beenden":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_gespraech_beenden();
                case "topics_a11_wachmann_top_a11_wachmann_ja_festhalten":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_ja_festhalten();
                case "topics_a11_wachmann_top_a11_wachmann_lampe01_argument01":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe01_argument01();
                case "topics_a11_wachmann_top_a11_wachmann_lampe01_argument02":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe01_argument02();
                case "topics_a11_wachmann_top_a11_wachmann_lampe01_argument03":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe01_argument03();
                case "topics_a11_wachmann_top_a11_wachmann_lampe02_argument01":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe02_argument01();
                case "topics_a11_wachmann_top_a11_wachmann_lampe02_argument02":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe02_argument02();
                case "topics_a11_wachmann_top_a11_wachmann_lampe02_argument03":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe02_argument03();
                case "topics_a11_wachmann_top_a11_wachmann_lampe03_argument01":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe03_argument01();
                case "topics_a11_wachmann_top_a11_wachmann_lampe03_argument02":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe03_argument02();
                case "topics_a11_wachmann_top_a11_wachmann_lampe03_argument03":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_lampe03_argument03();
                case "topics_a11_wachmann_top_a11_wachmann_nein_nicht_festhalten":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_nein_nicht_festhalten();
                case "topics_a11_wachmann_top_a11_wachmann_taschenlampe":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_taschenlampe();
                case "topics_a11_wachmann_top_a11_wachmann_verstaerkung":
                    return new Generated.abschnitt_11.topics_a11_wachmann_top_a11_wachmann_verstaerkung();
                case "topics_butler_top_a11_butler_charakter_des_raben":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_charakter_des_raben();
                case "topics_butler_top_a11_butler_diebstahl_des_auges":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_diebstahl_des_auges();
                case "topics_butler_top_a11_butler_explosion_im_zug":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_explosion_im_zug();
                case "topics_butler_top_a11_butler_mord_an_baronin":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_mord_an_baronin();
                case "topics_butler_top_a11_butler_raten_butler":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_raten_butler();
                case "topics_butler_top_a11_butler_raten_doktor":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_raten_doktor();
                case "topics_butler_top_a11_butler_raten_ermittler":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_raten_ermittler();
                case "topics_butler_top_a11_butler_raten_geiger":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_raten_geiger();
                case "topics_butler_top_a11_butler_raten_professor":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_raten_professor();
                case "topics_butler_top_a11_butler_wie_war_das_moeglich":
                    return new Generated.abschnitt_11.topics_butler_top_a11_butler_wie_war_das_moeglich();
                case "topics_direktor_top_a11_direktor_falsches_pferd":
                    return new Generated.abschnitt_11.topics_direktor_top_a11_direktor_falsches_pferd();
                case "topics_direktor_top_a11_direktor_geheimgaenge":
                    return new Generated.abschnitt_11.topics_direktor_top_a11_direktor_geheimgaenge();
                case "topics_direktor_top_a11_direktor_keller":
                    return new Generated.abschnitt_11.topics_direktor_top_a11_direktor_keller();
                case "topics_direktor_top_a11_direktor_nicht_aufhalten":
                    return new Generated.abschnitt_11.topics_direktor_top_a11_direktor_nicht_aufhalten();
                case "topics_direktor_top_a11_direktor_schriftzeichen":
                    return new Generated.abschnitt_11.topics_direktor_top_a11_direktor_schriftzeichen();
                case "topics_direktor_top_a11_direktor_verabschieden":
                    return new Generated.abschnitt_11.topics_direktor_top_a11_direktor_verabschieden();
                case "topics_direktor_top_a11_direktor_verabschieden_erstmalig":
                    return new Generated.abschnitt_11.topics_direktor_top_a11_direktor_verabschieden_erstmalig();
                case "topics_wachmann_top_a11_wachmann_hinabsteigen":
                    return new Generated.abschnitt_11.topics_wachmann_top_a11_wachmann_hinabsteigen();
                // Task ids are matched like every other label; nothing here checks which task ids
                // exist beyond this list of cases.
                case "tasks_abschnitt11":
                    return new Generated.abschnitt_11.tasks_abschnitt11();
                case "tasks_licht":
                    return new Generated.abschnitt_11.tasks_licht();
                case "tasks_mg_geheimtuer":
                    return new Generated.abschnitt_11.tasks_mg_geheimtuer();
                case "tasks_ueberzeugung":
                    return new Generated.abschnitt_11.tasks_ueberzeugung();
                // Only the persistent task ids numbered 01, 07, 08 and 10 appear, so an id such as
                // "tasks_persistent_02" falls through to null.
                case "tasks_persistent_01":
                    return new Generated.abschnitt_11.tasks_persistent_01();
                case "tasks_persistent_07":
                    return new Generated.abschnitt_11.tasks_persistent_07();
                case "tasks_persistent_08":
                    return new Generated.abschnitt_11.tasks_persistent_08();
                case "tasks_persistent_10":
                    return new Generated.abschnitt_11.tasks_persistent_10();
            }

            // Reached for any id not listed above, including null. Callers must check the result
            // for null, because nothing here signals an unknown id in any other way.
            return null;
        }
    }

    /// <summary>
    /// Marked [Serializable] and declares no fields, so an instance carries no data of its own
    /// beyond what LogicBase holds. It binds one entry action and one scene change for this item.
    /// </summary>
    [Serializable]
    public class items_a10_eingangsbereich_haupthalle : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the item's mode to "leave" and registers leaveSequence01 under that same mode name.
        /// The mode string passed to both calls must match; changing one alone pairs the sequence
        /// with a mode other than the one set.
        /// </summary>
        private void entry_door_action(object eventdata)
        {

            this.SetInteractionMode("items_a10_eingangsbereich_haupthalle", "leave");
            this.SetInteractionSequence("items_a10_eingangsbereich_haupthalle", "leave", "leaveSequence01");

            // The mouse-over text is named by key, and mouseOverText01 is used by many items in
            // this file, so only the first argument, the item id, tells these calls apart.
            this.SetCurrentMouseOverText("items_a10_eingangsbereich_haupthalle", "mouseOverText01");

        }

        /// <summary>
        /// Only changes the scene to scenes_a11_haupthalle. It leaves mode, sequence and text
        /// untouched, so the item keeps whatever entry_door_action set.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {

            this.GoToScene("scenes_a11_haupthalle");

        }

        /// <summary>
        /// Resolves an action name to a delegate bound to this instance. Renaming a method breaks
        /// the build here, while renaming only a label makes lookups by the old name return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_door_action":
                    return this.entry_door_action;
                case "transition_transition_action":
                    return this.transition_transition_action;
            }

            // Unknown or null action names end here with null rather than an exception.
            return null;
        }

        /// <summary>
        /// This item binds no conditions, so every name, including null, yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Three actions give this item its states: the unexamined entry sets mode, first sequence and
    /// mouse-over text, the examined entry swaps only the sequence, and the off entry sets the mode
    /// to "none".
    /// </summary>
    [Serializable]
    public class items_a10_eingangsbereich_tuer_wachstube : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Does the full setup in one place: the "examine" mode, examineSequence01 for that mode,
        /// and mouseOverText01. The other entries of this class assume this has run.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {

            this.SetInteractionMode("items_a10_eingangsbereich_tuer_wachstube", "examine");
            this.SetInteractionSequence("items_a10_eingangsbereich_tuer_wachstube", "examine", "examineSequence01");

            this.SetCurrentMouseOverText("items_a10_eingangsbereich_tuer_wachstube", "mouseOverText01");

        }

        /// <summary>
        /// Swaps the examine sequence to examineSequence02 but does not set the mode. If
        /// entry_off_action has already set "none", this method does not set "examine" back.
        /// </summary>
        private void entry_examined_action(object eventdata)
        {

            this.SetInteractionSequence("items_a10_eingangsbereich_tuer_wachstube", "examine", "examineSequence02");

        }

        /// <summary>
        /// Sets the mode to "none" and leaves the sequence and mouse-over text as they were. A
        /// later entry_unexamined_action sets all three again.
        /// </summary>
        private void entry_off_action(object eventdata)
        {

            this.SetInteractionMode("items_a10_eingangsbereich_tuer_wachstube", "none");

        }

        /// <summary>
        /// Three names are bound, one per entry method. Callers must use these exact strings to get
        /// the entry actions.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_examined_action":
                    return this.entry_examined_action;
                case "entry_off_action":
                    return this.entry_off_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Has an unexamined entry and an off entry but no examined variant, so no action here moves
    /// this item past examineSequence01.
    /// </summary>
    [Serializable]
    public class items_a11_eingangsbereich_ausgang : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the "examine" mode, examineSequence01 and mouseOverText01 together. It is the only
        /// action in this class that sets a sequence.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_eingangsbereich_ausgang", "examine");
            this.SetInteractionSequence("items_a11_eingangsbereich_ausgang", "examine", "examineSequence01");

            this.SetCurrentMouseOverText("items_a11_eingangsbereich_ausgang", "mouseOverText01");

        }

        /// <summary>
        /// Sets the mode to "none" only; the sequence and text set earlier are not cleared by this
        /// method.
        /// </summary>
        private void entry_off_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_eingangsbereich_ausgang", "none");

        }

        /// <summary>
        /// Two names map to methods here; any other name, such as "entry_examined_action", returns
        /// null for this item.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Follows the usual examine pattern but adds a second stage, entry_ex2_action, which replaces
    /// both the sequence and the mouse-over text.
    /// </summary>
    [Serializable]
    public class items_a11_eingangsbereich_tor_schatzkammer : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Initial setup: "examine" mode, examineSequence01 and mouseOverText01. entry_ex2_action
        /// later overrides the last two.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_eingangsbereich_tor_schatzkammer", "examine");
            this.SetInteractionSequence("items_a11_eingangsbereich_tor_schatzkammer", "examine", "examineSequence01");

            this.SetCurrentMouseOverText("items_a11_eingangsbereich_tor_schatzkammer", "mouseOverText01");

        }

        /// <summary>
        /// Sets the mode to "none"; any sequence or text set by entry_ex2_action stays as it was.
        /// </summary>
        private void entry_off_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_eingangsbereich_tor_schatzkammer", "none");

        }

        /// <summary>
        /// Sets examineSequence02 and mouseOverText02 together but not the mode, so it depends on
        /// "examine" having been set by entry_unexamined_action. It is the only action in this file
        /// that switches the mouse-over text to a second key.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {

            this.SetInteractionSequence("items_a11_eingangsbereich_tor_schatzkammer", "examine", "examineSequence02");

            this.SetCurrentMouseOverText("items_a11_eingangsbereich_tor_schatzkammer", "mouseOverText02");

        }

        /// <summary>
        /// Three entry names are bound. Calling them in the order unexamined, then ex2 leaves
        /// examineSequence02 and mouseOverText02 as the last values set.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "entry_ex2_action":
                    return this.entry_ex2_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Has two entry actions with the same effect and two transitions to scenes_a11_keller. The
    /// transitions differ only in whether a message is sent to that scene afterwards.
    /// </summary>
    [Serializable]
    public class items_a11_haupthalle_geheimtuer : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the "leave" mode with leaveSequence01 and mouseOverText01. The body matches
        /// entry_normal_action line for line, so a change to one state's setup does not carry over
        /// to the other.
        /// </summary>
        private void entry_first_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_geheimtuer", "leave");
            this.SetInteractionSequence("items_a11_haupthalle_geheimtuer", "leave", "leaveSequence01");

            this.SetCurrentMouseOverText("items_a11_haupthalle_geheimtuer", "mouseOverText01");

        }

        /// <summary>
        /// Makes the same three calls as entry_first_action; the separate method lets the delegate
        /// lookup answer both names.
        /// </summary>
        private void entry_normal_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_geheimtuer", "leave");
            this.SetInteractionSequence("items_a11_haupthalle_geheimtuer", "leave", "leaveSequence01");

            this.SetCurrentMouseOverText("items_a11_haupthalle_geheimtuer", "mouseOverText01");

        }

        /// <summary>
        /// Changes to scenes_a11_keller, then sends "first_enter_halle" with null as its data. The
        /// message goes to the scene id just entered, not to this item, and is sent after the scene
        /// change.
        /// </summary>
        private void transition_undefined2_action(object eventdata)
        {

            this.GoToScene("scenes_a11_keller");
            this.SendToAsset("scenes_a11_keller", "first_enter_halle", null);

        }

        /// <summary>
        /// Makes the same scene change without the message, so from this item the keller scene gets
        /// first_enter_halle only through transition_undefined2_action.
        /// </summary>
        private void transition_undefined3_action(object eventdata)
        {

            this.GoToScene("scenes_a11_keller");

        }

        /// <summary>
        /// Four names are bound. Both entry names resolve even though their methods do the same
        /// thing, so either name can be used without changing the result.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_first_action":
                    return this.entry_first_action;
                case "entry_normal_action":
                    return this.entry_normal_action;
                case "transition_undefined2_action":
                    return this.transition_undefined2_action;
                case "transition_undefined3_action":
                    return this.transition_undefined3_action;
            }

            return null;
        }

        /// <summary>
        /// No conditions are bound for this item, so every lookup returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Has an off entry that sets mode "none" and also sets the "off" property. Three further
    /// entries, 1a, 1b and ex2, move the examine sequence from 01 through 03.
    /// </summary>
    [Serializable]
    public class items_a11_haupthalle_kanopen : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Of the off actions shown, only this one also writes a property. "off" is set to true,
        /// and nothing in this class sets it back to false.
        /// </summary>
        private void entry_off_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanopen", "none");

            this.SetProperty("items_a11_haupthalle_kanopen", "off", true);

        }

        /// <summary>
        /// Swaps to examineSequence02 without setting the mode. Only entry_1a_action in this class
        /// sets "examine", so 1b depends on it having run.
        /// </summary>
        private void entry_1b_action(object eventdata)
        {

            this.SetInteractionSequence("items_a11_haupthalle_kanopen", "examine", "examineSequence02");

        }

        /// <summary>
        /// Does the full setup that 1b and ex2 build on. For example, 1a then 1b leaves
        /// examineSequence02 as the last sequence set for "examine", and 1a then ex2 leaves
        /// examineSequence03.
        /// </summary>
        private void entry_1a_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanopen", "examine");
            this.SetInteractionSequence("items_a11_haupthalle_kanopen", "examine", "examineSequence01");

            this.SetCurrentMouseOverText("items_a11_haupthalle_kanopen", "mouseOverText01");

        }

        /// <summary>
        /// Sets examineSequence03. The mouse-over text stays mouseOverText01, because no action in
        /// this class sets another key.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {

            this.SetInteractionSequence("items_a11_haupthalle_kanopen", "examine", "examineSequence03");

        }

        /// <summary>
        /// The labels use the stage names 1a, 1b and ex2, not numbers matching the sequences, so
        /// the mapping from name to sequence is fixed only in the method bodies.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_off_action":
                    return this.entry_off_action;
                case "entry_1b_action":
                    return this.entry_1b_action;
                case "entry_1a_action":
                    return this.entry_1a_action;
                case "entry_ex2_action":
                    return this.entry_ex2_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Has an examine entry, an off entry and a transition that moves the item to pos01;
    /// items_a11_haupthalle_kanope_mensch and items_a11_haupthalle_kanope_schakal share this
    /// structure.
    /// </summary>
    [Serializable]
    public class items_a11_haupthalle_kanope_affe : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets "examine" with examineSequence01 and mouseOverText01; there is no second examine
        /// stage for this item.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanope_affe", "examine");
            this.SetInteractionSequence("items_a11_haupthalle_kanope_affe", "examine", "examineSequence01");

            this.SetCurrentMouseOverText("items_a11_haupthalle_kanope_affe", "mouseOverText01");

        }

        /// <summary>
        /// Sets mode "none" only; unlike items_a11_haupthalle_kanopen, it sets no "off" property.
        /// </summary>
        private void entry_off_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanope_affe", "none");

        }

        /// <summary>
        /// Moves the item to location "pos01" and changes neither mode nor text, so an item already
        /// set to "none" keeps that mode after moving.
        /// </summary>
        private void transition_transition1_action(object eventdata)
        {

            this.SetLocation("items_a11_haupthalle_kanope_affe", "pos01");

        }

        /// <summary>
        /// Three names are bound. The transition is looked up the same way as the entries, through
        /// its full method name.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_transition1_action":
                    return this.transition_transition1_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Has the same three states as items_a10_eingangsbereich_tuer_wachstube: unexamined, examined
    /// and off.
    /// </summary>
    [Serializable]
    public class items_a11_haupthalle_kanope_erklaerungstafel : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the "examine" mode, examineSequence01 and mouseOverText01; entry_examined_action
        /// later changes only the sequence.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanope_erklaerungstafel", "examine");
            this.SetInteractionSequence("items_a11_haupthalle_kanope_erklaerungstafel", "examine", "examineSequence01");

            this.SetCurrentMouseOverText("items_a11_haupthalle_kanope_erklaerungstafel", "mouseOverText01");

        }

        /// <summary>
        /// Changes only the sequence, to examineSequence02. The mode and mouseOverText01 stay as
        /// entry_unexamined_action set them.
        /// </summary>
        private void entry_examined_action(object eventdata)
        {

            this.SetInteractionSequence("items_a11_haupthalle_kanope_erklaerungstafel", "examine", "examineSequence02");

        }

        /// <summary>
        /// Sets mode "none" and leaves the sequence as it was, so running entry_unexamined_action
        /// again resets it to examineSequence01.
        /// </summary>
        private void entry_off_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanope_erklaerungstafel", "none");

        }

        /// <summary>
        /// Three names are bound; there is no transition name for this item.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_examined_action":
                    return this.entry_examined_action;
                case "entry_off_action":
                    return this.entry_off_action;
            }

            return null;
        }

        /// <summary>
        /// No conditions are bound; every name yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Structurally identical to items_a11_haupthalle_kanope_affe. Every call passes this class's
    /// own id, so copying the class for a new item means changing each string.
    /// </summary>
    [Serializable]
    public class items_a11_haupthalle_kanope_mensch : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the "examine" mode, examineSequence01 and mouseOverText01 for this item only.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanope_mensch", "examine");
            this.SetInteractionSequence("items_a11_haupthalle_kanope_mensch", "examine", "examineSequence01");

            this.SetCurrentMouseOverText("items_a11_haupthalle_kanope_mensch", "mouseOverText01");

        }

        private void entry_off_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanope_mensch", "none");

        }

        /// <summary>
        /// Moves this item to "pos01" and leaves mode and text as they were.
        /// </summary>
        private void transition_transition1_action(object eventdata)
        {

            this.SetLocation("items_a11_haupthalle_kanope_mensch", "pos01");

        }

        /// <summary>
        /// Three names are bound, with the same labels as the other kanope items; the labels are
        /// resolved per instance, so these names do not clash.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_transition1_action":
                    return this.transition_transition1_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

    /// <summary>
    /// Has the same examine, off and move-to-pos01 structure as the other kanope item classes in
    /// this file, keyed by its own id.
    /// </summary>
    [Serializable]
    public class items_a11_haupthalle_kanope_schakal : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the "examine" mode, examineSequence01 and mouseOverText01; no later stage changes
        /// them.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanope_schakal", "examine");
            this.SetInteractionSequence("items_a11_haupthalle_kanope_schakal", "examine", "examineSequence01");

            this.SetCurrentMouseOverText("items_a11_haupthalle_kanope_schakal", "mouseOverText01");

        }

        /// <summary>
        /// Sets the mode to "none" only; it sets no property, unlike the off action of
        /// items_a11_haupthalle_kanopen.
        /// </summary>
        private void entry_off_action(object eventdata)
        {

            this.SetInteractionMode("items_a11_haupthalle_kanope_schakal", "none");

        }

        /// <summary>
        /// Moves the item to "pos01"; running it again passes the same location, so repeated calls
        /// ask for the same place.
        /// </summary>
        private void transition_transition1_action(object eventdata)
        {

            this.SetLocation("items_a11_haupthalle_kanope_schakal", "pos01");

        }

        /// <summary>
        /// Three names are bound; any other name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_transition1_action":
                    return this.transition_transition1_action;
            }

            return null;
        }

        /// <summary>
        /// No conditions are bound; all lookups return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }

}
