/*
 * Scripted reactions for the scene asset "scenes_a07_unterdeck". Transitions send "enter" and
 * "leave" to the scene itself and queue entry sequences. transition7 keeps a float counter,
 * "kabine_ermittler", so that enterSequence02 is queued once and enterSequence01 on later runs.
 * That transition also always sends two messages to topic assets. One condition reads the "kissen"
 * flag of "characters_ohi", and one entry state raises the "kabine_ermittler_verlassen" flag.
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class scenes_a07_unterdeck: GalsaNia.CSharpDataBinding.LogicBase {
   /// <summary>
   /// Entering this state only sets the flag to true, and nothing in this class clears it.
   /// </summary>
   private void entry_ermittler_kabine_verlassen_action(object eventdata){
      this.SetProperty("scenes_a07_unterdeck","kabine_ermittler_verlassen",(object)(true));
   }
   /// <summary>
   /// The scene sends "enter" to itself with a null payload, unlike the front-deck scene, which
   /// forwards eventdata.
   /// </summary>
   private void transition_transition4_action(object eventdata){
      this.SendToAsset("scenes_a07_unterdeck","enter",null);
   }
   /// <summary>
   /// "leave" is likewise sent to the scene itself with no payload.
   /// </summary>
   private void transition_transition5_action(object eventdata){
      this.SendToAsset("scenes_a07_unterdeck","leave",null);
   }
   private void transition_transition6_action(object eventdata){
      this.EnqueueSequence("scenes_a07_unterdeck","enterSequence05");
   }
   /// <summary>
   /// Example: the counter starts at 0, so the first run queues enterSequence02 and sets the
   /// counter to 0 + 1 = 1. On later runs the counter is 1, so enterSequence01 is queued. Nothing
   /// in this class sets it back to 0. The comparison is an exact float equality with 0.
   /// </summary>
   private void transition_transition7_action(object eventdata){
      if(this.GetProperty<float>("scenes_a07_unterdeck","kabine_ermittler")==(float)0) 
        {
         this.EnqueueSequence("scenes_a07_unterdeck","enterSequence02");
         this.SetProperty("scenes_a07_unterdeck","kabine_ermittler",(object)(this.GetProperty<float>("scenes_a07_unterdeck","kabine_ermittler")+(float)1));
        }
      else 
        {
         this.EnqueueSequence("scenes_a07_unterdeck","enterSequence01");
        }
      // Both topic messages are sent after either branch, so they go out on every run of this
      // transition, not only the first.
      this.SendToAsset("topics_ermittler_top_a07_ermittler_schlafmittel","schlafmittel_final_aktivieren",null);
      this.SendToAsset("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig","activate_final",null);
   }
   private void transition_transition8_action(object eventdata){
      this.EnqueueSequence("scenes_a07_unterdeck","enterSequence03");
   }
   /// <summary>
   /// seq01 is queued here, while the other transitions queue the numbered enterSequence entries.
   /// </summary>
   private void transition_transition_action(object eventdata){
      this.EnqueueSequence("scenes_a07_unterdeck","seq01");
   }
   private void transition_transition3_action(object eventdata){
      this.EnqueueSequence("scenes_a07_unterdeck","enterSequence04");
   }
   /// <summary>
   /// The transition depends on the boolean property "kissen" of "characters_ohi", not on
   /// eventdata.
   /// </summary>
   private bool transition_transition_cond(object eventdata){
      return this.GetProperty<bool>("characters_ohi","kissen");
   }
   /// <summary>
   /// Eight names map to handlers. An unknown name or null yields null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName){
      switch(delegateName) {
         case "entry_ermittler_kabine_verlassen_action":
            return entry_ermittler_kabine_verlassen_action;
         
         case "transition_transition4_action":
            return transition_transition4_action;
         
         case "transition_transition5_action":
            return transition_transition5_action;
         
         case "transition_transition6_action":
            return transition_transition6_action;
         
         case "transition_transition7_action":
            return transition_transition7_action;
         
         case "transition_transition8_action":
            return transition_transition8_action;
         
         case "transition_transition_action":
            return transition_transition_action;
         
         case "transition_transition3_action":
            return transition_transition3_action;
         
      }
      return null;
   }
   /// <summary>
   /// Only "transition_transition_cond" is known. Everything else returns null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
         case "transition_transition_cond":
            return transition_transition_cond;
         
      }
      return null;
   }
   
 
}
}
