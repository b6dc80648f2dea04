/*
 * Acts as the factory for section 15 logic: the caller passes an instance id and gets back a new
 * LogicBase subclass instance for it. Each call builds a fresh object, so two calls with the same
 * id never share instance state. Ids are matched exactly, and any id not listed, including a null
 * id, yields null, which callers have to handle.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_15
{
	public class abschnitt_15 : LogicAssemblyBase
	{
		public override LogicBase CreateLogic(string instanceId)
		{
			// Cases are grouped as items, scenes, the single character, sequences and persistent
			// tasks. Adding new logic to this section needs both its class and a case here;
			// without the case, CreateLogic returns null for that id.
			switch (instanceId) {
			case "items_a15_frachtraum_gurt":
				return new items_a15_frachtraum_gurt();
			case "items_a15_frachtraum_regal":
				return new items_a15_frachtraum_regal();
			case "items_a15_frachtraum_rohr":
				return new items_a15_frachtraum_rohr();
			case "items_a15_frachtraum_traeger":
				return new items_a15_frachtraum_traeger();
			case "items_a15_frachtraum_truhe":
				return new items_a15_frachtraum_truhe();
			case "items_a15_truhe_armeemesser":
				return new items_a15_truhe_armeemesser();
			case "items_a15_truhe_deckel":
				return new items_a15_truhe_deckel();
			case "items_a15_truhe_kleidung":
				return new items_a15_truhe_kleidung();
			case "items_a15_truhe_schloss":
				return new items_a15_truhe_schloss();
			case "items_a15_truhe_seitenwand":
				return new items_a15_truhe_seitenwand();
			case "items_starter":
				return new items_starter();
			case "scenes_a15_frachtraum":
				return new scenes_a15_frachtraum();
			case "scenes_a15_kabine_frau":
				return new scenes_a15_kabine_frau();
			case "scenes_a15_treppensaal":
				return new scenes_a15_treppensaal();
			case "characters_ohi":
				return new characters_ohi();
			case "sequences_a15_frachtraum_gurt_used_mit_messer_2":
				return new sequences_a15_frachtraum_gurt_used_mit_messer_2();
			case "sequences_a15_frachtraum_gurt_used_mit_rohr_1":
				return new sequences_a15_frachtraum_gurt_used_mit_rohr_1();
			case "sequences_a15_frachtraum_regal_used_mit_gurt_1":
				return new sequences_a15_frachtraum_regal_used_mit_gurt_1();
			case "sequences_a15_frachtraum_regal_used_mit_gurt_2":
				return new sequences_a15_frachtraum_regal_used_mit_gurt_2();
			case "sequences_a15_frachtraum_rohr_used_mit_gurt_3":
				return new sequences_a15_frachtraum_rohr_used_mit_gurt_3();
			case "sequences_a15_frachtraum_seq_a15_frachtraum_oehis_auftritt":
				return new sequences_a15_frachtraum_seq_a15_frachtraum_oehis_auftritt();
			case "sequences_a15_frachtraum_seq_a15_frachtraum_start":
				return new sequences_a15_frachtraum_seq_a15_frachtraum_start();
			case "sequences_a15_frachtraum_traeger_used_mit_gurt_1":
				return new sequences_a15_frachtraum_traeger_used_mit_gurt_1();
			case "sequences_a15_frachtraum_traeger_used_mit_gurt_2":
				return new sequences_a15_frachtraum_traeger_used_mit_gurt_2();
			case "sequences_a15_truhe_deckel_use_3":
				return new sequences_a15_truhe_deckel_use_3();
			case "tasks_persistent_01":
				return new tasks_persistent_01();
			case "tasks_persistent_07":
				return new tasks_persistent_07();
			case "tasks_persistent_08":
				return new tasks_persistent_08();
			case "tasks_persistent_10":
				return new tasks_persistent_10();
			}
			return null;
		}
	}

}
