/*
 * Enables this topic with title "title01" and sequence "seq01" in entry_active_action.
 * entry_spoken_action disables it, sets the dialog group to "fragespiel02" and adds one to the
 * wrong-answer counter. Both actions are looked up by exact name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport", false);
      SetDialogGroup("fragespiel02");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport", "active", "false");
      // The counter is read as a float, increased by 1 and stored again, so 0 becomes 1 and 1
      // becomes 2. At 2 the fragespiel_beendet sequence takes its >= 2 branches.
      SetProperty("tasks_fragespiel", "falsche_antworten", GetProperty<float>("tasks_fragespiel", "falsche_antworten") + 1);
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_active_action":
          return entry_active_action;
        case "entry_spoken_action":
          return entry_spoken_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public topics_ermittler_top_a00_ermittler_fragespiel_runde2_geldtransport() : base()
    {
    }

  }
}
