/*
 * Enables this topic with title "title01" and sequence "seq01" in entry_active_action.
 * entry_spoken_action disables it and sets the dialog group to "fragespiel03". Both actions are
 * found by exact name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      // The topic is disabled both through SetTopicActive and by writing the string "false" into
      // its "active" property. This answer shares the "fragespiel03" group with etwas_wichtiges
      // and leaves the "falsche_antworten" counter unchanged.
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein", false);
      SetDialogGroup("fragespiel03");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein", "active", "false");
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

    public topics_ermittler_top_a00_ermittler_fragespiel_runde2_edelstein() : base()
    {
    }

  }
}
