/*
 * Maps a string instance id to a newly constructed logic object for the abschnitt_07 assembly, so
 * that code holding only an id can get the matching LogicBase-derived instance. The single
 * override, CreateLogic, compares the whole id against a fixed set of literal keys and builds one
 * new object for each call. In every case listed, the key is spelled exactly like the class it
 * constructs. Nothing is cached or shared between calls. The keys fall into prefix groups (items,
 * scenes, characters, sequences, topics and tasks), but the switch never looks at prefixes. Any id
 * that is not listed, including null, yields null, so callers must handle that result.
 */
using System;

using GalsaNia;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_07
{
    /// <summary>
    /// The class holds no fields and no state of its own. Its only member overrides the factory
    /// hook it inherits from LogicAssemblyBase, so each object it hands out is built from the id
    /// alone. Because it keeps nothing between calls, one instance can serve any number of lookups
    /// in any order. Creating several instances of this class gives the same results as using one.
    /// </summary>
    public class abschnitt_07 : GalsaNia.CSharpDataBinding.LogicAssemblyBase
    {
        /// <summary>
        /// Returns a new LogicBase-derived object for a listed instanceId and null for anything
        /// else. The result comes purely from string equality: the id is not parsed, trimmed or
        /// case-folded, and there is no fallback to a partial or nearest match. Every constructed
        /// type must be assignable to LogicBase for these return statements to be accepted, which
        /// ties each listed class to that base. Exceptions thrown by a constructor are not caught
        /// here and reach the caller unchanged.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.LogicBase CreateLogic(String instanceId)
        {
            // A C# switch on a string uses ordinal, case-sensitive equality against each constant
            // label. So "items_A07_oberdeck_axt", or "items_a07_oberdeck_axt " with a trailing
            // space, falls through to default. A null instanceId matches no constant label and
            // also lands in default rather than throwing. C# rejects two identical labels, so each
            // key appears once. The order of the cases therefore has no effect on which one is
            // chosen, and moving a case up or down changes nothing at run time.
            switch(instanceId)
            {
            // Item keys come first, each of the form items_a07_ followed by a room stem and an
            // object stem. Each key yields its own class, and two ids that share a long stem still
            // map to unrelated types. To add an item, add both a class and a case here, at any
            // position in the list. An item class without a case can never be produced by this
            // method. A case naming a class that does not exist stops the build.
            case "items_a07_frachtraum_ausgangstuer": return new items_a07_frachtraum_ausgangstuer();
            case "items_a07_frachtraum_draht": return new items_a07_frachtraum_draht();
            case "items_a07_frachtraum_geschlossener_spint_01": return new items_a07_frachtraum_geschlossener_spint_01();
            case "items_a07_frachtraum_geschlossener_spint_02": return new items_a07_frachtraum_geschlossener_spint_02();
            // Whole-string matching keeps neighbouring keys apart. "items_a07_frachtraum_kiste"
            // returns items_a07_frachtraum_kiste, while "items_a07_frachtraum_kiste_mit_saegen" on
            // the next line returns a different class. A shorter key is never treated as a prefix
            // of a longer one, so renaming one of these two cannot redirect lookups of the other.
            case "items_a07_frachtraum_kiste": return new items_a07_frachtraum_kiste();
            case "items_a07_frachtraum_kiste_mit_saegen": return new items_a07_frachtraum_kiste_mit_saegen();
            case "items_a07_frachtraum_kleidertruhe": return new items_a07_frachtraum_kleidertruhe();
            case "items_a07_frachtraum_offener_spint": return new items_a07_frachtraum_offener_spint();
            // The same trailing stem can appear under several prefixes, each as a separate key.
            // Examples are items_a07_frachtraum_patrone here, and
            // items_a07_kabine_ermittler_baronin_patrone and
            // items_a07_krankenstation_briefchen_patrone further down. A caller must pass the full
            // id; passing only the tail, such as "patrone", returns null.
            case "items_a07_frachtraum_patrone": return new items_a07_frachtraum_patrone();
            case "items_a07_frachtraum_schraubenzieher": return new items_a07_frachtraum_schraubenzieher();
            case "items_a07_frachtraum_werkzeugkiste": return new items_a07_frachtraum_werkzeugkiste();
            case "items_a07_hinterdeck_ausgang_nebendeck": return new items_a07_hinterdeck_ausgang_nebendeck();
            case "items_a07_hinterdeck_ausgang_salon": return new items_a07_hinterdeck_ausgang_salon();
            case "items_a07_hinterdeck_handtuecher": return new items_a07_hinterdeck_handtuecher();
            case "items_a07_hinterdeck_lautsprecher": return new items_a07_hinterdeck_lautsprecher();
            case "items_a07_hinterdeck_lichterkette": return new items_a07_hinterdeck_lichterkette();
            case "items_a07_hinterdeck_liegestuhl": return new items_a07_hinterdeck_liegestuhl();
            // Within the items_a07_kabine_baronin_ group the keys are listed alphabetically, from
            // alarmmelder to vase. That order only makes the list easier to scan, and the lookup
            // would behave the same if these cases were shuffled. Each key in the group constructs
            // a separate class, so a change to one object's behaviour belongs in that class rather
            // than in this switch.
            case "items_a07_kabine_baronin_alarmmelder": return new items_a07_kabine_baronin_alarmmelder();
            case "items_a07_kabine_baronin_bett": return new items_a07_kabine_baronin_bett();
            case "items_a07_kabine_baronin_bullaugen": return new items_a07_kabine_baronin_bullaugen();
            case "items_a07_kabine_baronin_daunenfedern_vase": return new items_a07_kabine_baronin_daunenfedern_vase();
            case "items_a07_kabine_baronin_fotos": return new items_a07_kabine_baronin_fotos();
            case "items_a07_kabine_baronin_gepaeck": return new items_a07_kabine_baronin_gepaeck();
            case "items_a07_kabine_baronin_handtasche": return new items_a07_kabine_baronin_handtasche();
            case "items_a07_kabine_baronin_kissenbezug": return new items_a07_kabine_baronin_kissenbezug();
            case "items_a07_kabine_baronin_kleiderpuppe": return new items_a07_kabine_baronin_kleiderpuppe();
            case "items_a07_kabine_baronin_lueftungsschacht": return new items_a07_kabine_baronin_lueftungsschacht();
            case "items_a07_kabine_baronin_nachricht": return new items_a07_kabine_baronin_nachricht();
            case "items_a07_kabine_baronin_reiseschrank": return new items_a07_kabine_baronin_reiseschrank();
            case "items_a07_kabine_baronin_schrank": return new items_a07_kabine_baronin_schrank();
            // Four keys begin with items_a07_kabine_baronin_schreibblock: the bare one and the
            // _ausgang, _bleistift and _papier variants. Each is matched in full, so they never
            // collide. None of them equals scenes_a07_kabine_baronin_schreibblock further down,
            // which builds a scene class even though the stems match.
            case "items_a07_kabine_baronin_schreibblock": return new items_a07_kabine_baronin_schreibblock();
            case "items_a07_kabine_baronin_schreibblock_ausgang": return new items_a07_kabine_baronin_schreibblock_ausgang();
            case "items_a07_kabine_baronin_schreibblock_bleistift": return new items_a07_kabine_baronin_schreibblock_bleistift();
            case "items_a07_kabine_baronin_schreibblock_papier": return new items_a07_kabine_baronin_schreibblock_papier();
            case "items_a07_kabine_baronin_sonnenblumenbild": return new items_a07_kabine_baronin_sonnenblumenbild();
            case "items_a07_kabine_baronin_tagebuch": return new items_a07_kabine_baronin_tagebuch();
            case "items_a07_kabine_baronin_tonbandgeraet": return new items_a07_kabine_baronin_tonbandgeraet();
            case "items_a07_kabine_baronin_tonbandspule": return new items_a07_kabine_baronin_tonbandspule();
            // items_a07_kabine_baronin_tuer and items_a07_kabine_baronin_tuer_schloss are distinct
            // keys. items_a07_treppensaal_tuer_kabine_baronin, further down under another room
            // prefix, is a third, unrelated key. Each id reaches only its own class, even where
            // the words overlap.
            case "items_a07_kabine_baronin_tuer": return new items_a07_kabine_baronin_tuer();
            case "items_a07_kabine_baronin_tuer_schloss": return new items_a07_kabine_baronin_tuer_schloss();
            case "items_a07_kabine_baronin_unter_dem_bett": return new items_a07_kabine_baronin_unter_dem_bett();
            case "items_a07_kabine_baronin_vase": return new items_a07_kabine_baronin_vase();
            // The items_a07_kabine_ermittler_ group is the longest block of item keys in this
            // switch. It includes nested stems such as forensikkoffer and forensikkoffer_ausgang,
            // fotos and fotos_ausgang, mikroskop and mikroskop_ausgang, and schreibtisch with its
            // _akte, _aufputschmittel, _ausgang and _rohr variants. As elsewhere, each variant is
            // an exact, separate key with its own class.
            case "items_a07_kabine_ermittler_alarmmelder": return new items_a07_kabine_ermittler_alarmmelder();
            case "items_a07_kabine_ermittler_ausgang": return new items_a07_kabine_ermittler_ausgang();
            case "items_a07_kabine_ermittler_badezimmer": return new items_a07_kabine_ermittler_badezimmer();
            case "items_a07_kabine_ermittler_baronin_patrone": return new items_a07_kabine_ermittler_baronin_patrone();
            case "items_a07_kabine_ermittler_belichtungsapparat": return new items_a07_kabine_ermittler_belichtungsapparat();
            case "items_a07_kabine_ermittler_briefchen": return new items_a07_kabine_ermittler_briefchen();
            case "items_a07_kabine_ermittler_chemikalien": return new items_a07_kabine_ermittler_chemikalien();
            case "items_a07_kabine_ermittler_forensikkoffer": return new items_a07_kabine_ermittler_forensikkoffer();
            case "items_a07_kabine_ermittler_forensikkoffer_ausgang": return new items_a07_kabine_ermittler_forensikkoffer_ausgang();
            case "items_a07_kabine_ermittler_fotos": return new items_a07_kabine_ermittler_fotos();
            case "items_a07_kabine_ermittler_fotos_ausgang": return new items_a07_kabine_ermittler_fotos_ausgang();
            // The singular foto_ keys are separate from the plural fotos key above them.
            // "items_a07_kabine_ermittler_foto_bett" resolves, but
            // "items_a07_kabine_ermittler_fotos_bett" does not, because no case spells it that
            // way.
            case "items_a07_kabine_ermittler_foto_bett": return new items_a07_kabine_ermittler_foto_bett();
            case "items_a07_kabine_ermittler_foto_gesicht": return new items_a07_kabine_ermittler_foto_gesicht();
            case "items_a07_kabine_ermittler_foto_kabine": return new items_a07_kabine_ermittler_foto_kabine();
            case "items_a07_kabine_ermittler_foto_leiche": return new items_a07_kabine_ermittler_foto_leiche();
            case "items_a07_kabine_ermittler_glasschale": return new items_a07_kabine_ermittler_glasschale();
            case "items_a07_kabine_ermittler_grundriss_schiff": return new items_a07_kabine_ermittler_grundriss_schiff();
            case "items_a07_kabine_ermittler_gummihandschuhe": return new items_a07_kabine_ermittler_gummihandschuhe();
            case "items_a07_kabine_ermittler_heft": return new items_a07_kabine_ermittler_heft();
            case "items_a07_kabine_ermittler_luminol": return new items_a07_kabine_ermittler_luminol();
            case "items_a07_kabine_ermittler_mikroskop": return new items_a07_kabine_ermittler_mikroskop();
            case "items_a07_kabine_ermittler_mikroskop_ausgang": return new items_a07_kabine_ermittler_mikroskop_ausgang();
            case "items_a07_kabine_ermittler_pinsel": return new items_a07_kabine_ermittler_pinsel();
            case "items_a07_kabine_ermittler_pipette": return new items_a07_kabine_ermittler_pipette();
            case "items_a07_kabine_ermittler_reagenzglaeser": return new items_a07_kabine_ermittler_reagenzglaeser();
            case "items_a07_kabine_ermittler_schaufeln": return new items_a07_kabine_ermittler_schaufeln();
            case "items_a07_kabine_ermittler_schreibtisch": return new items_a07_kabine_ermittler_schreibtisch();
            case "items_a07_kabine_ermittler_schreibtisch_akte": return new items_a07_kabine_ermittler_schreibtisch_akte();
            case "items_a07_kabine_ermittler_schreibtisch_aufputschmittel": return new items_a07_kabine_ermittler_schreibtisch_aufputschmittel();
            case "items_a07_kabine_ermittler_schreibtisch_ausgang": return new items_a07_kabine_ermittler_schreibtisch_ausgang();
            case "items_a07_kabine_ermittler_schreibtisch_rohr": return new items_a07_kabine_ermittler_schreibtisch_rohr();
            case "items_a07_kabine_ermittler_schublade": return new items_a07_kabine_ermittler_schublade();
            case "items_a07_kabine_ermittler_tablett": return new items_a07_kabine_ermittler_tablett();
            case "items_a07_kabine_ermittler_tresor": return new items_a07_kabine_ermittler_tresor();
            case "items_a07_kabine_ermittler_wasserstoffperoxyd": return new items_a07_kabine_ermittler_wasserstoffperoxyd();
            case "items_a07_kabine_ermittler_wattestaebchen": return new items_a07_kabine_ermittler_wattestaebchen();
            case "items_a07_kabine_ermittler_zerbrochene_spritze": return new items_a07_kabine_ermittler_zerbrochene_spritze();
            // Keys under items_a07_krankenstation_ begin here. As with every case in this switch,
            // each successful lookup creates a new object. Two lookups of
            // items_a07_krankenstation_tonband therefore return two different objects, and this
            // method gives them no shared state.
            case "items_a07_krankenstation_briefchen_patrone": return new items_a07_krankenstation_briefchen_patrone();
            case "items_a07_krankenstation_gummihandschuh": return new items_a07_krankenstation_gummihandschuh();
            case "items_a07_krankenstation_kuehlfach": return new items_a07_krankenstation_kuehlfach();
            case "items_a07_krankenstation_muelleimer": return new items_a07_krankenstation_muelleimer();
            case "items_a07_krankenstation_rollstuhl": return new items_a07_krankenstation_rollstuhl();
            case "items_a07_krankenstation_schublade": return new items_a07_krankenstation_schublade();
            // items_a07_krankenstation_tonband and items_a07_krankenstation_tonbandgeraet on the
            // next line differ only by a suffix, and exact matching sends each to its own class.
            // The same pair of stems reappears under items_a07_kabine_baronin_ as tonbandgeraet
            // and tonbandspule; those are again separate keys.
            case "items_a07_krankenstation_tonband": return new items_a07_krankenstation_tonband();
            case "items_a07_krankenstation_tonbandgeraet": return new items_a07_krankenstation_tonbandgeraet();
            case "items_a07_krankenstation_tuer": return new items_a07_krankenstation_tuer();
            case "items_a07_krankenstation_waschbecken": return new items_a07_krankenstation_waschbecken();
            // Several keys in this area end in _ausgang_ followed by another room stem such as
            // hinterdeck, oberdeck, treppensaal or vorderdeck. Those trailing stems also head
            // other groups in this list. The switch never looks inside an id, so it draws no link
            // between items_a07_nebendeck_ausgang_vorderdeck and the items_a07_vorderdeck_ keys.
            case "items_a07_nebendeck_ausgang_hinterdeck": return new items_a07_nebendeck_ausgang_hinterdeck();
            case "items_a07_nebendeck_ausgang_oberdeck": return new items_a07_nebendeck_ausgang_oberdeck();
            case "items_a07_nebendeck_ausgang_treppensaal": return new items_a07_nebendeck_ausgang_treppensaal();
            case "items_a07_nebendeck_ausgang_vorderdeck": return new items_a07_nebendeck_ausgang_vorderdeck();
            case "items_a07_nebendeck_gangway": return new items_a07_nebendeck_gangway();
            case "items_a07_nebendeck_kisten": return new items_a07_nebendeck_kisten();
            case "items_a07_oberdeck_ausgang_treppe": return new items_a07_oberdeck_ausgang_treppe();
            case "items_a07_oberdeck_axt": return new items_a07_oberdeck_axt();
            case "items_a07_oberdeck_dreck": return new items_a07_oberdeck_dreck();
            case "items_a07_oberdeck_kiste": return new items_a07_oberdeck_kiste();
            case "items_a07_oberdeck_lueftungsschacht": return new items_a07_oberdeck_lueftungsschacht();
            case "items_a07_oberdeck_rettungsboot": return new items_a07_oberdeck_rettungsboot();
            case "items_a07_oberdeck_rohre": return new items_a07_oberdeck_rohre();
            case "items_a07_oberdeck_tuer": return new items_a07_oberdeck_tuer();
            // The salon group has two keys that start with _ausgang_ (hinterdeck and tuer) next to
            // object keys. Every one is still a plain literal, so a caller that builds ids from a
            // room name plus a suffix must produce exactly these strings.
            case "items_a07_salon_ausgang_hinterdeck": return new items_a07_salon_ausgang_hinterdeck();
            case "items_a07_salon_ausgang_tuer": return new items_a07_salon_ausgang_tuer();
            case "items_a07_salon_eiskuebel": return new items_a07_salon_eiskuebel();
            case "items_a07_salon_eiswuerfelzange": return new items_a07_salon_eiswuerfelzange();
            case "items_a07_salon_essensbehaelter": return new items_a07_salon_essensbehaelter();
            case "items_a07_salon_kaffeekanne": return new items_a07_salon_kaffeekanne();
            case "items_a07_salon_windergarten": return new items_a07_salon_windergarten();
            case "items_a07_treppensaal_ausgang_nebendeck": return new items_a07_treppensaal_ausgang_nebendeck();
            case "items_a07_treppensaal_globus": return new items_a07_treppensaal_globus();
            case "items_a07_treppensaal_portemonnaie": return new items_a07_treppensaal_portemonnaie();
            case "items_a07_treppensaal_treppe": return new items_a07_treppensaal_treppe();
            case "items_a07_treppensaal_tuer_kabine_baronin": return new items_a07_treppensaal_tuer_kabine_baronin();
            case "items_a07_treppensaal_tuer_salon": return new items_a07_treppensaal_tuer_salon();
            // items_a07_unterdeck_kabine_ermittler and items_a07_unterdeck_krankenstation_tuer
            // reuse stems from the kabine_ermittler and krankenstation groups. As whole keys they
            // differ from items_a07_kabine_ermittler_ausgang or items_a07_krankenstation_tuer, and
            // they build different classes.
            case "items_a07_unterdeck_alarmmelder": return new items_a07_unterdeck_alarmmelder();
            case "items_a07_unterdeck_flur": return new items_a07_unterdeck_flur();
            case "items_a07_unterdeck_kabine_ermittler": return new items_a07_unterdeck_kabine_ermittler();
            case "items_a07_unterdeck_krankenstation_fenster": return new items_a07_unterdeck_krankenstation_fenster();
            case "items_a07_unterdeck_krankenstation_tuer": return new items_a07_unterdeck_krankenstation_tuer();
            case "items_a07_unterdeck_pinnwand": return new items_a07_unterdeck_pinnwand();
            case "items_a07_unterdeck_schiffsmodell": return new items_a07_unterdeck_schiffsmodell();
            case "items_a07_unterdeck_steinchen": return new items_a07_unterdeck_steinchen();
            case "items_a07_unterdeck_treppe": return new items_a07_unterdeck_treppe();
            case "items_a07_unterdeck_zeitschriften": return new items_a07_unterdeck_zeitschriften();
            case "items_a07_unterdeck_zimmerpflanze": return new items_a07_unterdeck_zimmerpflanze();
            case "items_a07_vorderdeck_ausgang_nebendeck": return new items_a07_vorderdeck_ausgang_nebendeck();
            case "items_a07_vorderdeck_tuer_frachtraum": return new items_a07_vorderdeck_tuer_frachtraum();
            case "items_a07_vorderdeck_wasserflasche": return new items_a07_vorderdeck_wasserflasche();
            case "items_a07_vorderdeck_zwille": return new items_a07_vorderdeck_zwille();
            // These keys have a doubled underscore after items_a07, and the two vorderdeck ones
            // also have one after vorderdeck. The match is exact, so
            // "items_a07_kabine_ermittler_bettzeug" with a single underscore returns null; only
            // "items_a07__kabine_ermittler_bettzeug" produces the object. Callers that compose ids
            // from parts must reproduce these doubled separators.
            case "items_a07__kabine_ermittler_bettzeug": return new items_a07__kabine_ermittler_bettzeug();
            case "items_a07__vorderdeck__meer": return new items_a07__vorderdeck__meer();
            case "items_a07__vorderdeck__shuffleboard_equipment": return new items_a07__vorderdeck__shuffleboard_equipment();
            // items_starter has no a07 segment, unlike every other items_ key listed here. It is
            // matched in the same way as the others. A caller that prepends items_a07_ to a stem
            // cannot reach it.
            case "items_starter": return new items_starter();
            // Scene keys use the scenes_a07_ prefix and mostly reuse room stems from the item
            // keys. scenes_a07_kabine_baronin and scenes_a07_kabine_baronin_schreibblock are
            // separate keys, so a lookup for the first never returns the second. Room stems shared
            // with items still lead to scene classes only when the scenes_ prefix is present.
            case "scenes_a07_frachtraum": return new scenes_a07_frachtraum();
            case "scenes_a07_kabine_baronin": return new scenes_a07_kabine_baronin();
            case "scenes_a07_kabine_baronin_schreibblock": return new scenes_a07_kabine_baronin_schreibblock();
            case "scenes_a07_kabine_ermittler": return new scenes_a07_kabine_ermittler();
            case "scenes_a07_krankenstation": return new scenes_a07_krankenstation();
            case "scenes_a07_nebendeck": return new scenes_a07_nebendeck();
            case "scenes_a07_oberdeck": return new scenes_a07_oberdeck();
            case "scenes_a07_salon": return new scenes_a07_salon();
            case "scenes_a07_treppensaal": return new scenes_a07_treppensaal();
            case "scenes_a07_unterdeck": return new scenes_a07_unterdeck();
            case "scenes_a07_vorderdeck": return new scenes_a07_vorderdeck();
            // Character keys are characters_ followed by a single stem, with no a07 segment. The
            // same stems begin the sequence and topic keys below, such as sequences_butler_ and
            // topics_butler_. The match is still on the whole id: "characters_butler" yields
            // characters_butler, and nothing here derives a topic or sequence from it.
            case "characters_araber": return new characters_araber();
            case "characters_archaeologe": return new characters_archaeologe();
            case "characters_arzt": return new characters_arzt();
            case "characters_butler": return new characters_butler();
            case "characters_ermittler": return new characters_ermittler();
            case "characters_frau": return new characters_frau();
            case "characters_geiger": return new characters_geiger();
            case "characters_junge": return new characters_junge();
            case "characters_kapitaen": return new characters_kapitaen();
            // characters_ohi is spelled ohi, while some sequence keys below contain oehi. The
            // switch treats these as unrelated strings, and a text search for one spelling will
            // not find the other.
            case "characters_ohi": return new characters_ohi();
            case "characters_pflegerin": return new characters_pflegerin();
            case "characters_schriftstellerin": return new characters_schriftstellerin();
            case "characters_wachmann": return new characters_wachmann();
            // Sequence keys begin here. Most take the form sequences_a07_, then a room stem, then
            // an item or scene stem. Many end in a suffix such as _ex_N, _use_N, _take_N,
            // _leave_N, or _used_mit_ followed by another stem. Each numbered variant is a
            // separate key with its own class.
            case "sequences_a07_frachtraum_kiste_used_mit_schraubenzieher": return new sequences_a07_frachtraum_kiste_used_mit_schraubenzieher();
            case "sequences_a07_frachtraum_offener_spint_use_1": return new sequences_a07_frachtraum_offener_spint_use_1();
            case "sequences_a07_frachtraum_seq_a07_frachtraum_betreten": return new sequences_a07_frachtraum_seq_a07_frachtraum_betreten();
            case "sequences_a07_frachtraum_werkzeugkiste_ex_1": return new sequences_a07_frachtraum_werkzeugkiste_ex_1();
            case "sequences_a07_kabine_baronin_alarmmelder_ex_1": return new sequences_a07_kabine_baronin_alarmmelder_ex_1();
            // Only the numbered variants that appear as cases can be built.
            // sequences_a07_kabine_baronin_bett_ex_5 is listed but
            // sequences_a07_kabine_baronin_bett_ex_1 is not, so the latter returns null. The
            // numbers are not parsed, counted or ranged over; they are plain characters in the
            // key.
            case "sequences_a07_kabine_baronin_bett_ex_5": return new sequences_a07_kabine_baronin_bett_ex_5();
            case "sequences_a07_kabine_baronin_bullaugen_ex_2": return new sequences_a07_kabine_baronin_bullaugen_ex_2();
            case "sequences_a07_kabine_baronin_daunenfedern_vase_ex_1": return new sequences_a07_kabine_baronin_daunenfedern_vase_ex_1();
            // Consecutive variants such as fotos_ex_1, _ex_2 and _ex_3 each get their own class.
            // No shared handler receives the number, so behaviour for one variant can change
            // without affecting its neighbours.
            case "sequences_a07_kabine_baronin_fotos_ex_1": return new sequences_a07_kabine_baronin_fotos_ex_1();
            case "sequences_a07_kabine_baronin_fotos_ex_2": return new sequences_a07_kabine_baronin_fotos_ex_2();
            case "sequences_a07_kabine_baronin_fotos_ex_3": return new sequences_a07_kabine_baronin_fotos_ex_3();
            case "sequences_a07_kabine_baronin_gepaeck_ex_2": return new sequences_a07_kabine_baronin_gepaeck_ex_2();
            case "sequences_a07_kabine_baronin_reiseschrank_ex_2": return new sequences_a07_kabine_baronin_reiseschrank_ex_2();
            case "sequences_a07_kabine_baronin_schrank_ex_1": return new sequences_a07_kabine_baronin_schrank_ex_1();
            // Long keys are matched in full, like short ones. This key repeats the room stem after
            // seq_a07_, and the whole string, down to nachricht_sichtbar_closeup, must be
            // supplied. Dropping either copy of the stem gives null.
            case "sequences_a07_kabine_baronin_schreibblock_seq_a07_kabine_baronin_nachricht_sichtbar_closeup": return new sequences_a07_kabine_baronin_schreibblock_seq_a07_kabine_baronin_nachricht_sichtbar_closeup();
            case "sequences_a07_kabine_baronin_tagebuch_ex_2": return new sequences_a07_kabine_baronin_tagebuch_ex_2();
            case "sequences_a07_kabine_baronin_tonbandgeraet_ex_2": return new sequences_a07_kabine_baronin_tonbandgeraet_ex_2();
            case "sequences_a07_kabine_baronin_unter_dem_bett_ex_1": return new sequences_a07_kabine_baronin_unter_dem_bett_ex_1();
            case "sequences_a07_kabine_baronin_vase_ex_2": return new sequences_a07_kabine_baronin_vase_ex_2();
            // Keys ending in _used_mit_ plus a second stem, like this vase and eiswuerfelzange
            // pair, are looked up as one string. The switch does not split them, so an id with the
            // two stems in the other order returns null.
            case "sequences_a07_kabine_baronin_vase_used_mit_eiswuerfelzange": return new sequences_a07_kabine_baronin_vase_used_mit_eiswuerfelzange();
            case "sequences_a07_kabine_ermittler_alarmmelder_ex_1": return new sequences_a07_kabine_ermittler_alarmmelder_ex_1();
            case "sequences_a07_kabine_ermittler_chemikalien_ex_1": return new sequences_a07_kabine_ermittler_chemikalien_ex_1();
            case "sequences_a07_kabine_ermittler_chemikalien_ex_2": return new sequences_a07_kabine_ermittler_chemikalien_ex_2();
            case "sequences_a07_kabine_ermittler_forensikkoffer_ex_2": return new sequences_a07_kabine_ermittler_forensikkoffer_ex_2();
            case "sequences_a07_kabine_ermittler_forensikkoffer_ex_3": return new sequences_a07_kabine_ermittler_forensikkoffer_ex_3();
            // A key containing serviette_oder_wattestaebchen is still one literal. Neither
            // "..._used_mit_serviette" nor "..._used_mit_wattestaebchen" on its own resolves; only
            // the full listed string does.
            case "sequences_a07_kabine_ermittler_forensikkoffer_used_mit_serviette_oder_wattestaebchen": return new sequences_a07_kabine_ermittler_forensikkoffer_used_mit_serviette_oder_wattestaebchen();
            // This _used_mit_ key carries a trailing _2, and no _used_mit_pipette_1 counterpart
            // for glasschale is listed. A lookup of that _1 form returns null.
            case "sequences_a07_kabine_ermittler_glasschale_used_mit_pipette_2": return new sequences_a07_kabine_ermittler_glasschale_used_mit_pipette_2();
            case "sequences_a07_kabine_ermittler_heft_ex_1": return new sequences_a07_kabine_ermittler_heft_ex_1();
            case "sequences_a07_kabine_ermittler_mikroskop_ex_4": return new sequences_a07_kabine_ermittler_mikroskop_ex_4();
            case "sequences_a07_kabine_ermittler_mikroskop_seq_a07_kabine_ermittler_mikroskop_scharf": return new sequences_a07_kabine_ermittler_mikroskop_seq_a07_kabine_ermittler_mikroskop_scharf();
            case "sequences_a07_kabine_ermittler_mikroskop_seq_a07_kabine_ermittler_mikroskop_uebereinstimmung": return new sequences_a07_kabine_ermittler_mikroskop_seq_a07_kabine_ermittler_mikroskop_uebereinstimmung();
            // Keys of the form sequences_a07_<room>_seq_a07_<room>_... contain a second copy of
            // the room stem after seq_. A lookup must include both copies, for example
            // "sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_kabine_durchsuchen".
            case "sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_ende_erstes_gespraech": return new sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_ende_erstes_gespraech();
            case "sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_kabine_durchsuchen": return new sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_kabine_durchsuchen();
            case "sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_oehi_kommt_rein": return new sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_oehi_kommt_rein();
            // The oehi_kommt_rein key on the previous line is a prefix of this _kissen key. Exact
            // matching keeps them apart, so "..._oehi_kommt_rein" never reaches the _kissen class,
            // and the reverse never happens either.
            case "sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_oehi_kommt_rein_kissen": return new sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_oehi_kommt_rein_kissen();
            case "sequences_a07_kabine_ermittler_wattestaebchen_used_mit_pipette": return new sequences_a07_kabine_ermittler_wattestaebchen_used_mit_pipette();
            case "sequences_a07_krankenstation_muelleimer_ex_1": return new sequences_a07_krankenstation_muelleimer_ex_1();
            case "sequences_a07_krankenstation_schublade_use_1": return new sequences_a07_krankenstation_schublade_use_1();
            case "sequences_a07_krankenstation_seq_a07_krankenstation_betreten_erstmalig": return new sequences_a07_krankenstation_seq_a07_krankenstation_betreten_erstmalig();
            case "sequences_a07_krankenstation_tonbandgeraet_used_mit_tonband": return new sequences_a07_krankenstation_tonbandgeraet_used_mit_tonband();
            // After seq_ this key has abschnitt_start with no second a07 segment, unlike its seq_
            // neighbours. It is matched exactly as written.
            case "sequences_a07_nebendeck_seq_abschnitt_start": return new sequences_a07_nebendeck_seq_abschnitt_start();
            case "sequences_a07_salon_eiskuebel_use_1": return new sequences_a07_salon_eiskuebel_use_1();
            case "sequences_a07_salon_essensbehaelter_take_1": return new sequences_a07_salon_essensbehaelter_take_1();
            case "sequences_a07_treppensaal_tuer_kabine_baronin_use_1": return new sequences_a07_treppensaal_tuer_kabine_baronin_use_1();
            case "sequences_a07_unterdeck_alarmmelder_ex_1": return new sequences_a07_unterdeck_alarmmelder_ex_1();
            // The unterdeck_kabine_ermittler sequences are listed as _ex_2, _ex_3, _leave_1 and
            // _leave_3. Any other number, such as _ex_1 or _leave_2, returns null.
            case "sequences_a07_unterdeck_kabine_ermittler_ex_2": return new sequences_a07_unterdeck_kabine_ermittler_ex_2();
            case "sequences_a07_unterdeck_kabine_ermittler_ex_3": return new sequences_a07_unterdeck_kabine_ermittler_ex_3();
            case "sequences_a07_unterdeck_kabine_ermittler_leave_1": return new sequences_a07_unterdeck_kabine_ermittler_leave_1();
            case "sequences_a07_unterdeck_kabine_ermittler_leave_3": return new sequences_a07_unterdeck_kabine_ermittler_leave_3();
            case "sequences_a07_unterdeck_krankenstation_tuer_leave_1": return new sequences_a07_unterdeck_krankenstation_tuer_leave_1();
            case "sequences_a07_unterdeck_krankenstation_tuer_leave_4": return new sequences_a07_unterdeck_krankenstation_tuer_leave_4();
            case "sequences_a07_unterdeck_seq_a07_unterdeck_ermittler_verlaesst_kabine": return new sequences_a07_unterdeck_seq_a07_unterdeck_ermittler_verlaesst_kabine();
            case "sequences_a07_unterdeck_seq_a07_unterdeck_oehi_will_kissen_abgeben": return new sequences_a07_unterdeck_seq_a07_unterdeck_oehi_will_kissen_abgeben();
            case "sequences_a07_unterdeck_treppe_leave_1": return new sequences_a07_unterdeck_treppe_leave_1();
            case "sequences_a07_unterdeck_zimmerpflanze_ex_2": return new sequences_a07_unterdeck_zimmerpflanze_ex_2();
            case "sequences_a07_unterdeck_zimmerpflanze_take_1": return new sequences_a07_unterdeck_zimmerpflanze_take_1();
            case "sequences_a07_vorderdeck_seq_a07_vorderdeck_essen_bringen": return new sequences_a07_vorderdeck_seq_a07_vorderdeck_essen_bringen();
            case "sequences_a07_vorderdeck_seq_a07_vorderdeck_frachtraum_leave": return new sequences_a07_vorderdeck_seq_a07_vorderdeck_frachtraum_leave();
            case "sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_gewonnen": return new sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_gewonnen();
            case "sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_verloren": return new sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_verloren();
            case "sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_verloren_erstmalig": return new sequences_a07_vorderdeck_seq_a07_vorderdeck_spiel_verloren_erstmalig();
            case "sequences_a07_vorderdeck_seq_a07_vorderdeck_wachmann_holt_wasser": return new sequences_a07_vorderdeck_seq_a07_vorderdeck_wachmann_holt_wasser();
            case "sequences_a07_vorderdeck_tuer_frachtraum_ex_2": return new sequences_a07_vorderdeck_tuer_frachtraum_ex_2();
            case "sequences_a07_vorderdeck_wasserflasche_used_mit_zwille_2": return new sequences_a07_vorderdeck_wasserflasche_used_mit_zwille_2();
            case "sequences_a07_vorderdeck_zwille_ex_1": return new sequences_a07_vorderdeck_zwille_ex_1();
            // From here the sequence keys are grouped by a character stem instead of a room. They
            // take forms such as sequences_<stem>_top_a07_<stem>_..._tseq,
            // sequences_<stem>_talk_N, _talk_mit_N, _ex_N or _used_mit_.... Many _tseq keys share
            // their middle part with a topics_ key further down, but the two are separate entries
            // with separate classes.
            case "sequences_archaeologe_top_a07_archaeologe_schluessel_tseq": return new sequences_archaeologe_top_a07_archaeologe_schluessel_tseq();
            case "sequences_archaeologe_top_a07_archaeologe_sicherheit_des_auges_tseq": return new sequences_archaeologe_top_a07_archaeologe_sicherheit_des_auges_tseq();
            case "sequences_archaeologe_top_a07_archaeologe_verabschieden_tseq": return new sequences_archaeologe_top_a07_archaeologe_verabschieden_tseq();
            case "sequences_arzt_top_a07_arzt_projektil_tseq": return new sequences_arzt_top_a07_arzt_projektil_tseq();
            case "sequences_arzt_top_a07_arzt_verabschieden_tseq": return new sequences_arzt_top_a07_arzt_verabschieden_tseq();
            // The butler sequence keys use talk_ without mit, while frau, junge, kapitaen,
            // pflegerin, schriftstellerin and wachmann use talk_mit_.
            // "sequences_butler_talk_mit_1" is therefore not a key and returns null.
            case "sequences_butler_talk_1": return new sequences_butler_talk_1();
            case "sequences_butler_talk_2": return new sequences_butler_talk_2();
            case "sequences_butler_top_a07_butler_irgendwelche_beobachtungen_schuss_tseq": return new sequences_butler_top_a07_butler_irgendwelche_beobachtungen_schuss_tseq();
            case "sequences_ermittler_ex_3": return new sequences_ermittler_ex_3();
            case "sequences_ermittler_top_a07_ermittler_blutfleck_tseq": return new sequences_ermittler_top_a07_ermittler_blutfleck_tseq();
            case "sequences_ermittler_top_a07_ermittler_daunen_tseq": return new sequences_ermittler_top_a07_ermittler_daunen_tseq();
            // The ermittler schlafmittel answer key writes antwort3 with no underscore before the
            // digit. The junge answer keys below write antwort_1, antwort_3 and antwort_5 with
            // one. Each family must be spelled its own way.
            case "sequences_ermittler_top_a07_ermittler_schlafmittel_antwort3_tseq": return new sequences_ermittler_top_a07_ermittler_schlafmittel_antwort3_tseq();
            case "sequences_ermittler_top_a07_ermittler_schlafmittel_tseq": return new sequences_ermittler_top_a07_ermittler_schlafmittel_tseq();
            case "sequences_ermittler_top_a07_ermittler_tatwaffe_art_tseq": return new sequences_ermittler_top_a07_ermittler_tatwaffe_art_tseq();
            case "sequences_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig_tseq": return new sequences_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig_tseq();
            case "sequences_ermittler_top_a07_ermittler_tatwaffe_projektil_tseq": return new sequences_ermittler_top_a07_ermittler_tatwaffe_projektil_tseq();
            case "sequences_ermittler_top_a07_ermittler_tatwaffe_tseq": return new sequences_ermittler_top_a07_ermittler_tatwaffe_tseq();
            case "sequences_ermittler_top_a07_ermittler_verabschieden_erstmalig_tseq": return new sequences_ermittler_top_a07_ermittler_verabschieden_erstmalig_tseq();
            case "sequences_ermittler_top_a07_ermittler_verabschieden_tseq": return new sequences_ermittler_top_a07_ermittler_verabschieden_tseq();
            case "sequences_frau_talk_mit_1": return new sequences_frau_talk_mit_1();
            case "sequences_frau_talk_mit_2": return new sequences_frau_talk_mit_2();
            case "sequences_frau_talk_mit_3": return new sequences_frau_talk_mit_3();
            case "sequences_geiger_ex_1": return new sequences_geiger_ex_1();
            case "sequences_junge_talk_mit_1": return new sequences_junge_talk_mit_1();
            case "sequences_junge_talk_mit_2": return new sequences_junge_talk_mit_2();
            // Only the _1, _3 and _5 junge answer sequences exist.
            // "sequences_junge_top_a07_junge_spiel_antwort_2_tseq" returns null, even though the
            // topics list below has answer keys numbered 1 through 5.
            case "sequences_junge_top_a07_junge_spiel_antwort_1_tseq": return new sequences_junge_top_a07_junge_spiel_antwort_1_tseq();
            case "sequences_junge_top_a07_junge_spiel_antwort_3_tseq": return new sequences_junge_top_a07_junge_spiel_antwort_3_tseq();
            case "sequences_junge_top_a07_junge_spiel_antwort_5_tseq": return new sequences_junge_top_a07_junge_spiel_antwort_5_tseq();
            case "sequences_junge_top_a07_junge_spiel_erstmalig_tseq": return new sequences_junge_top_a07_junge_spiel_erstmalig_tseq();
            case "sequences_junge_top_a07_junge_zwille_zurueck_tseq": return new sequences_junge_top_a07_junge_zwille_zurueck_tseq();
            case "sequences_junge_used_mit_zwille_2": return new sequences_junge_used_mit_zwille_2();
            // The kapitaen talk sequences are numbered 4 and 5 only; talk_mit_1 for this stem is
            // not a key.
            case "sequences_kapitaen_talk_mit_4": return new sequences_kapitaen_talk_mit_4();
            case "sequences_kapitaen_talk_mit_5": return new sequences_kapitaen_talk_mit_5();
            case "sequences_kapitaen_top_a07_kapitaen_baronin_ko_tseq": return new sequences_kapitaen_top_a07_kapitaen_baronin_ko_tseq();
            case "sequences_kapitaen_top_a07_kapitaen_verabschieden_tseq": return new sequences_kapitaen_top_a07_kapitaen_verabschieden_tseq();
            case "sequences_pflegerin_talk_mit_1": return new sequences_pflegerin_talk_mit_1();
            case "sequences_pflegerin_talk_mit_2": return new sequences_pflegerin_talk_mit_2();
            case "sequences_pflegerin_talk_mit_3": return new sequences_pflegerin_talk_mit_3();
            case "sequences_pflegerin_talk_mit_4": return new sequences_pflegerin_talk_mit_4();
            case "sequences_pflegerin_top_a07_pflegerin_manuscript_tseq": return new sequences_pflegerin_top_a07_pflegerin_manuscript_tseq();
            case "sequences_pflegerin_top_a07_pflegerin_verabschieden_tseq": return new sequences_pflegerin_top_a07_pflegerin_verabschieden_tseq();
            case "sequences_schriftstellerin_talk_mit_1": return new sequences_schriftstellerin_talk_mit_1();
            case "sequences_schriftstellerin_talk_mit_2": return new sequences_schriftstellerin_talk_mit_2();
            case "sequences_schriftstellerin_top_a07_schriftstellerin_verabschieden_tseq": return new sequences_schriftstellerin_top_a07_schriftstellerin_verabschieden_tseq();
            // The wachmann talk sequences are numbered 1, 2, 4 and 8. The gaps matter only to
            // callers, because each number is just part of a literal string here.
            case "sequences_wachmann_talk_mit_1": return new sequences_wachmann_talk_mit_1();
            case "sequences_wachmann_talk_mit_2": return new sequences_wachmann_talk_mit_2();
            case "sequences_wachmann_talk_mit_4": return new sequences_wachmann_talk_mit_4();
            case "sequences_wachmann_talk_mit_8": return new sequences_wachmann_talk_mit_8();
            case "sequences_wachmann_top_a07_wachmann_andere_verdaechtige_tseq": return new sequences_wachmann_top_a07_wachmann_andere_verdaechtige_tseq();
            case "sequences_wachmann_top_a07_wachmann_champagnerglas_tseq": return new sequences_wachmann_top_a07_wachmann_champagnerglas_tseq();
            case "sequences_wachmann_top_a07_wachmann_champagnerglas_vorderdeck_tseq": return new sequences_wachmann_top_a07_wachmann_champagnerglas_vorderdeck_tseq();
            case "sequences_wachmann_top_a07_wachmann_essen_tseq": return new sequences_wachmann_top_a07_wachmann_essen_tseq();
            case "sequences_wachmann_top_a07_wachmann_hinweise_tseq": return new sequences_wachmann_top_a07_wachmann_hinweise_tseq();
            case "sequences_wachmann_top_a07_wachmann_hinweise_vorderdeck_tseq": return new sequences_wachmann_top_a07_wachmann_hinweise_vorderdeck_tseq();
            case "sequences_wachmann_top_a07_wachmann_selber_essen_tseq": return new sequences_wachmann_top_a07_wachmann_selber_essen_tseq();
            case "sequences_wachmann_top_a07_wachmann_theorie_tseq": return new sequences_wachmann_top_a07_wachmann_theorie_tseq();
            case "sequences_wachmann_top_a07_wachmann_verabschieden_treppensaal_tseq": return new sequences_wachmann_top_a07_wachmann_verabschieden_treppensaal_tseq();
            // This key has a doubled underscore right after sequences, where other keys place a
            // room or character stem. It must be passed exactly so;
            // "sequences_seq_a07_minigame_schloss_knacken_ermittler_geschafft" returns null.
            case "sequences__seq_a07_minigame_schloss_knacken_ermittler_geschafft": return new sequences__seq_a07_minigame_schloss_knacken_ermittler_geschafft();
            // Topic keys take the form topics_<stem>_top_a07_<stem>_<subject>, with the stem
            // repeated inside each key. Subjects like verabschieden appear under many stems, yet
            // each full key builds a distinct class. "topics_arzt_top_a07_arzt_verabschieden" and
            // "topics_butler_top_a07_butler_verabschieden" never produce the same type.
            case "topics_araber_top_a07_araber_ablenkung": return new topics_araber_top_a07_araber_ablenkung();
            case "topics_araber_top_a07_araber_akzent": return new topics_araber_top_a07_araber_akzent();
            case "topics_araber_top_a07_araber_oehi_nierdergeschlagen": return new topics_araber_top_a07_araber_oehi_nierdergeschlagen();
            case "topics_araber_top_a07_araber_schuss": return new topics_araber_top_a07_araber_schuss();
            case "topics_araber_top_a07_araber_verabschieden": return new topics_araber_top_a07_araber_verabschieden();
            case "topics_araber_top_a07_araber_was_wollte_er_an_deck": return new topics_araber_top_a07_araber_was_wollte_er_an_deck();
            case "topics_araber_top_a07_araber_wer_ist_er": return new topics_araber_top_a07_araber_wer_ist_er();
            case "topics_archaeologe_top_a07_archaeologe_der_schuft": return new topics_archaeologe_top_a07_archaeologe_der_schuft();
            case "topics_archaeologe_top_a07_archaeologe_schluessel": return new topics_archaeologe_top_a07_archaeologe_schluessel();
            case "topics_archaeologe_top_a07_archaeologe_sicherheit_des_auges": return new topics_archaeologe_top_a07_archaeologe_sicherheit_des_auges();
            case "topics_archaeologe_top_a07_archaeologe_verabschieden": return new topics_archaeologe_top_a07_archaeologe_verabschieden();
            case "topics_arzt_top_a07_arzt_projektil": return new topics_arzt_top_a07_arzt_projektil();
            case "topics_arzt_top_a07_arzt_schlafmittel": return new topics_arzt_top_a07_arzt_schlafmittel();
            case "topics_arzt_top_a07_arzt_schlafmittel_baronin": return new topics_arzt_top_a07_arzt_schlafmittel_baronin();
            case "topics_arzt_top_a07_arzt_untersuchung_der_leiche": return new topics_arzt_top_a07_arzt_untersuchung_der_leiche();
            case "topics_arzt_top_a07_arzt_verabschieden": return new topics_arzt_top_a07_arzt_verabschieden();
            case "topics_arzt_top_a07_arzt_wessen_glas": return new topics_arzt_top_a07_arzt_wessen_glas();
            case "topics_butler_top_a07_butler_alkoholkonsum_der_baronin": return new topics_butler_top_a07_butler_alkoholkonsum_der_baronin();
            case "topics_butler_top_a07_butler_durchwuehlte_kabine": return new topics_butler_top_a07_butler_durchwuehlte_kabine();
            case "topics_butler_top_a07_butler_irgendwelche_beobachtungen": return new topics_butler_top_a07_butler_irgendwelche_beobachtungen();
            case "topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss": return new topics_butler_top_a07_butler_irgendwelche_beobachtungen_schuss();
            case "topics_butler_top_a07_butler_irgendwelche_freizeit": return new topics_butler_top_a07_butler_irgendwelche_freizeit();
            case "topics_butler_top_a07_butler_ordentliche_frau": return new topics_butler_top_a07_butler_ordentliche_frau();
            case "topics_butler_top_a07_butler_steifer_arm": return new topics_butler_top_a07_butler_steifer_arm();
            case "topics_butler_top_a07_butler_verabschieden": return new topics_butler_top_a07_butler_verabschieden();
            case "topics_butler_top_a07_butler_wie_lange_bei_baronin": return new topics_butler_top_a07_butler_wie_lange_bei_baronin();
            // The ermittler topics include tatwaffe, tatwaffe_art and
            // tatwaffe_projektil_erstmalig, with no topics key for plain tatwaffe_projektil.
            // sequences_ermittler_top_a07_ermittler_tatwaffe_projektil_tseq above is a separate
            // entry, so a topics lookup with that subject returns null.
            case "topics_ermittler_top_a07_ermittler_blutfleck": return new topics_ermittler_top_a07_ermittler_blutfleck();
            case "topics_ermittler_top_a07_ermittler_daunen": return new topics_ermittler_top_a07_ermittler_daunen();
            case "topics_ermittler_top_a07_ermittler_geiger": return new topics_ermittler_top_a07_ermittler_geiger();
            case "topics_ermittler_top_a07_ermittler_notiz": return new topics_ermittler_top_a07_ermittler_notiz();
            case "topics_ermittler_top_a07_ermittler_rabe_der_juwelendieb": return new topics_ermittler_top_a07_ermittler_rabe_der_juwelendieb();
            case "topics_ermittler_top_a07_ermittler_rabe_taeter": return new topics_ermittler_top_a07_ermittler_rabe_taeter();
            case "topics_ermittler_top_a07_ermittler_schlafmittel": return new topics_ermittler_top_a07_ermittler_schlafmittel();
            // These three answer topics end in antwort1, antwort2 and antwort3 with no separator.
            // "topics_ermittler_top_a07_ermittler_schlafmittel_antwort_1" does not match and
            // yields null.
            case "topics_ermittler_top_a07_ermittler_schlafmittel_antwort1": return new topics_ermittler_top_a07_ermittler_schlafmittel_antwort1();
            case "topics_ermittler_top_a07_ermittler_schlafmittel_antwort2": return new topics_ermittler_top_a07_ermittler_schlafmittel_antwort2();
            case "topics_ermittler_top_a07_ermittler_schlafmittel_antwort3": return new topics_ermittler_top_a07_ermittler_schlafmittel_antwort3();
            case "topics_ermittler_top_a07_ermittler_schlafmittel_erstmalig": return new topics_ermittler_top_a07_ermittler_schlafmittel_erstmalig();
            case "topics_ermittler_top_a07_ermittler_stand_der_ermittlungen": return new topics_ermittler_top_a07_ermittler_stand_der_ermittlungen();
            case "topics_ermittler_top_a07_ermittler_tatwaffe": return new topics_ermittler_top_a07_ermittler_tatwaffe();
            case "topics_ermittler_top_a07_ermittler_tatwaffe_art": return new topics_ermittler_top_a07_ermittler_tatwaffe_art();
            case "topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig": return new topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig();
            case "topics_ermittler_top_a07_ermittler_tonband": return new topics_ermittler_top_a07_ermittler_tonband();
            case "topics_ermittler_top_a07_ermittler_tresor": return new topics_ermittler_top_a07_ermittler_tresor();
            case "topics_ermittler_top_a07_ermittler_verabschieden": return new topics_ermittler_top_a07_ermittler_verabschieden();
            case "topics_ermittler_top_a07_ermittler_verabschieden_erstmalig": return new topics_ermittler_top_a07_ermittler_verabschieden_erstmalig();
            case "topics_frau_top_a07_frau_beobachtungen": return new topics_frau_top_a07_frau_beobachtungen();
            case "topics_frau_top_a07_frau_eltern": return new topics_frau_top_a07_frau_eltern();
            case "topics_frau_top_a07_frau_sonnen": return new topics_frau_top_a07_frau_sonnen();
            case "topics_frau_top_a07_frau_verabschieden": return new topics_frau_top_a07_frau_verabschieden();
            case "topics_junge_top_a07_junge_der_archaeologe": return new topics_junge_top_a07_junge_der_archaeologe();
            case "topics_junge_top_a07_junge_die_schriftstellerin": return new topics_junge_top_a07_junge_die_schriftstellerin();
            case "topics_junge_top_a07_junge_seine_mom": return new topics_junge_top_a07_junge_seine_mom();
            case "topics_junge_top_a07_junge_spiel": return new topics_junge_top_a07_junge_spiel();
            // Here the answer topics end in antwort_1 through antwort_5, with an underscore before
            // the digit, unlike the ermittler and wachmann answer keys. Each spelling is a
            // separate literal.
            case "topics_junge_top_a07_junge_spiel_antwort_1": return new topics_junge_top_a07_junge_spiel_antwort_1();
            case "topics_junge_top_a07_junge_spiel_antwort_2": return new topics_junge_top_a07_junge_spiel_antwort_2();
            case "topics_junge_top_a07_junge_spiel_antwort_3": return new topics_junge_top_a07_junge_spiel_antwort_3();
            case "topics_junge_top_a07_junge_spiel_antwort_4": return new topics_junge_top_a07_junge_spiel_antwort_4();
            case "topics_junge_top_a07_junge_spiel_antwort_5": return new topics_junge_top_a07_junge_spiel_antwort_5();
            case "topics_junge_top_a07_junge_spiel_erstmalig": return new topics_junge_top_a07_junge_spiel_erstmalig();
            case "topics_junge_top_a07_junge_verlassen": return new topics_junge_top_a07_junge_verlassen();
            case "topics_junge_top_a07_junge_wie_geht_es_ihm": return new topics_junge_top_a07_junge_wie_geht_es_ihm();
            case "topics_junge_top_a07_junge_zwille_zurueck": return new topics_junge_top_a07_junge_zwille_zurueck();
            // The kapitaen topics baronin and baronin_ko are distinct keys, as are champagner and
            // champagner_glas. The shorter key in each pair never catches lookups of the longer
            // one.
            case "topics_kapitaen_top_a07_kapitaen_alarm": return new topics_kapitaen_top_a07_kapitaen_alarm();
            case "topics_kapitaen_top_a07_kapitaen_baronin": return new topics_kapitaen_top_a07_kapitaen_baronin();
            case "topics_kapitaen_top_a07_kapitaen_baronin_ko": return new topics_kapitaen_top_a07_kapitaen_baronin_ko();
            case "topics_kapitaen_top_a07_kapitaen_champagner": return new topics_kapitaen_top_a07_kapitaen_champagner();
            case "topics_kapitaen_top_a07_kapitaen_champagner_glas": return new topics_kapitaen_top_a07_kapitaen_champagner_glas();
            case "topics_kapitaen_top_a07_kapitaen_letzte_nacht": return new topics_kapitaen_top_a07_kapitaen_letzte_nacht();
            case "topics_kapitaen_top_a07_kapitaen_passagiere": return new topics_kapitaen_top_a07_kapitaen_passagiere();
            case "topics_kapitaen_top_a07_kapitaen_ueber_ihn": return new topics_kapitaen_top_a07_kapitaen_ueber_ihn();
            case "topics_kapitaen_top_a07_kapitaen_verabschieden": return new topics_kapitaen_top_a07_kapitaen_verabschieden();
            case "topics_pflegerin_top_a07_pflegerin_betaeubungsmittel": return new topics_pflegerin_top_a07_pflegerin_betaeubungsmittel();
            case "topics_pflegerin_top_a07_pflegerin_blut": return new topics_pflegerin_top_a07_pflegerin_blut();
            case "topics_pflegerin_top_a07_pflegerin_das_internat": return new topics_pflegerin_top_a07_pflegerin_das_internat();
            case "topics_pflegerin_top_a07_pflegerin_der_archaeologe": return new topics_pflegerin_top_a07_pflegerin_der_archaeologe();
            case "topics_pflegerin_top_a07_pflegerin_der_butler": return new topics_pflegerin_top_a07_pflegerin_der_butler();
            case "topics_pflegerin_top_a07_pflegerin_der_ermittler": return new topics_pflegerin_top_a07_pflegerin_der_ermittler();
            case "topics_pflegerin_top_a07_pflegerin_der_gestrige_abend": return new topics_pflegerin_top_a07_pflegerin_der_gestrige_abend();
            case "topics_pflegerin_top_a07_pflegerin_der_junge": return new topics_pflegerin_top_a07_pflegerin_der_junge();
            case "topics_pflegerin_top_a07_pflegerin_der_schrei": return new topics_pflegerin_top_a07_pflegerin_der_schrei();
            case "topics_pflegerin_top_a07_pflegerin_die_schriftstellerin": return new topics_pflegerin_top_a07_pflegerin_die_schriftstellerin();
            // ihre_geschichte_teil1 and ihre_geschichte_teil2 are spelled with the digit fused to
            // teil. "..._teil_1" returns null.
            case "topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil1": return new topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil1();
            case "topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil2": return new topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil2();
            case "topics_pflegerin_top_a07_pflegerin_manuscript": return new topics_pflegerin_top_a07_pflegerin_manuscript();
            case "topics_pflegerin_top_a07_pflegerin_verabschieden": return new topics_pflegerin_top_a07_pflegerin_verabschieden();
            // Schriftstellerin topics such as dieb and wer_ist_der_dieb are separate keys, and a
            // lookup must name the exact subject.
            case "topics_schriftstellerin_top_a07_schriftstellerin_abenteuer_im_zug": return new topics_schriftstellerin_top_a07_schriftstellerin_abenteuer_im_zug();
            case "topics_schriftstellerin_top_a07_schriftstellerin_dieb": return new topics_schriftstellerin_top_a07_schriftstellerin_dieb();
            case "topics_schriftstellerin_top_a07_schriftstellerin_die_pflegerin": return new topics_schriftstellerin_top_a07_schriftstellerin_die_pflegerin();
            case "topics_schriftstellerin_top_a07_schriftstellerin_ermittler": return new topics_schriftstellerin_top_a07_schriftstellerin_ermittler();
            case "topics_schriftstellerin_top_a07_schriftstellerin_internat": return new topics_schriftstellerin_top_a07_schriftstellerin_internat();
            case "topics_schriftstellerin_top_a07_schriftstellerin_manuscript": return new topics_schriftstellerin_top_a07_schriftstellerin_manuscript();
            case "topics_schriftstellerin_top_a07_schriftstellerin_mord": return new topics_schriftstellerin_top_a07_schriftstellerin_mord();
            case "topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe": return new topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe();
            case "topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen": return new topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen();
            case "topics_schriftstellerin_top_a07_schriftstellerin_verabschieden": return new topics_schriftstellerin_top_a07_schriftstellerin_verabschieden();
            case "topics_schriftstellerin_top_a07_schriftstellerin_verhoer": return new topics_schriftstellerin_top_a07_schriftstellerin_verhoer();
            case "topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb": return new topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb();
            // Several wachmann topics come in a plain form and a _vorderdeck form, for example
            // champagnerglas, hinweise and tathergang. Each form is its own key. verabschieden
            // exists only as _treppensaal and _vorderdeck, so the plain
            // "..._wachmann_verabschieden" returns null.
            case "topics_wachmann_top_a07_wachmann_andere_verdaechtige": return new topics_wachmann_top_a07_wachmann_andere_verdaechtige();
            // The ausgeschlafen and frachtraum answer topics use antwort1 to antwort3 with no
            // underscore, matching the ermittler spelling rather than the junge one.
            case "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1": return new topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1();
            case "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2": return new topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2();
            case "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3": return new topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3();
            case "topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren": return new topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren();
            case "topics_wachmann_top_a07_wachmann_blinder_passagier": return new topics_wachmann_top_a07_wachmann_blinder_passagier();
            case "topics_wachmann_top_a07_wachmann_champagnerglas": return new topics_wachmann_top_a07_wachmann_champagnerglas();
            case "topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck": return new topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck();
            case "topics_wachmann_top_a07_wachmann_der_rabe": return new topics_wachmann_top_a07_wachmann_der_rabe();
            case "topics_wachmann_top_a07_wachmann_essen": return new topics_wachmann_top_a07_wachmann_essen();
            case "topics_wachmann_top_a07_wachmann_frachtraum_antwort1": return new topics_wachmann_top_a07_wachmann_frachtraum_antwort1();
            case "topics_wachmann_top_a07_wachmann_frachtraum_antwort2": return new topics_wachmann_top_a07_wachmann_frachtraum_antwort2();
            case "topics_wachmann_top_a07_wachmann_frachtraum_antwort3": return new topics_wachmann_top_a07_wachmann_frachtraum_antwort3();
            case "topics_wachmann_top_a07_wachmann_hinweise": return new topics_wachmann_top_a07_wachmann_hinweise();
            case "topics_wachmann_top_a07_wachmann_hinweise_vorderdeck": return new topics_wachmann_top_a07_wachmann_hinweise_vorderdeck();
            case "topics_wachmann_top_a07_wachmann_selber_essen": return new topics_wachmann_top_a07_wachmann_selber_essen();
            case "topics_wachmann_top_a07_wachmann_tathergang": return new topics_wachmann_top_a07_wachmann_tathergang();
            case "topics_wachmann_top_a07_wachmann_tathergang_vorderdeck": return new topics_wachmann_top_a07_wachmann_tathergang_vorderdeck();
            case "topics_wachmann_top_a07_wachmann_theorie": return new topics_wachmann_top_a07_wachmann_theorie();
            case "topics_wachmann_top_a07_wachmann_verabschieden_treppensaal": return new topics_wachmann_top_a07_wachmann_verabschieden_treppensaal();
            case "topics_wachmann_top_a07_wachmann_verabschieden_vorderdeck": return new topics_wachmann_top_a07_wachmann_verabschieden_vorderdeck();
            case "topics_wachmann_top_a07_wachmann_verdaechtige": return new topics_wachmann_top_a07_wachmann_verdaechtige();
            case "topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt": return new topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt();
            // Task keys begin here. They share the tasks_ prefix but otherwise vary:
            // tasks_mg_junge and tasks_mg_notizblock, tasks_minigame_schlossknacken_ermittler, and
            // tasks_task_mg_mikroskop. "tasks_mg_mikroskop" is not a key and returns null.
            case "tasks_mg_junge": return new tasks_mg_junge();
            case "tasks_mg_notizblock": return new tasks_mg_notizblock();
            case "tasks_minigame_schlossknacken_ermittler": return new tasks_minigame_schlossknacken_ermittler();
            case "tasks_task_mg_mikroskop": return new tasks_task_mg_mikroskop();
            // The persistent task keys are numbered 01, 07, 08 and 10. The digits, including
            // leading zeros, are part of the literal, so "tasks_persistent_1" or
            // "tasks_persistent_02" returns null.
            case "tasks_persistent_01": return new tasks_persistent_01();
            case "tasks_persistent_07": return new tasks_persistent_07();
            case "tasks_persistent_08": return new tasks_persistent_08();
            case "tasks_persistent_10": return new tasks_persistent_10();

            // Reached for any id not spelled exactly as one of the labels above, and for a null
            // id. This includes ids that differ only in case, spacing, underscores or a number.
            default:
                // Returning null rather than throwing leaves unknown ids to the caller. A caller
                // that uses the result without checking it gets a NullReferenceException for such
                // ids.
                return null;
            }
        }
    }
}
