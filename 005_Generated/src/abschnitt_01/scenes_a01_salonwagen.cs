/*
 * Handlers for the scenes_a01_salonwagen scene. Enter forwards the incoming event to the scene,
 * leave sends none, and the rest play or enqueue sequences or notify characters_schriftstellerin
 * and characters_ohi. Three _cond methods compare the payload with a fixed string id.
 * GetConditionDelegate returns those by name, alongside the actions from GetActionDelegate.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "scene", asset name "a01_salonwagen".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class scenes_a01_salonwagen : LogicBase
	{
		private void transition_undefined12_action (Object eventdata)  
		{
			// Forwards eventdata unchanged, whereas the leave handler below sends null.
			SendToAsset("scenes_a01_salonwagen","enter",eventdata);
		}

		private void transition_undefined13_action (Object eventdata)  
		{
			SendToAsset("scenes_a01_salonwagen","leave", null);
		}

		private void transition_undefined4_action (Object eventdata)  
		{
			EnqueueSequence("scenes_a01_salonwagen","seq02");
		}

		private void transition_undefined3_action (Object eventdata)  
		{
			SendToAsset("characters_schriftstellerin","dialog", null);
		}

		private void transition_undefined_action (Object eventdata)  
		{
			// Plays seq01 first and then sends salonwagen to characters_ohi.
			PlaySequence("scenes_a01_salonwagen","seq01");
			SendToAsset("characters_ohi","salonwagen", null);
		}

		private void transition_undefined15_action (Object eventdata)  
		{
			PlaySequence("scenes_a01_salonwagen","seq04");
		}

		private bool transition_undefined4_cond (Object eventdata) 
		{
			// Matches the literal string "default", so only a payload of exactly that word is a
			// hit. Null yields false, and a non-string payload throws on the cast.
			return (string)eventdata == "default";
		}

		private bool transition_undefined_cond (Object eventdata) 
		{
			return (string)eventdata == "scenes_a01_grossraumwagon";
		}

		private bool transition_undefined10_cond (Object eventdata) 
		{
			return (string)eventdata == "salonwagen_hinterDerBar";
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined12_action":
				return new ActionDelegate(this.transition_undefined12_action);
			case "transition_undefined13_action":
				return new ActionDelegate(this.transition_undefined13_action);
			case "transition_undefined4_action":
				return new ActionDelegate(this.transition_undefined4_action);
			case "transition_undefined3_action":
				return new ActionDelegate(this.transition_undefined3_action);
			case "transition_undefined_action":
				return new ActionDelegate(this.transition_undefined_action);
			case "transition_undefined15_action":
				return new ActionDelegate(this.transition_undefined15_action);
			default:
				return null;
			}
		}
		
		/// <summary>
		/// Lists the three condition methods. Any other name, including null, returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined4_cond":
				return new ConditionDelegate(this.transition_undefined4_cond);
			case "transition_undefined_cond":
				return new ConditionDelegate(this.transition_undefined_cond);
			case "transition_undefined10_cond":
				return new ConditionDelegate(this.transition_undefined10_cond);
			default:
				return null;
			}
		}
	}
}
