/*
 * Enables this topic in entry_active_action with title "title01" and sequence "seq01".
 * entry_spoken_action disables it again and sets the dialog group to "fragespiel03". Both actions
 * are returned by their exact names, and no conditions are offered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      // The topic is switched off through SetTopicActive and also by setting its "active" property
      // to the string "false". This answer and edelstein lead to the same "fragespiel03" group,
      // and neither of them raises "falsche_antworten".
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges", false);
      SetDialogGroup("fragespiel03");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges", "active", "false");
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

    public topics_ermittler_top_a00_ermittler_fragespiel_runde2_etwas_wichtiges() : base()
    {
    }

  }
}
