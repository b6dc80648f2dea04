/*
 * Supplies one named action, seqaction_4_action, which sends angriff to the asset
 * scenes_a18_nebendeck without event data. GetActionDelegate returns it for that exact name and
 * null for any other.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// sequences_a18_nebendeck_ausgang_hinterdeck_leave_1 logic class.
  /// </summary>
  [System.Serializable()]
  public class sequences_a18_nebendeck_ausgang_hinterdeck_leave_1 : GalsaNia.CSharpDataBinding.LogicBase
  {

    /// <summary>
    /// Sends the same message, to the same target, as the transition actions of the oberdeck and
    /// vorderdeck exit items.
    /// </summary>
    private void seqaction_4_action(object eventdata)
    {
      SendToAsset("scenes_a18_nebendeck", "angriff");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_4_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_4_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //sequences_a18_nebendeck_ausgang_hinterdeck_leave_1

}
