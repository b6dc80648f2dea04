/*
 * Gives the host two actions for the asset characters_arzt, which it can look up by name. The
 * entry action sets the asset's interaction mode to talk, its examine sequence, its mouse-over
 * text and its no-topic sequence. The transition action calls StartDialog for the asset. The host
 * can reach them only through GetActionDelegate.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// characters_arzt logic class.
  /// </summary>
  [System.Serializable()]
  public class characters_arzt : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_State1_action(object eventdata)
    {
      SetInteractionMode("characters_arzt", "talk");
      SetInteractionSequence("characters_arzt", "examine", "examineSequence01");
      SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
      SetNoTopicSequence("characters_arzt", "noTalk01");
    }

    private void transition_transition_action(object eventdata)
    {
      StartDialog("characters_arzt");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Any name not listed here, null included, falls to default and returns null.
      switch (delegateName)
      {
        case "entry_State1_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_State1_action);
        case "transition_transition_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //characters_arzt

}
