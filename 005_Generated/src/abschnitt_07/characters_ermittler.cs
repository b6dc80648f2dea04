/*
 * Scripted reactions for the asset "characters_ermittler". The entry handlers set up examine and
 * talk behaviour and, in "salon", accept two items for use on the asset. transition9 runs only
 * when its condition matches one of two item names, and then plays examineSequence02. The
 * transition named "transition" activates a topic asset, raises the "kabine_verlassen" flag and
 * moves the asset to "pos02". GetActionDelegate and GetConditionDelegate hand out these handlers
 * by name.
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class characters_ermittler: GalsaNia.CSharpDataBinding.LogicBase {
   private void entry_State1_action(object eventdata){
      this.SetInteractionMode("characters_ermittler","talk");
      this.SetInteractionSequence("characters_ermittler","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_ermittler","mouseOverText01");
      this.SetNoTopicSequence("characters_ermittler","noTalk01");
   }
   /// <summary>
   /// Two items are added to the interaction list. Each is then paired with its own mouse-over
   /// text: usedByMo01_01 with usedByItem01 and usedByMo02_01 with usedByItem02. The last argument
   /// to each pairing is passed as null.
   /// </summary>
   private void entry_salon_action(object eventdata){
      this.AddItemToInteractionList("characters_ermittler","usedByItem01");
      this.AddItemToInteractionList("characters_ermittler","usedByItem02");
      this.SetCurrentMouseOverTextConditioned("characters_ermittler","usedByMo01_01","usedByItem01",null);
      this.SetCurrentMouseOverTextConditioned("characters_ermittler","usedByMo02_01","usedByItem02",null);
   }
   private void entry_ex1_action(object eventdata){
      this.SetInteractionMode("characters_ermittler","examine");
      this.SetInteractionSequence("characters_ermittler","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_ermittler","mouseOverText01");
   }
   /// <summary>
   /// ex2 and ex3 replace only the examine sequence, so the mode and mouse-over text set by ex1
   /// stay.
   /// </summary>
   private void entry_ex2_action(object eventdata){
      this.SetInteractionSequence("characters_ermittler","examine","examineSequence02");
   }
   private void entry_ex3_action(object eventdata){
      this.SetInteractionSequence("characters_ermittler","examine","examineSequence03");
   }
   private void transition_transition7_action(object eventdata){
      this.SendToAsset(this.GetParam("characters_ermittler","dialoge"),"talk",null);
   }
   private void transition_transition8_action(object eventdata){
      this.StartDialog("characters_ermittler");
   }
   /// <summary>
   /// This plays examineSequence02 directly on each firing. It does not change the sequence stored
   /// by ex2.
   /// </summary>
   private void transition_transition9_action(object eventdata){
      this.PlaySequence("characters_ermittler","examineSequence02");
   }
   /// <summary>
   /// The topic activation, the flag and the move to "pos02" all happen in one step, so the flag is
   /// true whenever this transition has run.
   /// </summary>
   private void transition_transition_action(object eventdata){
      this.SendToAsset("topics_schriftstellerin_top_a07_schriftstellerin_verhoer","activate",null);
      this.SetProperty("characters_ermittler","kabine_verlassen",(object)(true));
      this.SetLocation("characters_ermittler","pos02");
   }
   /// <summary>
   /// This is true when eventdata is exactly one of the two item names; for example,
   /// "items_a07_frachtraum_patrone" matches the second test. A null eventdata casts to null and
   /// gives false. A non-string value makes the cast throw InvalidCastException.
   /// </summary>
   private bool transition_transition9_cond(object eventdata){
      return ((string)eventdata=="items_a07_kabine_baronin_kissenbezug") ||((string)eventdata=="items_a07_frachtraum_patrone");
   }
   public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName){
      switch(delegateName) {
         case "entry_State1_action":
            return entry_State1_action;
         
         case "entry_salon_action":
            return entry_salon_action;
         
         case "entry_ex1_action":
            return entry_ex1_action;
         
         case "entry_ex2_action":
            return entry_ex2_action;
         
         case "entry_ex3_action":
            return entry_ex3_action;
         
         case "transition_transition7_action":
            return transition_transition7_action;
         
         case "transition_transition8_action":
            return transition_transition8_action;
         
         case "transition_transition9_action":
            return transition_transition9_action;
         
         case "transition_transition_action":
            return transition_transition_action;
         
      }
      return null;
   }
   /// <summary>
   /// Only transition9 has a condition. Any other name yields null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
         case "transition_transition9_cond":
            return transition_transition9_cond;
         
      }
      return null;
   }
   
 
}
}
