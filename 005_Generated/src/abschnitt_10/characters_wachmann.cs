/*
 * Holds the entry, transition and condition callbacks for characters_wachmann. Each callback is
 * found by its exact string name through GetActionDelegate or GetConditionDelegate, and both
 * return null for any name not listed. Entry actions set how the asset reacts: its interaction
 * mode, the sequence bound to examine or talk, the mouse-over text and the no-topic sequence. Some
 * entries set only the sequence and keep the mode and text left by an earlier entry, so the order
 * in which entries fire decides the final setup. The one condition reads wachmann_dabei from
 * items_a10_wachstube_bildschirm, which sequences_a10_wachstube_bildschirm_ex_2 sets to true.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class characters_wachmann : LogicBase
	{
		private void entry_State1_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "talk");
			SetInteractionSequence("characters_wachmann", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
			SetNoTopicSequence("characters_wachmann", "noTalk01");
		}
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "examine");
			SetInteractionSequence("characters_wachmann", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
		}
		/// <summary>
		/// Changes only the examine sequence to examineSequence02; the interaction mode and
		/// mouse-over text stay as an earlier entry left them.
		/// </summary>
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("characters_wachmann", "examine", "examineSequence02");
		}
		private void entry_tmp_off_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "none");
		}
		/// <summary>
		/// Sets wachraum to false, and both conditions in sequences_a10_wachstube_bildschirm_ex_2
		/// read that property, so both turn false after this entry runs.
		/// </summary>
		private void entry_schatzkammer_tor_action(object eventdata)
		{
			SetProperty("characters_wachmann", "wachraum", false);
		}
		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "talk");
			SetInteractionSequence("characters_wachmann", "talk", "talkSequence02");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText03");
		}
		private void entry_ex3_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "examine");
			SetInteractionSequence("characters_wachmann", "examine", "examineSequence03");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
		}
		/// <summary>
		/// Changes only the talk sequence to talkSequence01; the mode and mouse-over text come from
		/// whichever entry ran before.
		/// </summary>
		private void entry_talk2_action(object eventdata)
		{
			SetInteractionSequence("characters_wachmann", "talk", "talkSequence01");
		}
		/// <summary>
		/// Makes the same three calls as entry_talk1_action, but a change to one of these methods
		/// does not carry over to the other.
		/// </summary>
		private void entry_talk1_1_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "talk");
			SetInteractionSequence("characters_wachmann", "talk", "talkSequence02");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText03");
		}
		private void transition_transition11_action(object eventdata)
		{
			StartDialog("characters_wachmann");
		}
		private void transition_transition4_action(object eventdata)
		{
			RemoveFromScenes("characters_wachmann");
			SetLocation("characters_wachmann", "pos02");
		}
		/// <summary>
		/// True while wachmann_dabei is false, so once sequences_a10_wachstube_bildschirm_ex_2 sets
		/// that flag to true, this transition is blocked.
		/// </summary>
		private bool transition_undefined1_cond(object eventdata)
		{
			return !GetProperty<bool>("items_a10_wachstube_bildschirm", "wachmann_dabei");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_State1_action": return entry_State1_action;
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_ex2_action": return entry_ex2_action;
			case "entry_tmp_off_action": return entry_tmp_off_action;
			case "entry_schatzkammer_tor_action": return entry_schatzkammer_tor_action;
			case "entry_talk1_action": return entry_talk1_action;
			case "entry_ex3_action": return entry_ex3_action;
			case "entry_talk2_action": return entry_talk2_action;
			case "entry_talk1_1_action": return entry_talk1_1_action;
			case "transition_transition11_action": return transition_transition11_action;
			case "transition_transition4_action": return transition_transition4_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_undefined1_cond": return transition_undefined1_cond;
			}
			return null;
		}
	}
}
