/*
 * Scripted reactions for the asset "characters_geiger". State1 sets examine mode,
 * examineSequence01 and mouseOverText01. One transition places the asset at "pos01" with visual
 * state "amStehtisch". No conditions are defined.
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class characters_geiger: GalsaNia.CSharpDataBinding.LogicBase {
   private void entry_State1_action(object eventdata){
      this.SetInteractionMode("characters_geiger","examine");
      this.SetInteractionSequence("characters_geiger","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_geiger","mouseOverText01");
   }
   /// <summary>
   /// The position and the visual state are set together, in this order.
   /// </summary>
   private void transition_transition_action(object eventdata){
      this.SetLocation("characters_geiger","pos01");
      this.SetVisualState("characters_geiger","amStehtisch");
   }
   public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName){
      switch(delegateName) {
         case "entry_State1_action":
            return entry_State1_action;
         
         case "transition_transition_action":
            return transition_transition_action;
         
      }
      return null;
   }
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
      }
      return null;
   }
   
 
}
}
