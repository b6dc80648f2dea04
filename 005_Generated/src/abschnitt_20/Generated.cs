/*
 * Each class gives one abschnitt_20 item its state logic as a LogicBase subclass. Its private
 * handlers are reached only through the two lookup overrides, which turn a handler's exact name
 * into a new delegate bound to that instance and return null for any other name. Entry and exit
 * handlers set up one item's interaction mode, sequences, mouse-over texts, interaction list and
 * inventory; transition handlers play sequences, set properties and send commands to other items.
 * Items share state by id: SetProperty on one item is read by GetProperty<bool> in another item's
 * conditions, and SendToAsset carries commands such as activate, kill or rostfrei between them.
 */
namespace Generated.abschnitt_20 {

  /// <summary>
  /// Logic for items_a20_keller_kabel. Its conditions come in two complementary pairs for the same
  /// item id: undefined1 and undefined7 split on the blank property of
  /// items_a20_rabennest_gluehbirne_kabel, and undefined5 and undefined6 split on the rost property
  /// of items_a20_keller_gluehbirne. For any one eventdata, at most one condition of each pair is
  /// true.
  /// </summary>
  [System.Serializable]
  public class items_a20_keller_kabel : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_isoliert_action (object eventdata)
    {
      // Registers both usedByItem01 and usedByItem02 on this item, each paired with a used-by
      // sequence and a conditioned mouse-over text key of matching suffix: 01_01 with usedByItem01
      // and 02_01 with usedByItem02.
      SetInteractionMode ("items_a20_keller_kabel", "examine");
      SetInteractionSequence ("items_a20_keller_kabel", "examine", "examineSequence01");
      SetCurrentMouseOverText ("items_a20_keller_kabel", "mouseOverText01");
      AddItemToInteractionList ("items_a20_keller_kabel", "usedByItem01");
      SetUsedByInteractionSequence ("items_a20_keller_kabel", "usedByItem01", "usedBySequence01_01");
      SetCurrentMouseOverTextConditioned ("items_a20_keller_kabel", "usedByMo01_01", "usedByItem01", null);
      AddItemToInteractionList ("items_a20_keller_kabel", "usedByItem02");
      SetUsedByInteractionSequence ("items_a20_keller_kabel", "usedByItem02", "usedBySequence02_01");
      SetCurrentMouseOverTextConditioned ("items_a20_keller_kabel", "usedByMo02_01", "usedByItem02", null);
    }



    private void entry_off_action (object eventdata)
    {
      // This handler and entry_inactive_action only set the mode to none. Sequences and
      // interaction-list entries from an earlier entry handler are not removed here.
      SetInteractionMode ("items_a20_keller_kabel", "none");
    }



    private void entry_inactive_action (object eventdata)
    {
      SetInteractionMode ("items_a20_keller_kabel", "none");
    }



    private void entry_unverbunden_action (object eventdata)
    {
      // Unlike entry_isoliert_action, this handler uses examineSequence02, removes usedByItem01
      // and keeps usedByItem02, but with its used-by sequence key set to none.
      SetInteractionMode ("items_a20_keller_kabel", "examine");
      SetInteractionSequence ("items_a20_keller_kabel", "examine", "examineSequence02");
      SetCurrentMouseOverText ("items_a20_keller_kabel", "mouseOverText01");
      // The removal is needed when this state is entered after entry_isoliert_action, because that
      // handler leaves usedByItem01 in the list.
      RemoveItemFromInteractionList ("items_a20_keller_kabel", "usedByItem01");
      AddItemToInteractionList ("items_a20_keller_kabel", "usedByItem02");
      // usedByItem02 keeps its list entry and its usedByMo02_01 text, but its sequence key becomes
      // none instead of usedBySequence02_01.
      SetUsedByInteractionSequence ("items_a20_keller_kabel", "usedByItem02", "none");
      SetCurrentMouseOverTextConditioned ("items_a20_keller_kabel", "usedByMo02_01", "usedByItem02", null);
    }



    private void entry_verbunden_action (object eventdata)
    {
      // Sets only the mode, the examine sequence and the text. Any used-by entries added by
      // earlier entry handlers are left as they are.
      SetInteractionMode ("items_a20_keller_kabel", "examine");
      SetInteractionSequence ("items_a20_keller_kabel", "examine", "examineSequence03");
      SetCurrentMouseOverText ("items_a20_keller_kabel", "mouseOverText02");
    }



    private void entry_tried_2_action (object eventdata)
    {
      // Has the same shape as entry_verbunden_action but uses examineSequence04. mouseOverText02
      // is shared by the verbunden, tried_2 and lampe_removed entries.
      SetInteractionMode ("items_a20_keller_kabel", "examine");
      SetInteractionSequence ("items_a20_keller_kabel", "examine", "examineSequence04");
      SetCurrentMouseOverText ("items_a20_keller_kabel", "mouseOverText02");
    }



    private void entry_lampe_removed_action (object eventdata)
    {
      SetInteractionMode ("items_a20_keller_kabel", "examine");
      SetInteractionSequence ("items_a20_keller_kabel", "examine", "examineSequence05");
      SetCurrentMouseOverText ("items_a20_keller_kabel", "mouseOverText02");
      // Adds a third used-by entry, usedByItem03, with the sequence key none and the text
      // usedByMo03_01.
      AddItemToInteractionList ("items_a20_keller_kabel", "usedByItem03");
      SetUsedByInteractionSequence ("items_a20_keller_kabel", "usedByItem03", "none");
      SetCurrentMouseOverTextConditioned ("items_a20_keller_kabel", "usedByMo03_01", "usedByItem03", null);
    }



    private void transition_undefined1_action (object eventdata)
    {
      // Shares its suffix with transition_undefined1_cond, which accepts
      // items_a20_rabennest_gluehbirne_kabel only when that item's blank is true. The steps run in
      // this order: play usedBySequence02_02, send kill to that same item, then set verbunden true
      // on this one.
      PlaySequence ("items_a20_keller_kabel", "usedBySequence02_02");
      SendToAsset ("items_a20_rabennest_gluehbirne_kabel", "kill", null);
      SetProperty ("items_a20_keller_kabel", "verbunden", true);
    }



    private void transition_undefined7_action (object eventdata)
    {
      // Plays only usedBySequence02_01, the key entry_isoliert_action registers for usedByItem02.
      // No property is set, so repeating it changes no shared state.
      PlaySequence ("items_a20_keller_kabel", "usedBySequence02_01");
    }



    private void transition_undefined4_action (object eventdata)
    {
      // Sends activate to items_a20_keller_gluehbirne and records birne_removed on this item.
      // Neither call plays a sequence.
      SendToAsset ("items_a20_keller_gluehbirne", "activate", null);
      SetProperty ("items_a20_keller_kabel", "birne_removed", true);
    }



    private void transition_undefined5_action (object eventdata)
    {
      // birne_fixed is set before kill is sent to items_a20_keller_gluehbirne. The suffix matches
      // transition_undefined5_cond, which requires that item's rost to be false.
      PlaySequence ("items_a20_keller_kabel", "usedBySequence03_02");
      SetProperty ("items_a20_keller_kabel", "birne_fixed", true);
      SendToAsset ("items_a20_keller_gluehbirne", "kill", null);
    }



    private void transition_undefined6_action (object eventdata)
    {
      // Plays only usedBySequence03_01. The suffix matches transition_undefined6_cond, the
      // rost-true case.
      PlaySequence ("items_a20_keller_kabel", "usedBySequence03_01");
    }



    /// <summary>
    /// The (string) cast throws InvalidCastException for a non-string eventdata. A null eventdata
    /// casts to null and compares false. The string must equal items_a20_rabennest_armeemesser
    /// exactly, which is the id that class passes as the third argument of SendToAsset.
    /// </summary>
    private bool transition_undefined_cond (object eventdata)
    {
      return (((string)(eventdata)) == "items_a20_rabennest_armeemesser");
    }



    private bool transition_undefined1_cond (object eventdata)
    {
      // The && short-circuits, so blank is read only for the matching id. Example: eventdata
      // items_a20_rabennest_gluehbirne_kabel with blank true gives true here and false in
      // transition_undefined7_cond; with blank false the results swap; any other id gives false in
      // both. blank is set to true by transition_undefined5_action in that item's own class.
      return (((((string)(eventdata)) == "items_a20_rabennest_gluehbirne_kabel") && GetProperty<bool>("items_a20_rabennest_gluehbirne_kabel", "blank")));
    }



    private bool transition_undefined7_cond (object eventdata)
    {
      // Complement of transition_undefined1_cond for the same id, tested as blank == false.
      return (((((string)(eventdata)) == "items_a20_rabennest_gluehbirne_kabel") && (GetProperty<bool>("items_a20_rabennest_gluehbirne_kabel", "blank") == false)));
    }



    private bool transition_undefined5_cond (object eventdata)
    {
      // True only for items_a20_keller_gluehbirne with rost false; transition_undefined6_cond
      // covers rost true. items_a20_rabennest_dachpappe sends rostfrei to this same item id.
      return (((((string)(eventdata)) == "items_a20_keller_gluehbirne") && (GetProperty<bool>("items_a20_keller_gluehbirne", "rost") == false)));
    }



    private bool transition_undefined6_cond (object eventdata)
    {
      // Complement of transition_undefined5_cond. The rost property is read only after the id
      // matches.
      return (((((string)(eventdata)) == "items_a20_keller_gluehbirne") && GetProperty<bool>("items_a20_keller_gluehbirne", "rost")));
    }
    /// <summary>
    /// C# switch on a string compares ordinally and case-sensitively. A null or unknown name falls
    /// through to the null return, so callers must check the result. The handlers are private, so a
    /// new handler is reachable only once a case is added here.
    /// </summary>
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_isoliert_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_isoliert_action);
        case ("entry_off_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_off_action);
        case ("entry_inactive_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_inactive_action);
        case ("entry_unverbunden_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_unverbunden_action);
        case ("entry_verbunden_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_verbunden_action);
        case ("entry_tried_2_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_tried_2_action);
        case ("entry_lampe_removed_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_lampe_removed_action);
        case ("transition_undefined1_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined1_action);
        case ("transition_undefined7_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined7_action);
        case ("transition_undefined4_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined4_action);
        case ("transition_undefined5_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined5_action);
        case ("transition_undefined6_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined6_action);
      }
      return null;
    }
    /// <summary>
    /// Follows the same lookup rules for ConditionDelegate. The five names in the switch are the
    /// only ones recognised.
    /// </summary>
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("transition_undefined_cond"):
          return new GalsaNia.CSharpDataBinding.ConditionDelegate (transition_undefined_cond);
        case ("transition_undefined1_cond"):
          return new GalsaNia.CSharpDataBinding.ConditionDelegate (transition_undefined1_cond);
        case ("transition_undefined7_cond"):
          return new GalsaNia.CSharpDataBinding.ConditionDelegate (transition_undefined7_cond);
        case ("transition_undefined5_cond"):
          return new GalsaNia.CSharpDataBinding.ConditionDelegate (transition_undefined5_cond);
        case ("transition_undefined6_cond"):
          return new GalsaNia.CSharpDataBinding.ConditionDelegate (transition_undefined6_cond);
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_keller_lichtschalter, with no conditions. Mode use is set only by
  /// entry_verbunden_action and entry_birne_fixed_action; every other entry sets examine or none.
  /// </summary>
  [System.Serializable]
  public class items_a20_keller_lichtschalter : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_unexamined_action (object eventdata)
    {
      SetInteractionMode ("items_a20_keller_lichtschalter", "examine");
      SetInteractionSequence ("items_a20_keller_lichtschalter", "examine", "examineSequence01");
      SetCurrentMouseOverText ("items_a20_keller_lichtschalter", "mouseOverText01");
    }



    private void entry_triied_action (object eventdata)
    {
      // Makes the same three calls with the same keys as entry_unexamined_action.
      SetInteractionMode ("items_a20_keller_lichtschalter", "examine");
      SetInteractionSequence ("items_a20_keller_lichtschalter", "examine", "examineSequence01");
      SetCurrentMouseOverText ("items_a20_keller_lichtschalter", "mouseOverText01");
    }



    private void entry_verbunden_action (object eventdata)
    {
      // The mode is use, but the examine sequence is still set to examineSequence03 beside
      // useSequence01, so both interaction kinds have a sequence key.
      SetInteractionMode ("items_a20_keller_lichtschalter", "use");
      SetInteractionSequence ("items_a20_keller_lichtschalter", "examine", "examineSequence03");
      SetInteractionSequence ("items_a20_keller_lichtschalter", "use", "useSequence01");
      SetCurrentMouseOverText ("items_a20_keller_lichtschalter", "mouseOverText02");
    }



    private void entry_tried_2_action (object eventdata)
    {
      SetInteractionMode ("items_a20_keller_lichtschalter", "examine");
      SetInteractionSequence ("items_a20_keller_lichtschalter", "examine", "examineSequence04");
      SetCurrentMouseOverText ("items_a20_keller_lichtschalter", "mouseOverText01");
    }



    private void entry_birne_removed_action (object eventdata)
    {
      // Has the same shape as entry_tried_2_action but uses examineSequence05 and keeps
      // mouseOverText01.
      SetInteractionMode ("items_a20_keller_lichtschalter", "examine");
      SetInteractionSequence ("items_a20_keller_lichtschalter", "examine", "examineSequence05");
      SetCurrentMouseOverText ("items_a20_keller_lichtschalter", "mouseOverText01");
    }



    private void entry_birne_fixed_action (object eventdata)
    {
      // Mirrors entry_verbunden_action with examineSequence06 and useSequence02.
      SetInteractionMode ("items_a20_keller_lichtschalter", "use");
      SetInteractionSequence ("items_a20_keller_lichtschalter", "examine", "examineSequence06");
      SetInteractionSequence ("items_a20_keller_lichtschalter", "use", "useSequence02");
      SetCurrentMouseOverText ("items_a20_keller_lichtschalter", "mouseOverText02");
    }



    private void entry_off_action (object eventdata)
    {
      SetInteractionMode ("items_a20_keller_lichtschalter", "none");
    }



    private void transition_undefined_action (object eventdata)
    {
      // Sets tried and sends activate to items_a20_keller_kabel. This is the only SendToAsset call
      // in this class.
      SetProperty ("items_a20_keller_lichtschalter", "tried", true);
      SendToAsset ("items_a20_keller_kabel", "activate", null);
    }



    private void transition_undefined2_action (object eventdata)
    {
      // Sets only the tried_2 property and sends nothing to other items.
      SetProperty ("items_a20_keller_lichtschalter", "tried_2", true);
    }



    private void transition_undefined5_action (object eventdata)
    {
      // Sets licht true. Unlike transition_undefined_action, it sends nothing to other items.
      SetProperty ("items_a20_keller_lichtschalter", "licht", true);
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_unexamined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_unexamined_action);
        case ("entry_triied_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_triied_action);
        case ("entry_verbunden_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_verbunden_action);
        case ("entry_tried_2_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_tried_2_action);
        case ("entry_birne_removed_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_birne_removed_action);
        case ("entry_birne_fixed_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_birne_fixed_action);
        case ("entry_off_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_off_action);
        case ("transition_undefined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined_action);
        case ("transition_undefined2_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined2_action);
        case ("transition_undefined5_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined5_action);
      }
      return null;
    }
    /// <summary>
    /// The switch has no cases, so every name, including null, returns null.
    /// </summary>
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_keller_tisch: an examine item whose second state only swaps the examine
  /// sequence.
  /// </summary>
  [System.Serializable]
  public class items_a20_keller_tisch : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_unexamined_action (object eventdata)
    {
      SetInteractionMode ("items_a20_keller_tisch", "examine");
      SetInteractionSequence ("items_a20_keller_tisch", "examine", "examineSequence01");
      SetCurrentMouseOverText ("items_a20_keller_tisch", "mouseOverText01");
    }



    private void entry_examined_action (object eventdata)
    {
      // Changes only the examine sequence. Mode and text stay as an earlier entry left them, for
      // example examine and mouseOverText01 from entry_unexamined_action.
      SetInteractionSequence ("items_a20_keller_tisch", "examine", "examineSequence02");
    }



    private void entry_off_action (object eventdata)
    {
      // Sets only the mode to none; the examine sequences are left as they were.
      SetInteractionMode ("items_a20_keller_tisch", "none");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_unexamined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_unexamined_action);
        case ("entry_examined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_examined_action);
        case ("entry_off_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_off_action);
      }
      return null;
    }
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_rabennest_armeemesser. It is added to the inventory when it leaves the
  /// inactive state, removed when it enters off, and passes use events on to the item named in
  /// eventdata.
  /// </summary>
  [System.Serializable]
  public class items_a20_rabennest_armeemesser : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_inventory_action (object eventdata)
    {
      // Sets the mode to use and still sets an examine sequence, so both keys are configured while
      // the item is in inventory.
      SetInteractionMode ("items_a20_rabennest_armeemesser", "use");
      SetCurrentMouseOverText ("items_a20_rabennest_armeemesser", "mouseOverText01");
      SetInteractionSequence ("items_a20_rabennest_armeemesser", "examine", "examineSequence01");
    }



    private void exit_inactive_action (object eventdata)
    {
      // An exit handler, so the inventory add is tied to leaving inactive, whatever state comes
      // next.
      AddItemToInventory ("items_a20_rabennest_armeemesser");
    }



    private void entry_off_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_armeemesser", "none");
      // Clears the mode and takes the item out of inventory in one entry, the reverse of
      // exit_inactive_action.
      RemoveItemFromInventory ("items_a20_rabennest_armeemesser");
    }



    private void transition_undefined_action (object eventdata)
    {
      // Passes its own id to UseItem.
      UseItem ("items_a20_rabennest_armeemesser");
    }



    private void transition_undefined3_action (object eventdata)
    {
      // eventdata is cast to string and used as the target id. A non-string eventdata throws
      // InvalidCastException before anything is sent. The third argument is this item's id, the
      // value compared against in keller_kabel's transition_undefined_cond and gluehbirne_kabel's
      // transition_undefined6_cond.
      SendToAsset (((string)(eventdata)), "used_by", "items_a20_rabennest_armeemesser");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_inventory_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_inventory_action);
        case ("exit_inactive_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (exit_inactive_action);
        case ("entry_off_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_off_action);
        case ("transition_undefined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined_action);
        case ("transition_undefined3_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined3_action);
      }
      return null;
    }
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_rabennest_ausgang_dach: two leave states that differ only in
  /// leaveSequence01 and leaveSequence02, with no transitions or conditions.
  /// </summary>
  [System.Serializable]
  public class items_a20_rabennest_ausgang_dach : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_door_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_ausgang_dach", "leave");
      SetInteractionSequence ("items_a20_rabennest_ausgang_dach", "leave", "leaveSequence01");
      SetCurrentMouseOverText ("items_a20_rabennest_ausgang_dach", "mouseOverText01");
    }



    private void entry_gruppe_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_ausgang_dach", "leave");
      SetInteractionSequence ("items_a20_rabennest_ausgang_dach", "leave", "leaveSequence02");
      SetCurrentMouseOverText ("items_a20_rabennest_ausgang_dach", "mouseOverText01");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_door_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_door_action);
        case ("entry_gruppe_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_gruppe_action);
      }
      return null;
    }
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_rabennest_ausgang_keller. It is used while in the closed state and left
  /// while in the door or gruppe state, and its transition changes the scene.
  /// </summary>
  [System.Serializable]
  public class items_a20_rabennest_ausgang_keller : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_door_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_ausgang_keller", "leave");
      SetInteractionSequence ("items_a20_rabennest_ausgang_keller", "leave", "leaveSequence01");
      // Sets the examine key to none while the mode is leave, in place of the examineSequence01
      // that entry_closed_action sets.
      SetInteractionSequence ("items_a20_rabennest_ausgang_keller", "examine", "none");
      SetCurrentMouseOverText ("items_a20_rabennest_ausgang_keller", "mouseOverText02");
    }



    private void entry_closed_action (object eventdata)
    {
      // The only state of this item with mode use; it configures useSequence01 and
      // examineSequence01 together.
      SetInteractionMode ("items_a20_rabennest_ausgang_keller", "use");
      SetInteractionSequence ("items_a20_rabennest_ausgang_keller", "use", "useSequence01");
      SetInteractionSequence ("items_a20_rabennest_ausgang_keller", "examine", "examineSequence01");
      SetCurrentMouseOverText ("items_a20_rabennest_ausgang_keller", "mouseOverText01");
    }



    private void entry_gruppe_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_ausgang_keller", "leave");
      // Same as entry_door_action except for leaveSequence02 and mouseOverText03.
      SetInteractionSequence ("items_a20_rabennest_ausgang_keller", "leave", "leaveSequence02");
      SetInteractionSequence ("items_a20_rabennest_ausgang_keller", "examine", "none");
      SetCurrentMouseOverText ("items_a20_rabennest_ausgang_keller", "mouseOverText03");
    }



    private void transition_undefined_action (object eventdata)
    {
      // Switches to scenes_a20_keller; this is the only GoToScene call among these items.
      GoToScene ("scenes_a20_keller");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_door_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_door_action);
        case ("entry_closed_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_closed_action);
        case ("entry_gruppe_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_gruppe_action);
        case ("transition_undefined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined_action);
      }
      return null;
    }
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_rabennest_character_butler: a talk character with one used-by entry and a
  /// second talk sequence.
  /// </summary>
  [System.Serializable]
  public class items_a20_rabennest_character_butler : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_talk1_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_character_butler", "talk");
      SetInteractionSequence ("items_a20_rabennest_character_butler", "examine", "examineSequence01");
      SetInteractionSequence ("items_a20_rabennest_character_butler", "talk", "talkSequence01");
      SetCurrentMouseOverText ("items_a20_rabennest_character_butler", "mouseOverText01");
      // Registers usedByItem01 with usedBySequence01_01 and its conditioned text, next to the talk
      // and examine sequences.
      AddItemToInteractionList ("items_a20_rabennest_character_butler", "usedByItem01");
      SetUsedByInteractionSequence ("items_a20_rabennest_character_butler", "usedByItem01", "usedBySequence01_01");
      SetCurrentMouseOverTextConditioned ("items_a20_rabennest_character_butler", "usedByMo01_01", "usedByItem01", null);
    }



    private void entry_talk2_action (object eventdata)
    {
      // Replaces only the talk sequence. The mode, the examine sequence, the text and the
      // usedByItem01 entry from entry_talk1_action are not touched here.
      SetInteractionSequence ("items_a20_rabennest_character_butler", "talk", "talkSequence02");
    }



    private void entry_off_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_character_butler", "none");
    }



    private void transition_undefined2_action (object eventdata)
    {
      // Moves the butler to the location key pos01; no sequence is played.
      SetLocation ("items_a20_rabennest_character_butler", "pos01");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_talk1_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_talk1_action);
        case ("entry_talk2_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_talk2_action);
        case ("entry_off_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_off_action);
        case ("transition_undefined2_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined2_action);
      }
      return null;
    }
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_rabennest_character_frau: an examine character with one used-by entry,
  /// placed at pos01 when it leaves inactive.
  /// </summary>
  [System.Serializable]
  public class items_a20_rabennest_character_frau : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_unexamined_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_character_frau", "examine");
      SetInteractionSequence ("items_a20_rabennest_character_frau", "examine", "examineSequence01");
      SetCurrentMouseOverText ("items_a20_rabennest_character_frau", "mouseOverText01");
      AddItemToInteractionList ("items_a20_rabennest_character_frau", "usedByItem01");
      SetUsedByInteractionSequence ("items_a20_rabennest_character_frau", "usedByItem01", "usedBySequence01_01");
      SetCurrentMouseOverTextConditioned ("items_a20_rabennest_character_frau", "usedByMo01_01", "usedByItem01", null);
    }



    private void exit_inactive_action (object eventdata)
    {
      // Uses the same pos01 key as the butler's transition, but on each item's own id.
      SetLocation ("items_a20_rabennest_character_frau", "pos01");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_unexamined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_unexamined_action);
        case ("exit_inactive_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (exit_inactive_action);
      }
      return null;
    }
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_rabennest_dachpappe. Two examine states and an active state add a used-by
  /// entry, and its transition sends rostfrei to items_a20_keller_gluehbirne.
  /// </summary>
  [System.Serializable]
  public class items_a20_rabennest_dachpappe : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_off_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_dachpappe", "none");
    }



    private void entry_active_action (object eventdata)
    {
      // Sets no interaction mode, only the usedByItem01 entry, its sequence and its conditioned
      // text. The mode comes from whatever entry ran before.
      AddItemToInteractionList ("items_a20_rabennest_dachpappe", "usedByItem01");
      SetUsedByInteractionSequence ("items_a20_rabennest_dachpappe", "usedByItem01", "usedBySequence01_01");
      SetCurrentMouseOverTextConditioned ("items_a20_rabennest_dachpappe", "usedByMo01_01", "usedByItem01", null);
    }



    private void entry_ex1_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_dachpappe", "examine");
      SetInteractionSequence ("items_a20_rabennest_dachpappe", "examine", "examineSequence01");
      SetCurrentMouseOverText ("items_a20_rabennest_dachpappe", "mouseOverText01");
    }



    private void entry_ex2_action (object eventdata)
    {
      // Differs from entry_ex1_action in both the examine sequence and the text key.
      SetInteractionMode ("items_a20_rabennest_dachpappe", "examine");
      SetInteractionSequence ("items_a20_rabennest_dachpappe", "examine", "examineSequence02");
      SetCurrentMouseOverText ("items_a20_rabennest_dachpappe", "mouseOverText02");
    }



    private void transition_undefined2_action (object eventdata)
    {
      // keller_kabel's transition_undefined5_cond and transition_undefined6_cond read the rost
      // property of this same target to choose between usedBySequence03_02 and
      // usedBySequence03_01.
      SendToAsset ("items_a20_keller_gluehbirne", "rostfrei", null);
    }



    private bool transition_undefined2_cond (object eventdata)
    {
      // Exact, case-sensitive match on items_a20_keller_gluehbirne. A null eventdata gives false;
      // a non-string eventdata throws InvalidCastException.
      return (((string)(eventdata)) == "items_a20_keller_gluehbirne");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_off_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_off_action);
        case ("entry_active_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_active_action);
        case ("entry_ex1_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_ex1_action);
        case ("entry_ex2_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_ex2_action);
        case ("transition_undefined2_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined2_action);
      }
      return null;
    }
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("transition_undefined2_cond"):
          return new GalsaNia.CSharpDataBinding.ConditionDelegate (transition_undefined2_cond);
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_rabennest_funkausruestung, with the same unexamined, examined and off
  /// shape as items_a20_keller_tisch.
  /// </summary>
  [System.Serializable]
  public class items_a20_rabennest_funkausruestung : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_unexamined_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_funkausruestung", "examine");
      SetInteractionSequence ("items_a20_rabennest_funkausruestung", "examine", "examineSequence01");
      SetCurrentMouseOverText ("items_a20_rabennest_funkausruestung", "mouseOverText01");
    }



    private void entry_examined_action (object eventdata)
    {
      // Replaces only the examine sequence; mode and text stay as set by the earlier entry.
      SetInteractionSequence ("items_a20_rabennest_funkausruestung", "examine", "examineSequence02");
    }



    private void entry_off_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_funkausruestung", "none");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_unexamined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_unexamined_action);
        case ("entry_examined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_examined_action);
        case ("entry_off_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_off_action);
      }
      return null;
    }
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }

  /// <summary>
  /// Logic for items_a20_rabennest_gluehbirne_kabel, an inventory item. Its blank property decides
  /// whether keller_kabel's transition_undefined1_cond or transition_undefined7_cond holds when
  /// this item's id is the eventdata there.
  /// </summary>
  [System.Serializable]
  public class items_a20_rabennest_gluehbirne_kabel : GalsaNia.CSharpDataBinding.LogicBase {

    private void entry_inventory_action (object eventdata)
    {
      // Sets only the mode to use; sequences and texts come from the ex1 and ex2 entries.
      SetInteractionMode ("items_a20_rabennest_gluehbirne_kabel", "use");
    }



    private void entry_ex1_action (object eventdata)
    {
      SetCurrentMouseOverText ("items_a20_rabennest_gluehbirne_kabel", "mouseOverText01");
      SetInteractionSequence ("items_a20_rabennest_gluehbirne_kabel", "examine", "examineSequence01");
      // Uses the Crossreferenced variants of the interaction-list calls. The conditioned-text call
      // takes one more null argument than the plain form used in the other classes.
      AddItemToInteractionListCrossreferenced ("items_a20_rabennest_gluehbirne_kabel", "usedByItem01");
      SetUsedByInteractionSequenceCrossreferenced ("items_a20_rabennest_gluehbirne_kabel", "usedByItem01", "usedBySequence01_01");
      SetCurrentMouseOverTextConditionedCrossreferenced ("items_a20_rabennest_gluehbirne_kabel", "usedByMo01_01", "usedByItem01", null, null);
    }



    private void entry_ex2_action (object eventdata)
    {
      SetCurrentMouseOverText ("items_a20_rabennest_gluehbirne_kabel", "mouseOverText02");
      SetInteractionSequence ("items_a20_rabennest_gluehbirne_kabel", "examine", "examineSequence02");
      // Removes usedByItem01 through the Crossreferenced remove, matching the Crossreferenced add
      // in entry_ex1_action.
      RemoveItemFromInteractionListCrossreferenced ("items_a20_rabennest_gluehbirne_kabel", "usedByItem01");
    }



    private void exit_inactive_action (object eventdata)
    {
      // As with the armeemesser, the item is added to inventory when it leaves inactive, and
      // entry_off_action below removes it again.
      AddItemToInventory ("items_a20_rabennest_gluehbirne_kabel");
    }



    private void entry_off_action (object eventdata)
    {
      SetInteractionMode ("items_a20_rabennest_gluehbirne_kabel", "none");
      RemoveItemFromInventory ("items_a20_rabennest_gluehbirne_kabel");
    }



    private void transition_undefined_action (object eventdata)
    {
      // Passes its own id to UseItem, the same pattern as the armeemesser's
      // transition_undefined_action.
      UseItem ("items_a20_rabennest_gluehbirne_kabel");
    }



    private void transition_undefined6_action (object eventdata)
    {
      // Sends isolierung to this item's own id instead of changing state directly. The suffix
      // matches transition_undefined6_cond, which accepts only items_a20_rabennest_armeemesser.
      SendToAsset ("items_a20_rabennest_gluehbirne_kabel", "isolierung", null);
    }



    private void transition_undefined5_action (object eventdata)
    {
      // Once blank is true, keller_kabel's transition_undefined1_cond holds for this item's id and
      // transition_undefined7_cond does not. keller_kabel's transition_undefined1_action then
      // sends kill to this item.
      SetProperty ("items_a20_rabennest_gluehbirne_kabel", "blank", true);
    }



    private bool transition_undefined6_cond (object eventdata)
    {
      // Exact match on the armeemesser id; a null eventdata gives false and a non-string eventdata
      // throws InvalidCastException.
      return (((string)(eventdata)) == "items_a20_rabennest_armeemesser");
    }
    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("entry_inventory_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_inventory_action);
        case ("entry_ex1_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_ex1_action);
        case ("entry_ex2_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_ex2_action);
        case ("exit_inactive_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (exit_inactive_action);
        case ("entry_off_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (entry_off_action);
        case ("transition_undefined_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined_action);
        case ("transition_undefined6_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined6_action);
        case ("transition_undefined5_action"):
          return new GalsaNia.CSharpDataBinding.ActionDelegate (transition_undefined5_action);
      }
      return null;
    }
    /// <summary>
    /// Only transition_undefined6_cond is recognised; any other name returns null.
    /// </summary>
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case ("transition_undefined6_cond"):
          return new GalsaNia.CSharpDataBinding.ConditionDelegate (transition_undefined6_cond);
      }
      return null;
    }
  }
}
