/*
 * Runs the microscope object's states through entry handlers and transition handlers, which are
 * resolved by name through GetActionDelegate and GetConditionDelegate. The entry handlers change
 * the item's examine sequence and mouse-over text. Some of them also register which items can be
 * used on the microscope, each with its own use sequence and mouse-over text. The four cartridge
 * transition handlers send "kill" to the matching cartridge asset and add 1 to this microscope's
 * float property "patrone". transition_undefined_cond reads that counter, so it passes only after
 * two cartridge transitions have run. Every call names its target asset by string literal.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_mikroskop.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_mikroskop: GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the interaction mode to "none" and does nothing else. The sequence, the mouse-over
        /// text and the interaction list are not changed by this method.
        /// </summary>
        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_mikroskop", "none");
        }

        /// <summary>
        /// The numbers cross over here: ex4 selects examineSequence06 and ex5 selects
        /// examineSequence05. For ex1 to ex3 the state number and the sequence number match.
        /// </summary>
        void
        entry_ex4_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_mikroskop", "examine", "examineSequence06");
        }

        void
        entry_ex5_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_mikroskop", "examine", "examineSequence05");
        }

        /// <summary>
        /// Registers usedByItem04 and usedByItem03 through the conditioned variant, with the
        /// condition "mit_blut". Both items then get the same use sequence, usedBySequence03_01,
        /// and the same mouse-over text, usedByMo03_01, so they are configured identically on this
        /// microscope.
        /// </summary>
        void
        entry_nichts_drauf_action(object eventdata)
        {
            AddItemToInteractionListConditioned("items_a07_kabine_ermittler_mikroskop", "usedByItem04", "mit_blut");
            AddItemToInteractionListConditioned("items_a07_kabine_ermittler_mikroskop", "usedByItem03", "mit_blut");
            SetUsedByInteractionSequence("items_a07_kabine_ermittler_mikroskop", "usedByItem03", "usedBySequence03_01");
            SetUsedByInteractionSequence("items_a07_kabine_ermittler_mikroskop", "usedByItem04", "usedBySequence03_01");
            // The last argument is null here, as it is for every conditioned mouse-over text in
            // entry_ex1_action.
            SetCurrentMouseOverTextConditioned("items_a07_kabine_ermittler_mikroskop", "usedByMo03_01", "usedByItem04", null);
            SetCurrentMouseOverTextConditioned("items_a07_kabine_ermittler_mikroskop", "usedByMo03_01", "usedByItem03", null);
        }

        void
        entry_ex3_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_mikroskop", "examine", "examineSequence03");
        }

        void
        entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_mikroskop", "examine", "examineSequence02");
        }

        /// <summary>
        /// Has the fullest setup of all the entry handlers. It switches to examine mode, picks the
        /// first examine sequence and mouse-over text, and then registers items 01, 02, 05 and 06.
        /// Items 03 and 04 are not added here; they are added only in entry_nichts_drauf_action,
        /// under the "mit_blut" condition.
        /// </summary>
        void
        entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_mikroskop", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_mikroskop", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_mikroskop", "mouseOverText01");
            // Each group of three calls uses the same item id in all three places, and the
            // sequence and text ids carry that item's number. Renaming an item means changing all
            // three strings of its group.
            AddItemToInteractionList("items_a07_kabine_ermittler_mikroskop", "usedByItem01");
            SetUsedByInteractionSequence("items_a07_kabine_ermittler_mikroskop", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a07_kabine_ermittler_mikroskop", "usedByMo01_01", "usedByItem01", null);
            AddItemToInteractionList("items_a07_kabine_ermittler_mikroskop", "usedByItem02");
            SetUsedByInteractionSequence("items_a07_kabine_ermittler_mikroskop", "usedByItem02", "usedBySequence02_01");
            SetCurrentMouseOverTextConditioned("items_a07_kabine_ermittler_mikroskop", "usedByMo02_01", "usedByItem02", null);
            AddItemToInteractionList("items_a07_kabine_ermittler_mikroskop", "usedByItem05");
            SetUsedByInteractionSequence("items_a07_kabine_ermittler_mikroskop", "usedByItem05", "usedBySequence05_01");
            SetCurrentMouseOverTextConditioned("items_a07_kabine_ermittler_mikroskop", "usedByMo05_01", "usedByItem05", null);
            AddItemToInteractionList("items_a07_kabine_ermittler_mikroskop", "usedByItem06");
            SetUsedByInteractionSequence("items_a07_kabine_ermittler_mikroskop", "usedByItem06", "usedBySequence06_01");
            SetCurrentMouseOverTextConditioned("items_a07_kabine_ermittler_mikroskop", "usedByMo06_01", "usedByItem06", null);
        }

        /// <summary>
        /// Only switches the examine sequence to examineSequence04 and the mouse-over text to
        /// mouseOverText02. The mode and the interaction list are left as they are.
        /// </summary>
        void
        entry_beide_patronen_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_mikroskop", "examine", "examineSequence04");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_mikroskop", "mouseOverText02");
        }

        /// <summary>
        /// Consumes the baronin cartridge: sends "kill" to that asset, then adds 1 to "patrone".
        /// transition_transition8_action has the same body, and the conditions of both transitions
        /// accept the same event string.
        /// </summary>
        void
        transition_transition1_action(object eventdata)
        {
            SendToAsset("items_a07_kabine_ermittler_baronin_patrone", "kill", null);
            // The counter is read with GetProperty<float>, and SetProperty writes back the
            // incremented value. Successive cartridge transitions therefore add up: starting from
            // 0, the first gives 1 and the second gives 2.
            SetProperty("items_a07_kabine_ermittler_mikroskop", "patrone", GetProperty<float>("items_a07_kabine_ermittler_mikroskop", "patrone")+1);
        }

        /// <summary>
        /// Follows the same pattern for the frachtraum cartridge. transition_transition7_action is
        /// identical, and the conditions of both compare the event data with
        /// "items_a07_frachtraum_patrone".
        /// </summary>
        void
        transition_transition2_action(object eventdata)
        {
            SendToAsset("items_a07_frachtraum_patrone", "kill", null);
            SetProperty("items_a07_kabine_ermittler_mikroskop", "patrone", GetProperty<float>("items_a07_kabine_ermittler_mikroskop", "patrone")+1);
        }

        void
        transition_transition7_action(object eventdata)
        {
            SendToAsset("items_a07_frachtraum_patrone", "kill", null);
            SetProperty("items_a07_kabine_ermittler_mikroskop", "patrone", GetProperty<float>("items_a07_kabine_ermittler_mikroskop", "patrone")+1);
        }

        void
        transition_transition8_action(object eventdata)
        {
            SendToAsset("items_a07_kabine_ermittler_baronin_patrone", "kill", null);
            SetProperty("items_a07_kabine_ermittler_mikroskop", "patrone", GetProperty<float>("items_a07_kabine_ermittler_mikroskop", "patrone")+1);
        }

        /// <summary>
        /// Passes only when the event data is exactly "items_a07_kabine_ermittler_baronin_patrone";
        /// string equality is ordinal and case-sensitive. Null event data casts to null and
        /// compares false, while a non-string object makes the cast throw InvalidCastException.
        /// </summary>
        bool
        transition_transition1_cond(object eventdata)
        {
            return ((string)eventdata == "items_a07_kabine_ermittler_baronin_patrone");
        }

        bool
        transition_transition2_cond(object eventdata)
        {
            return ((string)eventdata == "items_a07_frachtraum_patrone");
        }

        /// <summary>
        /// Checks the counter instead of the event data. At 1 the test 1 &gt; 1 fails, and at 2 it
        /// passes, so starting from 0 it needs two cartridge increments.
        /// </summary>
        bool
        transition_undefined_cond(object eventdata)
        {
            return (GetProperty<float>("items_a07_kabine_ermittler_mikroskop", "patrone") > 1);
        }

        bool
        transition_transition7_cond(object eventdata)
        {
            return ((string)eventdata == "items_a07_frachtraum_patrone");
        }

        bool
        transition_transition8_cond(object eventdata)
        {
            return ((string)eventdata == "items_a07_kabine_ermittler_baronin_patrone");
        }

        /// <summary>
        /// Returns the delegate for an exact handler name and null for any name not listed,
        /// including a misspelled one. A new handler method must be added here as well, or it
        /// cannot be found by name.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate
        GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_off_action":{ 
                    return entry_off_action;
                }
                break;

                case "entry_ex4_action":{ 
                    return entry_ex4_action;
                }
                break;

                case "entry_ex5_action":{ 
                    return entry_ex5_action;
                }
                break;

                case "entry_nichts_drauf_action":{ 
                    return entry_nichts_drauf_action;
                }
                break;

                case "entry_ex3_action":{ 
                    return entry_ex3_action;
                }
                break;

                case "entry_ex2_action":{ 
                    return entry_ex2_action;
                }
                break;

                case "entry_ex1_action":{ 
                    return entry_ex1_action;
                }
                break;

                case "entry_beide_patronen_action":{ 
                    return entry_beide_patronen_action;
                }
                break;

                case "transition_transition1_action":{ 
                    return transition_transition1_action;
                }
                break;

                case "transition_transition2_action":{ 
                    return transition_transition2_action;
                }
                break;

                case "transition_transition7_action":{ 
                    return transition_transition7_action;
                }
                break;

                case "transition_transition8_action":{ 
                    return transition_transition8_action;
                }
                break;

                default :{ 
                    return null;
                }
                break;
            }
        }

        /// <summary>
        /// Does the same lookup for the five condition methods, returning null for any unknown
        /// name.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate
        GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition1_cond":{ 
                    return transition_transition1_cond;
                }
                break;

                case "transition_transition2_cond":{ 
                    return transition_transition2_cond;
                }
                break;

                case "transition_undefined_cond":{ 
                    return transition_undefined_cond;
                }
                break;

                case "transition_transition7_cond":{ 
                    return transition_transition7_cond;
                }
                break;

                case "transition_transition8_cond":{ 
                    return transition_transition8_cond;
                }
                break;

                default :{ 
                    return null;
                }
                break;
            }
        }
    }
}
#line default
