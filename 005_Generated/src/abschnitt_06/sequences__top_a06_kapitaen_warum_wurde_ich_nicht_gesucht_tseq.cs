/*
 * Supplies the callbacks for one dialog topic sequence: three conditions keyed on the SpokenCount
 * of topics__top_a06_kapitaen_niedergeschlagen and topics__top_a06_kapitaen_wo_sind_wir, and three
 * actions that notify scenes_a06_salon and leave the dialog. The runtime obtains each callback by
 * its string name through GetActionDelegate and GetConditionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht_tseq : LogicBase {
		private void seqaction_14_action(object eventdata) {
			SendToAsset("scenes_a06_salon", "erste_frage_done", null);
			ExitDialog();
		}
		private void seqaction_15_action(object eventdata) {
			SendToAsset("scenes_a06_salon", "zweite_frage_done", null);
			ExitDialog();
		}
		/// <summary>
		/// Unlike the two actions above, this one calls ExitDialog before sending ohi_ok rather
		/// than after.
		/// </summary>
		private void seqaction_16_action(object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a06_salon", "ohi_ok", null);
		}
		/// <summary>
		/// The three conditions are mutually exclusive. Both counts 0 passes this one, exactly one
		/// count at least 1 passes seqaction_10_cond, and both at least 1 passes seqaction_12_cond.
		/// For example, counts 0 and 3 select seqaction_10_cond.
		/// </summary>
		private bool seqaction_8_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_niedergeschlagen", "SpokenCount") == (float)0 && GetProperty<float>("topics__top_a06_kapitaen_wo_sind_wir", "SpokenCount") == (float)0 ;
		}
		private bool seqaction_10_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_niedergeschlagen", "SpokenCount") == (float)0 && GetProperty<float>("topics__top_a06_kapitaen_wo_sind_wir", "SpokenCount") >= (float)1 || GetProperty<float>("topics__top_a06_kapitaen_niedergeschlagen", "SpokenCount") >= (float)1 && GetProperty<float>("topics__top_a06_kapitaen_wo_sind_wir", "SpokenCount") == (float)0 ;
		}
		private bool seqaction_12_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_niedergeschlagen", "SpokenCount") >= (float)1 && GetProperty<float>("topics__top_a06_kapitaen_wo_sind_wir", "SpokenCount") >= (float)1 ;
		}
		/// <summary>
		/// Any name not listed returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_14_action": return new ActionDelegate(seqaction_14_action);
			case "seqaction_15_action": return new ActionDelegate(seqaction_15_action);
			case "seqaction_16_action": return new ActionDelegate(seqaction_16_action);
			default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_8_cond": return new ConditionDelegate(seqaction_8_cond);
			case "seqaction_10_cond": return new ConditionDelegate(seqaction_10_cond);
			case "seqaction_12_cond": return new ConditionDelegate(seqaction_12_cond);
			default: return null;
			}
		}
	}
}
