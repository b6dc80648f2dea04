/*
 * Holds the named handlers for one door object, each passing the same object key to base-class
 * calls. The entry handlers set that object's interaction mode, interaction sequence and
 * mouse-over text, and transition3 calls GoToScene instead. GetActionDelegate turns a handler name
 * into a delegate by exact string match. GetConditionDelegate has no cases and returns null for
 * every name.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_treppensaal_tuer_kabine_baronin : LogicBase
	{
		void entry_off_action(object eventdata)
		{
			// Only the mode is set to "none" here; no sequence or mouse-over text call is made in
			// this handler.
			SetInteractionMode("items_a07_treppensaal_tuer_kabine_baronin", "none");
		}

		void entry_ex3_action(object eventdata)
		{
			// ex3 and ex2 make no SetInteractionMode call, so they change only the examine
			// sequence and the text. Both reuse mouseOverText02, whereas ex1 sets the mode and
			// uses mouseOverText01.
			SetInteractionSequence("items_a07_treppensaal_tuer_kabine_baronin", "examine", "examineSequence03");
			SetCurrentMouseOverText("items_a07_treppensaal_tuer_kabine_baronin", "mouseOverText02");
		}

		void entry_use1_action(object eventdata)
		{
			// Mode, sequence and text are set together here, with the same "use" key passed to
			// both the mode and the sequence call.
			SetInteractionMode("items_a07_treppensaal_tuer_kabine_baronin", "use");
			SetInteractionSequence("items_a07_treppensaal_tuer_kabine_baronin", "use", "useSequence01");
			SetCurrentMouseOverText("items_a07_treppensaal_tuer_kabine_baronin", "mouseOverText03");
		}

		void entry_leave1_action(object eventdata)
		{
			SetInteractionMode("items_a07_treppensaal_tuer_kabine_baronin", "leave");
			SetInteractionSequence("items_a07_treppensaal_tuer_kabine_baronin", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a07_treppensaal_tuer_kabine_baronin", "mouseOverText04");
		}

		void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("items_a07_treppensaal_tuer_kabine_baronin", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a07_treppensaal_tuer_kabine_baronin", "mouseOverText02");
		}

		void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a07_treppensaal_tuer_kabine_baronin", "examine");
			SetInteractionSequence("items_a07_treppensaal_tuer_kabine_baronin", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_treppensaal_tuer_kabine_baronin", "mouseOverText01");
		}

		void transition_transition3_action(object eventdata)
		{
			// This is the only handler in the class that leaves the object's own settings and
			// moves to another scene.
			GoToScene("scenes_a07_kabine_baronin");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_off_action": return new ActionDelegate(entry_off_action);
			case "entry_ex3_action": return new ActionDelegate(entry_ex3_action);
			case "entry_use1_action": return new ActionDelegate(entry_use1_action);
			case "entry_leave1_action": return new ActionDelegate(entry_leave1_action);
			case "entry_ex2_action": return new ActionDelegate(entry_ex2_action);
			case "entry_ex1_action": return new ActionDelegate(entry_ex1_action);
			case "transition_transition3_action": return new ActionDelegate(transition_transition3_action);

			// A name that is not listed, including one with different letter case, reaches default
			// and yields null, so the caller receives no delegate.
			default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch( delegateName )
			{

			// No condition handlers exist for this object, so every lookup ends here with null.
			default: return null;
			}
		}
	}
}
