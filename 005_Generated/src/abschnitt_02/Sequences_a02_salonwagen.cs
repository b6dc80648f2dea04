/*
 * Sequence classes for the salonwagen assets, each a LogicBase subclass that resolves delegate
 * names into callbacks. Action methods send fixed events to item and scene assets, move an item
 * with SetLocation, or bump the stored counter streichholz_count_boden. Condition methods read
 * state held outside these classes: the bool property streichholz_brennt on the streichhoelzer
 * item, whether that item is in the state "an", or a few other bool properties. Several classes
 * pair such a condition with an action that sends "streichholz_aus", so the classes share that
 * item's state only through the asset calls. Unknown names always resolve to null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	/// <summary>
	/// Two actions and two conditions. The conditions test the match in different ways, one through
	/// the streichholz_brennt property and one through the "an" state, and nothing in this class
	/// ties those two values together.
	/// </summary>
	[Serializable]
	public class sequences_a02_salonwagen_alkohol_take_1 : LogicBase
	{
		/// <summary>
		/// Sends "activate" to the rum item before sending "kill" to the alkohol item; both calls
		/// carry null event data and ignore eventdata.
		/// </summary>
		private void seqaction_6_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_rum","activate", null);
			SendToAsset("items_a02_salonwagen_alkohol","kill", null);
		}
		
		private void seqaction_22_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		/// <summary>
		/// Returns the stored bool unchanged, so a true property value makes this true whatever
		/// state the asset is in.
		/// </summary>
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		/// <summary>
		/// Tests the asset state by the name "an", which has to match the state name exactly.
		/// </summary>
		private bool seqaction_23_cond (object eventdata) 
		{
			return AssetInState("items_a02_salonwagen_streichhoelzer", "an");
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			// Each call builds a new delegate over this instance, so two requests for the same
			// name return two separate delegate objects that call the same method.
			switch(delegateName) { 
			case "seqaction_6_action": 
				return new ActionDelegate(seqaction_6_action);
			case "seqaction_22_action": 
				return new ActionDelegate(seqaction_22_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			case "seqaction_23_cond": 
				return new ConditionDelegate(seqaction_23_cond);
			}
			return null;
		}
	}
	
	/// <summary>
	/// Same action and condition bodies as alkohol_take_1 under different numbered names. The keys
	/// here are seqaction_4_action, seqaction_24_action and seqaction_25_cond, so every take_1 name
	/// except preseq_1_cond resolves to null in this class.
	/// </summary>
	[Serializable]
	public class sequences_a02_salonwagen_alkohol_take_2 : LogicBase
	{
		private void seqaction_4_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_rum","activate", null);
			SendToAsset("items_a02_salonwagen_alkohol","kill", null);
		}
		
		private void seqaction_24_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		private bool seqaction_25_cond (object eventdata) 
		{
			return AssetInState("items_a02_salonwagen_streichhoelzer", "an");
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_4_action": 
				return new ActionDelegate(seqaction_4_action);
			case "seqaction_24_action": 
				return new ActionDelegate(seqaction_24_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			case "seqaction_25_cond": 
				return new ConditionDelegate(seqaction_25_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_bonbonschale_ex_1 : LogicBase
	{
		private void seqaction_6_action (object eventdata) 
		{
			// Moves the bonbonschale item to the location named "pos02" instead of sending it an
			// event.
			SetLocation("items_a02_salonwagen_bonbonschale", "pos02");
		}
		
		private void seqaction_12_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		private bool seqaction_14_cond (object eventdata) 
		{
			return AssetInState("items_a02_salonwagen_streichhoelzer", "an");
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_6_action": 
				return new ActionDelegate(seqaction_6_action);
			case "seqaction_12_action": 
				return new ActionDelegate(seqaction_12_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			case "seqaction_14_cond": 
				return new ConditionDelegate(seqaction_14_cond);
			}
			return null;
		}
	}
	
	/// <summary>
	/// Has a condition but no actions, so GetActionDelegate returns null for every name.
	/// </summary>
	[Serializable]
	public class sequences_a02_salonwagen_bonbonschale_ex_4 : LogicBase
	{
		private bool seqaction_3_cond (object eventdata) 
		{
			// Reads the bool property "boden" from the character asset characters_ohi; every other
			// condition in this file reads an item asset instead.
			return (GetProperty<bool>("characters_ohi","boden"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_3_cond": 
				return new ConditionDelegate(seqaction_3_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_bonbonschale_used_mit_fackel_1 : LogicBase
	{
		/// <summary>
		/// Sends "reactivate" to vorhang and stuhlbein, then "deactivate" to fackel;
		/// used_mit_fackel_2 issues the same three calls in the same order under the name
		/// seqaction_3_action.
		/// </summary>
		private void seqaction_6_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_vorhang","reactivate", null);
			SendToAsset("items_a02_salonwagen_stuhlbein","reactivate", null);
			SendToAsset("items_a02_salonwagen_fackel","deactivate", null);
		}
		
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_6_action": 
				return new ActionDelegate(seqaction_6_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_bonbonschale_used_mit_fackel_2 : LogicBase
	{
		private void seqaction_3_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_vorhang","reactivate", null);
			SendToAsset("items_a02_salonwagen_stuhlbein","reactivate", null);
			SendToAsset("items_a02_salonwagen_fackel","deactivate", null);
		}
		
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_3_action": 
				return new ActionDelegate(seqaction_3_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_bonbonschale_used_mit_fackel_3 : LogicBase
	{
		/// <summary>
		/// Sends "kill" to the bonbonschale item itself, the asset this class's name refers to.
		/// </summary>
		private void seqaction_5_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_bonbonschale","kill", null);
		}
		
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_5_action": 
				return new ActionDelegate(seqaction_5_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	/// <summary>
	/// This class, fackel_used_mit_rum_1 and the three hinterer_eingang classes below hold only
	/// preseq_1_cond, so their action lookups return null for every name.
	/// </summary>
	[Serializable]
	public class sequences_a02_salonwagen_bonbonschale_used_mit_rum : LogicBase
	{
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_bonbonschale_used_mit_streichhoelzer : LogicBase
	{
		private void seqaction_7_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		private bool seqaction_2_cond (object eventdata) 
		{
			// Negated read: true while streichholz_brennt is false, the opposite of every
			// preseq_1_cond in this file.
			return !(GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_7_action": 
				return new ActionDelegate(seqaction_7_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_2_cond": 
				return new ConditionDelegate(seqaction_2_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_fackel_used_mit_rum_1 : LogicBase
	{
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_fackel_used_mit_streichhoelzer_2_vorhang_mit_alkohl : LogicBase
	{
		/// <summary>
		/// Unlike the bonbonschale_used_mit_fackel actions, fackel gets "deactivate" before vorhang
		/// and stuhlbein are reactivated, and streichholz_aus is sent last. The next class repeats
		/// these four calls in the same order.
		/// </summary>
		private void seqaction_9_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_fackel","deactivate", null);
			SendToAsset("items_a02_salonwagen_vorhang","reactivate", null);
			SendToAsset("items_a02_salonwagen_stuhlbein","reactivate", null);
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_9_action": 
				return new ActionDelegate(seqaction_9_action);
			}
			return null;
		}
		/// <summary>
		/// No conditions in this class, so every name resolves to null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_fackel_used_mit_streichhoelzer_vorhang_ohne_alk_und_oel : LogicBase
	{
		private void seqaction_10_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_fackel","deactivate", null);
			SendToAsset("items_a02_salonwagen_vorhang","reactivate", null);
			SendToAsset("items_a02_salonwagen_stuhlbein","reactivate", null);
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_10_action": 
				return new ActionDelegate(seqaction_10_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_hinterer_eingang_ex_1 : LogicBase
	{
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_hinterer_eingang_leave_1 : LogicBase
	{
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_hinterer_eingang_leave_2 : LogicBase
	{
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_seq_a02_salonwagen_streichholz_abgebrannt : LogicBase
	{
		/// <summary>
		/// Its only effect is the streichholz_aus event, the same call that several other classes
		/// in this file attach alongside a condition.
		/// </summary>
		private void seqaction_1_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_1_action": 
				return new ActionDelegate(seqaction_1_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_streichhoelzer_use_1 : LogicBase
	{
		private void seqaction_4_action (object eventdata) 
		{
			// Broadcasts one event name, "streichholz_brennt", to the streichhoelzer item, the
			// transportwagen item and the boden and salonwagen scenes, in that order. The name
			// matches the property read by the preseq_1_cond methods, but this method itself sets
			// no property.
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_brennt", null);
			SendToAsset("items_a02_uebergang_transportwagen","streichholz_brennt", null);
			SendToAsset("scenes_a02_boden","streichholz_brennt", null);
			SendToAsset("scenes_a02_salonwagen","streichholz_brennt", null);
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_4_action": 
				return new ActionDelegate(seqaction_4_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_streichhoelzer_use_3 : LogicBase
	{
		private void seqaction_5_action (object eventdata) 
		{
			// Read-then-write increment on a float: a stored 2 becomes 3. It assumes nothing
			// changes the property between the GetProperty and SetProperty calls, and whole
			// numbers stay exact in a float only up to 16777216, where adding 1 no longer changes
			// the value.
			SetProperty ("items_a02_salonwagen_streichhoelzer", "streichholz_count_boden", GetProperty<float>("items_a02_salonwagen_streichhoelzer","streichholz_count_boden")+1);
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_5_action": 
				return new ActionDelegate(seqaction_5_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_streichhoelzer_use_4 : LogicBase
	{
		private void seqaction_4_action (object eventdata) 
		{
			// Same increment as in streichhoelzer_use_3, under the key seqaction_4_action, so
			// either class bumps the one shared counter.
			SetProperty ("items_a02_salonwagen_streichhoelzer", "streichholz_count_boden", GetProperty<float>("items_a02_salonwagen_streichhoelzer","streichholz_count_boden")+1);
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_4_action": 
				return new ActionDelegate(seqaction_4_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_stuhlbein_take_1 : LogicBase
	{
		private void seqaction_4_action (object eventdata) 
		{
			// Moves stuhlbein to "pos02", the same location name that the bonbonschale_ex_1 action
			// uses for its item.
			SetLocation("items_a02_salonwagen_stuhlbein", "pos02");
		}
		
		private bool preseq_1_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_4_action": 
				return new ActionDelegate(seqaction_4_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "preseq_1_cond": 
				return new ConditionDelegate(preseq_1_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_stuhl_used_mit_feuerloescher : LogicBase
	{
		private void seqaction_7_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		/// <summary>
		/// Sends "kill" to the feuerloescher item, then "activate" to stuhlbein. Its case comes
		/// after seqaction_7_action in the switch below, but case order has no effect on lookups.
		/// </summary>
		private void seqaction_5_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_feuerloescher","kill", null);
			SendToAsset("items_a02_salonwagen_stuhlbein","activate", null);
		}
		
		/// <summary>
		/// Uses the "an" state test, not the streichholz_brennt property.
		/// </summary>
		private bool seqaction_6_cond (object eventdata) 
		{
			return AssetInState("items_a02_salonwagen_streichhoelzer", "an");
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_7_action": 
				return new ActionDelegate(seqaction_7_action);
			case "seqaction_5_action": 
				return new ActionDelegate(seqaction_5_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_6_cond": 
				return new ConditionDelegate(seqaction_6_cond);
			}
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_salonwagen_tuer_zum_uebergang_leave_1 : LogicBase
	{
		private void seqaction_3_action (object eventdata) 
		{
			// Only requests the scene change; unlike the boden leave classes, it sends no enter
			// event afterwards.
			GoToScene("scenes_a02_uebergang");
		}
		
		private void seqaction_15_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_streichhoelzer","streichholz_aus", null);
		}
		
		private bool seqaction_4_cond (object eventdata) 
		{
			return (GetProperty<bool>("items_a02_salonwagen_streichhoelzer","streichholz_brennt"));
		}
		
		private bool seqaction_5_cond (object eventdata) 
		{
			// Reads the fackel item's own "brennt" property, which is separate from the match
			// property checked by seqaction_4_cond.
			return (GetProperty<bool>("items_a02_salonwagen_fackel","brennt"));
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_3_action": 
				return new ActionDelegate(seqaction_3_action);
			case "seqaction_15_action": 
				return new ActionDelegate(seqaction_15_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_4_cond": 
				return new ConditionDelegate(seqaction_4_cond);
			case "seqaction_5_cond": 
				return new ConditionDelegate(seqaction_5_cond);
			}
			return null;
		}
	}
}
