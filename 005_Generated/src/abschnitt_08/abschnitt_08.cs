/*
 * Acts as the instance factory of the abschnitt_08 logic assembly. The runtime passes an instance
 * id, and CreateLogic returns a new object of the class whose name equals that id. The ids cover
 * the items, scene, character, sequences, topics and tasks of this section, including
 * tasks_abschnitt_08 and the persistent tasks that the item logic reads from or sends messages to.
 * Each call builds a separate object.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_08
{
	public class abschnitt_08 : GalsaNia.CSharpDataBinding.LogicAssemblyBase
	{
		/// <summary>
		/// Matching on the id string is exact and case-sensitive, so a new logic class can only be
		/// created once its id has a case here.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.LogicBase CreateLogic(string instanceId)
		{
			switch (instanceId)
			{
				case "items_a07_krankenstation_alptraum_armgurte": 
					return new items_a07_krankenstation_alptraum_armgurte();
				case "items_a07_krankenstation_alptraum_chloroform": 
					return new items_a07_krankenstation_alptraum_chloroform();
				case "items_a07_krankenstation_alptraum_fussstuetzen": 
					return new items_a07_krankenstation_alptraum_fussstuetzen();
				case "items_a07_krankenstation_alptraum_schale": 
					return new items_a07_krankenstation_alptraum_schale();
				case "items_a07_krankenstation_alptraum_schere": 
					return new items_a07_krankenstation_alptraum_schere();
				case "items_a07_krankenstation_alptraum_spritze_leer": 
					return new items_a07_krankenstation_alptraum_spritze_leer();
				case "items_starter": 
					return new items_starter();
				case "scenes_a08_krankenstation_alptraum": 
					return new scenes_a08_krankenstation_alptraum();
				case "characters_arzt": 
					return new characters_arzt();
				case "sequences_a07_krankenstation_alptraum_armgurte_used_mit_schere_1": 
					return new sequences_a07_krankenstation_alptraum_armgurte_used_mit_schere_1();
				case "sequences_a07_krankenstation_alptraum_armgurte_used_mit_schere_2": 
					return new sequences_a07_krankenstation_alptraum_armgurte_used_mit_schere_2();
				case "sequences_a07_krankenstation_alptraum_schale_ex_2": 
					return new sequences_a07_krankenstation_alptraum_schale_ex_2();
				case "sequences_a07_krankenstation_alptraum_schale_take_1": 
					return new sequences_a07_krankenstation_alptraum_schale_take_1();
				case "sequences_a07_krankenstation_alptraum_schale_take_2": 
					return new sequences_a07_krankenstation_alptraum_schale_take_2();
				case "sequences_a07_krankenstation_alptraum_spritze_leer_use_1": 
					return new sequences_a07_krankenstation_alptraum_spritze_leer_use_1();
				case "sequences_a08_krankenstation_alptraum_seq_a07_krankenstation_alptraum_wiedereinstieg_nach_tod_boden": 
					return new sequences_a08_krankenstation_alptraum_seq_a07_krankenstation_alptraum_wiedereinstieg_nach_tod_boden();
				case "sequences_arzt_talk_mit_1": 
					return new sequences_arzt_talk_mit_1();
				case "sequences_arzt_talk_mit_2": 
					return new sequences_arzt_talk_mit_2();
				case "sequences_arzt_talk_mit_3": 
					return new sequences_arzt_talk_mit_3();
				case "sequences_arzt_talk_mit_4": 
					return new sequences_arzt_talk_mit_4();
				case "sequences_arzt_talk_mit_5": 
					return new sequences_arzt_talk_mit_5();
				case "sequences_arzt_top_a08_arzt_betaeubung_tseq": 
					return new sequences_arzt_top_a08_arzt_betaeubung_tseq();
				case "sequences_arzt_top_a08_arzt_mord_an_baronin_tseq": 
					return new sequences_arzt_top_a08_arzt_mord_an_baronin_tseq();
				case "sequences_arzt_top_a08_arzt_plan_tseq": 
					return new sequences_arzt_top_a08_arzt_plan_tseq();
				case "sequences_arzt_use_1": 
					return new sequences_arzt_use_1();
				case "sequences_seq_timer": 
					return new sequences_seq_timer();
				case "topics_arzt_top_a08_arzt_betaeubung": 
					return new topics_arzt_top_a08_arzt_betaeubung();
				case "topics_arzt_top_a08_arzt_mord_an_baronin": 
					return new topics_arzt_top_a08_arzt_mord_an_baronin();
				case "topics_arzt_top_a08_arzt_plan": 
					return new topics_arzt_top_a08_arzt_plan();
				case "tasks_abschnitt_08": 
					return new tasks_abschnitt_08();
				case "tasks_bg_seq_player": 
					return new tasks_bg_seq_player();
				// The four tasks_persistent ids resolve here as well, so items in this assembly
				// can address them by name. Each one is a new instance that holds no state from
				// any other instance.
				case "tasks_persistent_01": 
					return new tasks_persistent_01();
				case "tasks_persistent_07": 
					return new tasks_persistent_07();
				case "tasks_persistent_08": 
					return new tasks_persistent_08();
				case "tasks_persistent_10": 
					return new tasks_persistent_10();
				// An unknown id returns null instead of throwing an exception, so a mistyped id
				// shows up only where the caller uses the result.
				default: 
					return null;
			}
		}
	}
}
