/*
 * Gives the logic instances for section 12. CreateLogic maps an instance id to a new object of the
 * class with the same name, so each call builds a separate instance and nothing is cached or
 * shared between calls. The names tasks_persistent_01, 07, 08 and 10 resolve in
 * Generated.abschnitt_12 or an enclosing namespace. They do not resolve to the abschnitt_11
 * classes of the same names, because that namespace is not imported here.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_12
{
	/// <summary>
	/// abschnitt_12
	/// </summary>
	public class abschnitt_12 : LogicAssemblyBase
	{
		/// <summary>
		/// The id must match a case label exactly, including case. A new logic class for this
		/// section needs its own case here, or requests for it get null.
		/// </summary>
		public override LogicBase CreateLogic (string instanceId)
		{
			switch (instanceId)
			{
			case "items_a12_bahnhof_armeemesser":
				return new items_a12_bahnhof_armeemesser ();
			case "items_a12_bahnhof_arzttasche":
				return new items_a12_bahnhof_arzttasche ();
			case "items_a12_bahnhof_holzkiste":
				return new items_a12_bahnhof_holzkiste ();
			case "items_a12_bahnhof_kiosk":
				return new items_a12_bahnhof_kiosk ();
			case "items_a12_bahnhof_muelleimer":
				return new items_a12_bahnhof_muelleimer ();
			case "items_a12_bahnhof_transportwagen":
				return new items_a12_bahnhof_transportwagen ();
			case "items_a12_bahnhof_wagontuer_grossraumwagen":
				return new items_a12_bahnhof_wagontuer_grossraumwagen ();
			case "items_a12_bahnhof_wagontuer_salonwagen":
				return new items_a12_bahnhof_wagontuer_salonwagen ();
			case "items_a12_bahnhof_zeitung":
				return new items_a12_bahnhof_zeitung ();
			case "items_a12_kabine_briefumschlag_nachricht":
				return new items_a12_kabine_briefumschlag_nachricht ();
			case "items_a12_kabine_briefumschlag_reiseunterlagen":
				return new items_a12_kabine_briefumschlag_reiseunterlagen ();
			case "items_starter":
				return new items_starter ();
			case "scenes_a12_bahnhof":
				return new scenes_a12_bahnhof ();
			case "characters_arzt":
				return new characters_arzt ();
			case "characters_butler":
				return new characters_butler ();
			case "characters_ohi":
				return new characters_ohi ();
			case "characters_schaffner":
				return new characters_schaffner ();
			case "sequences_a12_bahnhof_arzttasche_used_mit_holzkiste_2":
				return new sequences_a12_bahnhof_arzttasche_used_mit_holzkiste_2 ();
			case "sequences_bahnhof_seq_a12_bahnhof_beginn_des_gespraechs":
				return new sequences_bahnhof_seq_a12_bahnhof_beginn_des_gespraechs ();
			case "sequences_bahnhof_seq_a12_bahnhof_koffer_weg":
				return new sequences_bahnhof_seq_a12_bahnhof_koffer_weg ();
			case "sequences_butler_top_a12_butler_treffpunkt_venedig_tseq":
				return new sequences_butler_top_a12_butler_treffpunkt_venedig_tseq ();
			case "sequences_butler_top_a12_butler_verabschieden_tseq":
				return new sequences_butler_top_a12_butler_verabschieden_tseq ();
			case "sequences_butler_top_a12_butler_wie_geht_es_weiter_tseq":
				return new sequences_butler_top_a12_butler_wie_geht_es_weiter_tseq ();
			case "sequences_butler_top_a12_butler_zugueberfall_tseq":
				return new sequences_butler_top_a12_butler_zugueberfall_tseq ();
			case "sequences_schaffner_talk_mit":
				return new sequences_schaffner_talk_mit ();
			case "topics_butler_top_a12_butler_auge_der_sphinx":
				return new topics_butler_top_a12_butler_auge_der_sphinx ();
			case "topics_butler_top_a12_butler_baronin":
				return new topics_butler_top_a12_butler_baronin ();
			case "topics_butler_top_a12_butler_brief":
				return new topics_butler_top_a12_butler_brief ();
			case "topics_butler_top_a12_butler_treffpunkt_venedig":
				return new topics_butler_top_a12_butler_treffpunkt_venedig ();
			case "topics_butler_top_a12_butler_verabschieden":
				return new topics_butler_top_a12_butler_verabschieden ();
			case "topics_butler_top_a12_butler_verletzte":
				return new topics_butler_top_a12_butler_verletzte ();
			case "topics_butler_top_a12_butler_wie_geht_es_weiter":
				return new topics_butler_top_a12_butler_wie_geht_es_weiter ();
			case "topics_butler_top_a12_butler_zugueberfall":
				return new topics_butler_top_a12_butler_zugueberfall ();
			case "tasks_persistent_01":
				return new tasks_persistent_01 ();
			case "tasks_persistent_07":
				return new tasks_persistent_07 ();
			case "tasks_persistent_08":
				return new tasks_persistent_08 ();
			case "tasks_persistent_10":
				return new tasks_persistent_10 ();
			// Null covers any id that is not listed, including ids that belong to other sections.
			default:
				return null;
			}
		}
	}
}
