/*
 * Supplies the callbacks for one dialog topic sequence: three conditions that sort the game state
 * by how many of the two other captain topics have already been spoken, and three actions that
 * each send one message to scenes_a06_salon and then leave the dialog. The LogicBase runtime looks
 * these callbacks up by string name through the two Get…Delegate overrides. None of the callbacks
 * reads its event data.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences__top_a06_kapitaen_niedergeschlagen_tseq : LogicBase {
		private void seqaction_13_action(object eventdata) {
			SendToAsset("scenes_a06_salon", "erste_frage_done", null);
			ExitDialog();
		}
		private void seqaction_14_action(object eventdata) {
			SendToAsset("scenes_a06_salon", "zweite_frage_done", null);
			ExitDialog();
		}
		private void seqaction_15_action(object eventdata) {
			SendToAsset("scenes_a06_salon", "ohi_ok", null);
			ExitDialog();
		}
		/// <summary>
		/// The three conditions split on the two SpokenCount values: both 0 here, exactly one at
		/// least 1 in seqaction_9_cond, and both at least 1 in seqaction_11_cond. For example,
		/// counts 2 and 0 pass only seqaction_9_cond.
		/// </summary>
		private bool seqaction_7_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "SpokenCount") == (float)0 && GetProperty<float>("topics__top_a06_kapitaen_wo_sind_wir", "SpokenCount") == (float)0 ;
		}
		private bool seqaction_9_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "SpokenCount") == (float)0 && GetProperty<float>("topics__top_a06_kapitaen_wo_sind_wir", "SpokenCount") >= (float)1 || GetProperty<float>("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "SpokenCount") >= (float)1 && GetProperty<float>("topics__top_a06_kapitaen_wo_sind_wir", "SpokenCount") == (float)0 ;
		}
		private bool seqaction_11_cond(object eventdata) {
			return GetProperty<float>("topics__top_a06_kapitaen_warum_wurde_ich_nicht_gesucht", "SpokenCount") >= (float)1 && GetProperty<float>("topics__top_a06_kapitaen_wo_sind_wir", "SpokenCount") >= (float)1 ;
		}
		/// <summary>
		/// Names must match a case exactly; any other name falls to the default and returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_13_action": return new ActionDelegate(seqaction_13_action);
			case "seqaction_14_action": return new ActionDelegate(seqaction_14_action);
			case "seqaction_15_action": return new ActionDelegate(seqaction_15_action);
			default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_7_cond": return new ConditionDelegate(seqaction_7_cond);
			case "seqaction_9_cond": return new ConditionDelegate(seqaction_9_cond);
			case "seqaction_11_cond": return new ConditionDelegate(seqaction_11_cond);
			default: return null;
			}
		}
	}
}
