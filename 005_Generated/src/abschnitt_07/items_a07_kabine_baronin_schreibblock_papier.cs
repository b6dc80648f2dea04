/*
 * Supplies the handlers for one item, and every call passes the same item id. GetActionDelegate
 * hands the handlers out by name, and no conditions are offered. The handlers switch the item
 * between three setups: no interaction, an examine setup that also registers a used-by entry, and
 * a used-by entry bound to "none". One handler acts only on a different asset, where it sends
 * "play".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_schreibblock_papier : LogicBase
  {
    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_schreibblock_papier", "none");
    }

    /// <summary>
    /// Registers usedByItem01 but binds its sequence to "none", unlike entry_ex1_action. The
    /// mouse-over text is cross-referenced to that entry, where entry_ex1_action conditions it
    /// instead.
    /// </summary>
    private void entry_used_by_action(object eventdata)
    {
      AddItemToInteractionList("items_a07_kabine_baronin_schreibblock_papier", "usedByItem01");
      SetUsedByInteractionSequence("items_a07_kabine_baronin_schreibblock_papier", "usedByItem01", "none");
      SetCurrentMouseOverTextCrossreferenced("items_a07_kabine_baronin_schreibblock_papier", "usedByMo01_01", "usedByItem01");
    }

    /// <summary>
    /// Replaces only the examine sequence. It leaves the mode and the texts as an earlier handler
    /// set them.
    /// </summary>
    private void entry_ex2_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_baronin_schreibblock_papier", "examine", "examineSequence02");
    }

    /// <summary>
    /// Sets the examine mode and also prepares the used-by entry. The sequence binding and the
    /// conditioned text both name usedByItem01, which is added just before them; the condition
    /// argument is passed as null.
    /// </summary>
    private void entry_ex1_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_schreibblock_papier", "examine");
      SetInteractionSequence("items_a07_kabine_baronin_schreibblock_papier", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_schreibblock_papier", "mouseOverText01");
      AddItemToInteractionList("items_a07_kabine_baronin_schreibblock_papier", "usedByItem01");
      SetUsedByInteractionSequence("items_a07_kabine_baronin_schreibblock_papier", "usedByItem01", "usedBySequence01_01");
      SetCurrentMouseOverTextConditioned("items_a07_kabine_baronin_schreibblock_papier", "usedByMo01_01", "usedByItem01", null);
    }

    /// <summary>
    /// Acts only on tasks_mg_notizblock, so this item's own interaction state stays as it was.
    /// </summary>
    private void transition_transition4_action(object eventdata)
    {
      SendToAsset("tasks_mg_notizblock", "play", null);
    }

    /// <summary>
    /// The case strings must match the method names exactly. A renamed handler, an unknown name or
    /// a null name falls to default and yields null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_off_action": 
          return entry_off_action;
        case "entry_used_by_action": 
          return entry_used_by_action;
        case "entry_ex2_action": 
          return entry_ex2_action;
        case "entry_ex1_action": 
          return entry_ex1_action;
        case "transition_transition4_action": 
          return transition_transition4_action;
        default: 
          return null;
      }
    }

    /// <summary>
    /// No conditions exist here, so every lookup returns null.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public items_a07_kabine_baronin_schreibblock_papier()
    {
    }
  }
}
