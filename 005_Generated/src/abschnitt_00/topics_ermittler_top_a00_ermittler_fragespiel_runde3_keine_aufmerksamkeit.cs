/*
 * Enables this topic with title "title01" and sequence "seq01" in entry_active_action.
 * entry_spoken_action disables it and sets the dialog group to "fragespiel03". GetActionDelegate
 * returns either action by its exact name, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      // The topic is disabled through SetTopicActive and by storing the string "false" in its
      // "active" property. Among the round-three answers, only this one selects "fragespiel03"
      // rather than "default", and it leaves the "falsche_antworten" counter unchanged.
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit", false);
      SetDialogGroup("fragespiel03");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit", "active", "false");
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

    public topics_ermittler_top_a00_ermittler_fragespiel_runde3_keine_aufmerksamkeit() : base()
    {
    }

  }
}
