/*
 * Supplies the callbacks for one dialog topic sequence: three conditions that test whether none,
 * one or both of two other captain topics have been spoken, and three actions that each send a
 * different message to scenes_a06_salon and then exit the dialog. The runtime reaches every
 * callback only by name through the two override lookups below.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences__top_a06_kapitaen_wo_sind_wir_tseq : LogicBase {
		private void seqaction_15_action(object eventdata) {
			SendToAsset("scenes_a06_salon", "erste_frage_done", null);
			ExitDialog();
		}
		private void seqaction_16_action(object eventdata) {
			SendToAsset("scenes_a06_salon", "zweite_frage_done", null);
			ExitDialog();
		}
		private void seqaction_17_action(object eventdata) {
			SendToAsset("scenes_a06_salon", "ohi_ok", null);
			ExitDialog();
		}
		/// <summary>
		/// With seqaction_11_cond and seqaction_13_cond, this partitions the two SpokenCount values
		/// into both 0 here, exactly one at least 1, and both at least 1. For example, counts 1 and
		/// 1 pass only seqaction_13_cond.
		/// </summary>
		private bool seqaction_9_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "SpokenCount") == (float)0 && GetProperty<float>("topics__top_a06_kapitaen_niedergeschlagen", "SpokenCount") == (float)0 ;
		}
		private bool seqaction_11_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "SpokenCount") == (float)0 && GetProperty<float>("topics__top_a06_kapitaen_niedergeschlagen", "SpokenCount") >= (float)1 || GetProperty<float>("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "SpokenCount") >= (float)1 && GetProperty<float>("topics__top_a06_kapitaen_niedergeschlagen", "SpokenCount") == (float)0 ;
		}
		private bool seqaction_13_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "SpokenCount") >= (float)1 && GetProperty<float>("topics__top_a06_kapitaen_niedergeschlagen", "SpokenCount") >= (float)1 ;
		}
		/// <summary>
		/// Unmatched names return null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_15_action": return new ActionDelegate(seqaction_15_action);
			case "seqaction_16_action": return new ActionDelegate(seqaction_16_action);
			case "seqaction_17_action": return new ActionDelegate(seqaction_17_action);
			default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_9_cond": return new ConditionDelegate(seqaction_9_cond);
			case "seqaction_11_cond": return new ConditionDelegate(seqaction_11_cond);
			case "seqaction_13_cond": return new ConditionDelegate(seqaction_13_cond);
			default: return null;
			}
		}
	}
}
