/*
 * Gives the host four named actions for the asset characters_butler. entry_State1_action sets its
 * talk mode, examine sequence, mouse-over text and no-topic sequence. entry_start_action and
 * entry_alles_vorbei_action each set its default dialog group, to keine_frage and alles_vorbei.
 * transition3 calls StartDialog. No condition delegates exist, so every condition lookup returns
 * null.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// characters_butler logic class.
  /// </summary>
  [System.Serializable()]
  public class characters_butler : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_State1_action(object eventdata)
    {
      SetInteractionMode("characters_butler", "talk");
      SetInteractionSequence("characters_butler", "examine", "examineSequence01");
      SetCurrentMouseOverText("characters_butler", "mouseOverText01");
      SetNoTopicSequence("characters_butler", "noTalk01");
    }

    /// <summary>
    /// Writes keine_frage as the default dialog group. entry_alles_vorbei_action makes the same
    /// call with alles_vorbei, so the two entries differ only in this value.
    /// </summary>
    private void entry_start_action(object eventdata)
    {
      SetDefaultDialogGroup("characters_butler", "keine_frage");
    }

    private void entry_alles_vorbei_action(object eventdata)
    {
      SetDefaultDialogGroup("characters_butler", "alles_vorbei");
    }

    private void transition_transition3_action(object eventdata)
    {
      StartDialog("characters_butler");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_State1_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_State1_action);
        case "entry_start_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_start_action);
        case "entry_alles_vorbei_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_alles_vorbei_action);
        case "transition_transition3_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition3_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //characters_butler

}
