/*
 * Provides two identical actions and two identical conditions. Each action spawns the asset
 * "items_a01_salonwagen_zeitung" using that asset's own scene, shot, position and rotation
 * properties, then activates it. Each condition tests whether the asset's shot is
 * "salonwagen_hinterDerBar". All four are reached only through the string lookups at the end of
 * the class.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_a01_zeitung_ausgang_leave_1 : LogicBase
	{
		private void seqaction_8_action(object eventdata) {
			// The four placement values are read fresh from the asset's properties on each call,
			// so whatever was last stored there decides where it appears. The spawn happens before
			// the activate message is sent.
			SpawnInScene(GetProperty<string>("items_a01_salonwagen_zeitung", "scene"), GetProperty<string>("items_a01_salonwagen_zeitung", "shot"), GetProperty<string>("items_a01_salonwagen_zeitung", "position"), GetProperty<string>("items_a01_salonwagen_zeitung", "rotation"));
			SendToAsset("items_a01_salonwagen_zeitung", "activate");
		}
		
		private void seqaction_9_action(object eventdata) {
			SpawnInScene(GetProperty<string>("items_a01_salonwagen_zeitung", "scene"), GetProperty<string>("items_a01_salonwagen_zeitung", "shot"), GetProperty<string>("items_a01_salonwagen_zeitung", "position"), GetProperty<string>("items_a01_salonwagen_zeitung", "rotation"));
			SendToAsset("items_a01_salonwagen_zeitung", "activate");
		}
		
		private bool seqaction_4_cond(object eventdata) {
			// The comparison is ordinal and case-sensitive, and a null shot property compares
			// false.
			return GetProperty<string>("items_a01_salonwagen_zeitung", "shot") == "salonwagen_hinterDerBar";
		}
		
		private bool seqaction_6_cond(object eventdata) {
			return GetProperty<string>("items_a01_salonwagen_zeitung", "shot") == "salonwagen_hinterDerBar";
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_8_action": return seqaction_8_action;
				case "seqaction_9_action": return seqaction_9_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_4_cond": return seqaction_4_cond;
				case "seqaction_6_cond": return seqaction_6_cond;
				default: return null;
			}
		}
	}
}
