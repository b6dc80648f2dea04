/*
 * Scripted reactions for the asset "characters_araber". Each private handler is named after a
 * state entry or a transition, and each one calls base-class setters with that asset name.
 * GetActionDelegate hands the handlers out by name. ex1 sets five values. ex2, ex3 and off each
 * change only one or two of them and leave the rest as they were.
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class characters_araber: GalsaNia.CSharpDataBinding.LogicBase {
   /// <summary>
   /// Within this class, ex2, ex3 and off never touch the mouse-over text, the no-topic sequence or
   /// the visual state, so the values set here remain in force through those states.
   /// </summary>
   private void entry_ex1_action(object eventdata){
      this.SetInteractionMode("characters_araber","examine");
      this.SetInteractionSequence("characters_araber","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_araber","mouseOverText01");
      this.SetNoTopicSequence("characters_araber","noTalk01");
      this.SetVisualState("characters_araber","inZelle");
   }
   private void entry_ex2_action(object eventdata){
      this.SetInteractionMode("characters_araber","examine");
      this.SetInteractionSequence("characters_araber","examine","examineSequence02");
   }
   private void entry_ex3_action(object eventdata){
      this.SetInteractionSequence("characters_araber","examine","examineSequence03");
   }
   private void entry_off_action(object eventdata){
      this.SetInteractionMode("characters_araber","none");
   }
   /// <summary>
   /// The recipient is not fixed here: it is read from this asset's "dialoge" parameter each time
   /// this transition fires, and the "talk" message is sent with no payload.
   /// </summary>
   private void transition_transition4_action(object eventdata){
      this.SendToAsset(this.GetParam("characters_araber","dialoge"),"talk",null);
   }
   private void transition_transition6_action(object eventdata){
      this.StartDialog("characters_araber");
   }
   /// <summary>
   /// A string switch treats null as matching no case, so null and any unlisted name both fall
   /// through to the final null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName){
      switch(delegateName) {
         case "entry_ex1_action":
            return entry_ex1_action;
         
         case "entry_ex2_action":
            return entry_ex2_action;
         
         case "entry_ex3_action":
            return entry_ex3_action;
         
         case "entry_off_action":
            return entry_off_action;
         
         case "transition_transition4_action":
            return transition_transition4_action;
         
         case "transition_transition6_action":
            return transition_transition6_action;
         
      }
      return null;
   }
   /// <summary>
   /// The switch has no cases, so every name, including a listed action name, yields null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
      }
      return null;
   }
   
 
}
}
