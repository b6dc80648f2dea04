/*
 * Drives its topic through three named actions that also keep an "active" string property.
 * Activation switches the topic on, sets title "title01" and sequence "seq01", and writes "true".
 * Speaking switches it off, sets dialog group "default", and writes "false". Inactivation only
 * switches the topic off. Every action receives eventdata, and none of them reads it.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe","seq01");
			// This line makes activation also write "true" to "active", which the
			// entry_spoken_action below later overwrites with "false".
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe",false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe","active","false");
		}
		/// <summary>
		/// If this runs after activation, the topic ends up off while "active" still reads "true",
		/// because only SetTopicActive is called.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_pflegerin_und_archaeologe",false);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			// An unknown name, or one spelled with different case, returns null here rather than
			// throwing.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
