/*
 * Maps the instance ids of this assembly's logic objects to their classes: a caller passes an id
 * to CreateLogic and gets back a new LogicBase subclass or null. The 35 ids fall into groups by
 * prefix (items, a scene, a character, sequences, topics and tasks), and each case builds the
 * class whose name is exactly the id.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_17
{	
	/// <summary>
	/// Overrides only CreateLogic and holds no fields, so every object it builds is independent of
	/// the others.
	/// </summary>
	public class abschnitt_17 : LogicAssemblyBase
	{
		/// <summary>
		/// Builds a new logic object for each call. The id must match a case label exactly; an
		/// unknown id returns null.
		/// </summary>
		public override LogicBase CreateLogic(string instanceId)
		{
			// A C# string switch compares ordinally and case-sensitively, so "Items_starter" or an
			// id with a trailing space falls through to null.
			switch(instanceId)
			{
			// Thirteen item ids; the first twelve all start with items_a17_ followed by
			// frachtraum_ or zelle_.
			case "items_a17_frachtraum_schlauch":
				return new items_a17_frachtraum_schlauch();
			case "items_a17_frachtraum_schott":
				return new items_a17_frachtraum_schott();
			case "items_a17_frachtraum_tuer":
				return new items_a17_frachtraum_tuer();
			case "items_a17_frachtraum_umlenkrolle":
				return new items_a17_frachtraum_umlenkrolle();
			case "items_a17_frachtraum_zelle":
				return new items_a17_frachtraum_zelle();
			case "items_a17_zelle_becher":
				return new items_a17_zelle_becher();
			case "items_a17_zelle_brett":
				return new items_a17_zelle_brett();
			case "items_a17_zelle_decke":
				return new items_a17_zelle_decke();
			case "items_a17_zelle_gitter":
				return new items_a17_zelle_gitter();
			case "items_a17_zelle_nagel":
				return new items_a17_zelle_nagel();
			case "items_a17_zelle_scharniere":
				return new items_a17_zelle_scharniere();
			case "items_a17_zelle_schloss":
				return new items_a17_zelle_schloss();
			// The only item id without the a17 part.
			case "items_starter":
				return new items_starter();
			case "scenes_a17_zelle":
				return new scenes_a17_zelle();
			case "characters_butler":
				return new characters_butler();
			// Eight sequence ids; only the last starts with butler, the name used by the single
			// character case, rather than with a17.
			case "sequences_a17_frachtraum_lastkran_steuerung_use_1":
				return new sequences_a17_frachtraum_lastkran_steuerung_use_1();
			case "sequences_a17_frachtraum_lastkran_steuerung_use_4":
				return new sequences_a17_frachtraum_lastkran_steuerung_use_4();
			case "sequences_a17_frachtraum_schlauch_ex_2":
				return new sequences_a17_frachtraum_schlauch_ex_2();
			case "sequences_a17_frachtraum_schott_ex_2":
				return new sequences_a17_frachtraum_schott_ex_2();
			case "sequences_a17_zelle_brett_used_mit_decke":
				return new sequences_a17_zelle_brett_used_mit_decke();
			case "sequences_a17_zelle_scharniere_used_mit_nagel":
				return new sequences_a17_zelle_scharniere_used_mit_nagel();
			case "sequences_a17_zelle_seq_a17_zelle_auftritt_des_butlers":
				return new sequences_a17_zelle_seq_a17_zelle_auftritt_des_butlers();
			case "sequences_butler_top_a17_butler_gespraech_was_machen_wir_jetzt_tseq":
				return new sequences_butler_top_a17_butler_gespraech_was_machen_wir_jetzt_tseq();
			// Eight topic ids, all starting with topics_butler_top_a17_butler_.
			case "topics_butler_top_a17_butler_anfang_hallo":
				return new topics_butler_top_a17_butler_anfang_hallo();
			case "topics_butler_top_a17_butler_anfang_nicht_meine_schuld":
				return new topics_butler_top_a17_butler_anfang_nicht_meine_schuld();
			case "topics_butler_top_a17_butler_anfang_was_ist_passiert":
				return new topics_butler_top_a17_butler_anfang_was_ist_passiert();
			case "topics_butler_top_a17_butler_gespraech_eingang":
				return new topics_butler_top_a17_butler_gespraech_eingang();
			case "topics_butler_top_a17_butler_gespraech_was_ist_passiert":
				return new topics_butler_top_a17_butler_gespraech_was_ist_passiert();
			case "topics_butler_top_a17_butler_gespraech_was_machen_wir_jetzt":
				return new topics_butler_top_a17_butler_gespraech_was_machen_wir_jetzt();
			case "topics_butler_top_a17_butler_waffe_entschuldigen":
				return new topics_butler_top_a17_butler_waffe_entschuldigen();
			case "topics_butler_top_a17_butler_waffe_niemanden_umgebracht":
				return new topics_butler_top_a17_butler_waffe_niemanden_umgebracht();
			// Four task ids numbered 01, 07, 08 and 10; an id in a gap, such as
			// tasks_persistent_02, is not built here and gets null.
			case "tasks_persistent_01":
				return new tasks_persistent_01();
			case "tasks_persistent_07":
				return new tasks_persistent_07();
			case "tasks_persistent_08":
				return new tasks_persistent_08();
			case "tasks_persistent_10":
				return new tasks_persistent_10();
			}
			// Reached only when no case matches; a caller gets null rather than an exception and
			// must check for it.
			return null;
		}
	}
	
}
