/*
 * Supplies one named action, seqaction_14_action, which calls GoToScene with scenes_a18_unterdeck
 * and ignores its event data. The host reaches it through GetActionDelegate. Every other action
 * name and every condition name returns null.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// sequences_a18_krankenstation_seq_a18_krankenstation_arzt_wird_ko_geschlagen logic class.
  /// </summary>
  [System.Serializable()]
  public class sequences_a18_krankenstation_seq_a18_krankenstation_arzt_wird_ko_geschlagen : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void seqaction_14_action(object eventdata)
    {
      GoToScene("scenes_a18_unterdeck");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // The name must be seqaction_14_action exactly; the number is part of the key.
      switch (delegateName)
      {
        case "seqaction_14_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_14_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //sequences_a18_krankenstation_seq_a18_krankenstation_arzt_wird_ko_geschlagen

}
