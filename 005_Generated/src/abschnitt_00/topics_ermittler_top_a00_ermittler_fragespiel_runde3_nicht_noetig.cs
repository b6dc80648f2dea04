/*
 * Enables this topic with title "title01" and sequence "seq01" in entry_active_action.
 * entry_spoken_action disables it, sets the dialog group to "default" and counts one wrong answer.
 * Both actions are returned by exact name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig", false);
      SetDialogGroup("default");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig", "active", "false");
      // The counter is read as a float, raised by 1 and written back. For example, a count of 1
      // from an earlier wrong answer becomes 2, which flips the fragespiel_beendet conditions from
      // the <= 1 pair to the >= 2 pair.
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

    public topics_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig() : base()
    {
    }

  }
}
