/*
 * Supplies one named action, seqaction_9_action, which calls GoToScene with scenes_a18_vorderdeck
 * and ignores its event data. Every other action name and all condition names return null.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// sequences_a18_nebendeck_seq_a18_nebendeck_angriff_auf_araber logic class.
  /// </summary>
  [System.Serializable()]
  public class sequences_a18_nebendeck_seq_a18_nebendeck_angriff_auf_araber : GalsaNia.CSharpDataBinding.LogicBase
  {

    /// <summary>
    /// Changes the scene outright, unlike the exit items, which only send a message to
    /// scenes_a18_nebendeck.
    /// </summary>
    private void seqaction_9_action(object eventdata)
    {
      GoToScene("scenes_a18_vorderdeck");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_9_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_9_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //sequences_a18_nebendeck_seq_a18_nebendeck_angriff_auf_araber

}
