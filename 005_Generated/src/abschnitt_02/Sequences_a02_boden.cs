/*
 * Six LogicBase subclasses hand out named callbacks through GetActionDelegate and
 * GetConditionDelegate. Each class compares the requested name with one fixed string and wraps the
 * matching private method in a new ActionDelegate bound to that instance. Any other name, and
 * every condition request, yields null. The action bodies ignore their eventdata argument and only
 * call SendToAsset and GoToScene with fixed asset ids and event names, always passing null as
 * event data.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	[Serializable]
	public class sequences_a02_boden_seq_a02_boden_betreten_mit_fackel : LogicBase
	{
		/// <summary>
		/// Passes the fackel item id and the event name "boden" to SendToAsset, with null as the
		/// third argument.
		/// </summary>
		private void seqaction_1_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_fackel","boden", null);
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			// The string match is exact and case-sensitive, so "SeqAction_1_action" falls through
			// to the null return; the case label is the lookup key and must change together with
			// any rename the callers depend on.
			switch(delegateName) { 
			case "seqaction_1_action": 
				return new ActionDelegate(seqaction_1_action);
			}
			return null;
		}
		/// <summary>
		/// This class has no condition methods, so null is returned for every name.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_boden_seq_a02_boden_betreten_mit_fackel_erstmalig : LogicBase
	{
		private void seqaction_2_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_fackel","boden", null);
		}
		
		public override ActionDelegate GetActionDelegate (string delegateName) 
		{
			switch(delegateName) { 
			case "seqaction_2_action": 
				return new ActionDelegate(seqaction_2_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate (string delegateName) 
		{
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_boden_seq_betreten_mit_fackel_nicht_brennend : LogicBase
	{
		private void seqaction_1_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_fackel","boden", null);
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
	
	/// <summary>
	/// Same shape as the three classes above, but the "boden" event goes to the stuhlbein item
	/// instead of the fackel item.
	/// </summary>
	[Serializable]
	public class sequences_a02_boden_seq_betreten_mit_stuhlbein : LogicBase
	{
		private void seqaction_1_action (object eventdata) 
		{
			SendToAsset("items_a02_salonwagen_stuhlbein","boden", null);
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
	public class sequences_a02_boden_zurueck_nach_oben_leave_1 : LogicBase
	{
		private void seqaction_3_action (object eventdata) 
		{
			// GoToScene is called first; the "enter_boden" event then goes to the same scene id
			// that was just passed to it.
			GoToScene("scenes_a02_uebergang");
			SendToAsset("scenes_a02_uebergang","enter_boden", null);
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
			return null;
		}
	}
	
	[Serializable]
	public class sequences_a02_boden_zurueck_nach_oben_leave_2 : LogicBase
	{
		private void seqaction_3_action (object eventdata) 
		{
			GoToScene("scenes_a02_uebergang");
			SendToAsset("scenes_a02_uebergang","enter_boden", null);
			// This third call, which sends "inventory" to the fackel item after the scene change
			// and its enter event, is the only difference from leave_1.
			SendToAsset("items_a02_salonwagen_fackel","inventory", null);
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
			return null;
		}
	}
}
