/*
 * Enables this topic in entry_active_action with title "title01" and sequence "seq01".
 * entry_spoken_action then disables it, sets the dialog group to "fragespiel02" and counts one
 * wrong answer. Both actions are returned by exact name, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden", false);
      SetDialogGroup("fragespiel02");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden", "active", "false");
      // The counter is read as a float, increased by 1 and written back, so a count of 1 becomes
      // 2. That value makes the >= 2 tests in the fragespiel_beendet sequence true and its <= 1
      // tests false.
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

    public topics_ermittler_top_a00_ermittler_fragespiel_runde1_sucht_jemanden() : base()
    {
    }

  }
}
