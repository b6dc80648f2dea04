/*
 * Maps instance id strings to new logic objects for one section of generated game content. A host
 * passes an id to CreateLogic and gets back a new LogicBase subclass, or null when the id is not
 * listed. The ids fall into groups by prefix: items, scenes, characters, sequences, topics and
 * tasks. Each case string is spelled exactly like the class it constructs. No state is kept
 * between calls, so call order does not matter and every request builds a separate object.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
/// <summary>
/// Overrides the assembly base so the host can ask this section for logic by id. The class declares
/// no fields, and the factory below is its only shown member.
/// </summary>
public class abschnitt_20 : LogicAssemblyBase
{
    /// <summary>
    /// Returns a new object on every call, never a cached one. Asking twice for "scenes_a20_dach"
    /// yields two distinct scenes_a20_dach instances, each with its own state, so a caller that
    /// needs to share one must keep the first result. Null marks an unknown id, and the caller has
    /// to check for it before using the result.
    /// </summary>
    public override LogicBase CreateLogic(string instanceId)
    {
        // A C# switch on a string compares ordinally and case-sensitively. "Scenes_a20_dach", or
        // an id with a trailing space, therefore falls through to default. A null instanceId also
        // reaches default and returns null rather than throwing.
        switch (instanceId) {
            // Item logic starts here. The ids follow the pattern items_a20_<area>_<object>, and
            // the areas run dach, keller, rabennest, schatzkammer and schatzkammer_zerstoert in
            // alphabetical order, with the objects alphabetical within each area.
            case "items_a20_dach_ausgang_rabennest":
                return new items_a20_dach_ausgang_rabennest();
            case "items_a20_dach_ausgang_seite":
                return new items_a20_dach_ausgang_seite();
            case "items_a20_dach_diamant":
                return new items_a20_dach_diamant();
            case "items_a20_dach_kaugummi":
                return new items_a20_dach_kaugummi();
            case "items_a20_dach_kaugummipackung":
                return new items_a20_dach_kaugummipackung();
            case "items_a20_dach_kaugummipapier":
                return new items_a20_dach_kaugummipapier();
            case "items_a20_dach_kiste":
                return new items_a20_dach_kiste();
            case "items_a20_dach_kletterausruestung":
                return new items_a20_dach_kletterausruestung();
            case "items_a20_dach_kurbel":
                return new items_a20_dach_kurbel();
            case "items_a20_dach_lappen":
                return new items_a20_dach_lappen();
            case "items_a20_dach_scheibe":
                return new items_a20_dach_scheibe();
            case "items_a20_dach_seil":
                return new items_a20_dach_seil();
            case "items_a20_dach_stoffbeutel":
                return new items_a20_dach_stoffbeutel();
            case "items_a20_dach_tasche":
                return new items_a20_dach_tasche();
            case "items_a20_dach_wasserhahn":
                return new items_a20_dach_wasserhahn();
            // The keller items include exits named after other places, just as the dach and
            // rabennest items do. Those exits are separate item objects in each area and are not
            // shared between areas.
            case "items_a20_keller_ausgang_haupthalle":
                return new items_a20_keller_ausgang_haupthalle();
            case "items_a20_keller_ausgang_rabennest":
                return new items_a20_keller_ausgang_rabennest();
            case "items_a20_keller_gluehbirne":
                return new items_a20_keller_gluehbirne();
            case "items_a20_keller_kabel":
                return new items_a20_keller_kabel();
            case "items_a20_keller_lichtschalter":
                return new items_a20_keller_lichtschalter();
            case "items_a20_keller_tisch":
                return new items_a20_keller_tisch();
            // Rabennest entries include two character-prefixed ids. They are still built here as
            // item logic, separately from the characters_ entry further down.
            case "items_a20_rabennest_armeemesser":
                return new items_a20_rabennest_armeemesser();
            case "items_a20_rabennest_ausgang_dach":
                return new items_a20_rabennest_ausgang_dach();
            case "items_a20_rabennest_ausgang_keller":
                return new items_a20_rabennest_ausgang_keller();
            case "items_a20_rabennest_character_butler":
                return new items_a20_rabennest_character_butler();
            case "items_a20_rabennest_character_frau":
                return new items_a20_rabennest_character_frau();
            case "items_a20_rabennest_dachpappe":
                return new items_a20_rabennest_dachpappe();
            case "items_a20_rabennest_funkausruestung":
                return new items_a20_rabennest_funkausruestung();
            case "items_a20_rabennest_gluehbirne_kabel":
                return new items_a20_rabennest_gluehbirne_kabel();
            case "items_a20_rabennest_handschellen":
                return new items_a20_rabennest_handschellen();
            case "items_a20_rabennest_lampe":
                return new items_a20_rabennest_lampe();
            case "items_a20_rabennest_tasche":
                return new items_a20_rabennest_tasche();
            // Schatzkammer items. The destroyed variant of the area has its own id block right
            // after this one.
            case "items_a20_schatzkammer_ausgang_eingangsbereich":
                return new items_a20_schatzkammer_ausgang_eingangsbereich();
            case "items_a20_schatzkammer_kamera":
                return new items_a20_schatzkammer_kamera();
            case "items_a20_schatzkammer_loch":
                return new items_a20_schatzkammer_loch();
            case "items_a20_schatzkammer_sarkophag":
                return new items_a20_schatzkammer_sarkophag();
            case "items_a20_schatzkammer_seil":
                return new items_a20_schatzkammer_seil();
            case "items_a20_schatzkammer_staender":
                return new items_a20_schatzkammer_staender();
            case "items_a20_schatzkammer_truemmer":
                return new items_a20_schatzkammer_truemmer();
            case "items_a20_schatzkammer_vitrine":
                return new items_a20_schatzkammer_vitrine();
            // The schatzkammer_zerstoert items carry their own prefix, apart from the schatzkammer
            // ones. This matches the separate scenes_a20_schatzkammer_zerstoert case below.
            case "items_a20_schatzkammer_zerstoert_charakter_wachmann":
                return new items_a20_schatzkammer_zerstoert_charakter_wachmann();
            case "items_a20_schatzkammer_zerstoert_stein":
                return new items_a20_schatzkammer_zerstoert_stein();
            // items_starater is the one item id without an a20 area part. The string and the class
            // name share that exact spelling, so a rename must change both the case string and the
            // type.
            case "items_starater":
                return new items_starater();
            // Scene logic, one entry per area prefix used by the items above. The diamant item
            // reads a property keyed by the string "scenes_a20_schatzkammer", which is the same id
            // listed here.
            case "scenes_a20_dach":
                return new scenes_a20_dach();
            case "scenes_a20_keller":
                return new scenes_a20_keller();
            case "scenes_a20_rabennest":
                return new scenes_a20_rabennest();
            case "scenes_a20_schatzkammer":
                return new scenes_a20_schatzkammer();
            case "scenes_a20_schatzkammer_zerstoert":
                return new scenes_a20_schatzkammer_zerstoert();
            // There is a single character entry, the butler. The topic and sequence ids below also
            // name the butler.
            case "characters_butler":
                return new characters_butler();
            // Sequence ids name an area and object, then an action word such as use, ex or
            // used_mit plus a partner, then usually a number. The numbers skip values; for
            // example, scheibe has _1, _2 and _3 variants spread over different partners.
            case "sequences_a20_dach_kaugummipackung_use_1":
                return new sequences_a20_dach_kaugummipackung_use_1();
            case "sequences_a20_dach_scheibe_ex_2":
                return new sequences_a20_dach_scheibe_ex_2();
            case "sequences_a20_dach_scheibe_used_mit_kaugummipapier_2":
                return new sequences_a20_dach_scheibe_used_mit_kaugummipapier_2();
            case "sequences_a20_dach_scheibe_used_mit_kurbel_1":
                return new sequences_a20_dach_scheibe_used_mit_kurbel_1();
            case "sequences_a20_dach_scheibe_used_mit_kurbel_3":
                return new sequences_a20_dach_scheibe_used_mit_kurbel_3();
            case "sequences_a20_dach_scheibe_used_mit_lappen_3":
                return new sequences_a20_dach_scheibe_used_mit_lappen_3();
            case "sequences_a20_dach_scheibe_used_mit_messer_1":
                return new sequences_a20_dach_scheibe_used_mit_messer_1();
            case "sequences_a20_dach_scheibe_use_2":
                return new sequences_a20_dach_scheibe_use_2();
            case "sequences_a20_dach_seq_a20_dach_araber_seilt_sich_ab":
                return new sequences_a20_dach_seq_a20_dach_araber_seilt_sich_ab();
            case "sequences_a20_dach_stoffbeutel_ex_1":
                return new sequences_a20_dach_stoffbeutel_ex_1();
            case "sequences_a20_dach_tasche_ex_1":
                return new sequences_a20_dach_tasche_ex_1();
            case "sequences_a20_keller_ausgang_haupthalle_use_1":
                return new sequences_a20_keller_ausgang_haupthalle_use_1();
            case "sequences_a20_rabennest_character_frau_used_mit_handschellen_1":
                return new sequences_a20_rabennest_character_frau_used_mit_handschellen_1();
            case "sequences_a20_rabennest_lampe_used_mit_a20_rabennest_messer":
                return new sequences_a20_rabennest_lampe_used_mit_a20_rabennest_messer();
            case "sequences_a20_schatzkammer_vitrine_used_mit_diamant_2":
                return new sequences_a20_schatzkammer_vitrine_used_mit_diamant_2();
            case "sequences_a20_schatzkammer_vitrine_used_mit_kaugummi":
                return new sequences_a20_schatzkammer_vitrine_used_mit_kaugummi();
            case "sequences_a20_schatzkammer_vitrine_used_mit_staender_2":
                return new sequences_a20_schatzkammer_vitrine_used_mit_staender_2();
            // The butler sequence and topics carry a19 in their ids even though this section's
            // factory creates them. Callers must pass the strings exactly as written.
            case "sequences_butler_top_a19_butler_verabschieden_tseq":
                return new sequences_butler_top_a19_butler_verabschieden_tseq();
            case "topics_butler_top_a19_butler_auf_schliche_gekommen":
                return new topics_butler_top_a19_butler_auf_schliche_gekommen();
            case "topics_butler_top_a19_butler_fluchtweg":
                return new topics_butler_top_a19_butler_fluchtweg();
            case "topics_butler_top_a19_butler_frau_gehen_lassen":
                return new topics_butler_top_a19_butler_frau_gehen_lassen();
            case "topics_butler_top_a19_butler_laufen_lassen":
                return new topics_butler_top_a19_butler_laufen_lassen();
            case "topics_butler_top_a19_butler_verabschieden":
                return new topics_butler_top_a19_butler_verabschieden();
            case "topics_butler_top_a19_butler_vitrine_knacken":
                return new topics_butler_top_a19_butler_vitrine_knacken();
            case "topics_butler_top_a19_butler_wie_geht_es_weiter":
                return new topics_butler_top_a19_butler_wie_geht_es_weiter();
            // The persistent task ids 01, 07, 08 and 10 are listed here. Of these, 01 and 07 hold
            // actions that rebuild their properties from persistence flags.
            case "tasks_persistent_01":
                return new tasks_persistent_01();
            case "tasks_persistent_07":
                return new tasks_persistent_07();
            case "tasks_persistent_08":
                return new tasks_persistent_08();
            case "tasks_persistent_10":
                return new tasks_persistent_10();
            // For an unknown id the method returns null instead of throwing, which leaves the
            // decision to the caller.
            default:
                return null;
        }
    } // end of CreateLogic()

}
} //end of namespace abschnitt_20
} //end of namespace Generated
