/*
 * Holds the interaction logic for a set of interactive objects, one serializable LogicBase
 * subclass per object. Each subclass has small handler methods that call inherited helpers to set
 * the object's interaction mode, interaction sequence, mouse-over text or location, to move it
 * between the scenes and the inventory, or to change the scene. None of the handlers is called
 * directly here. Each class exposes them through GetActionDelegate and GetConditionDelegate, which
 * map a handler's exact method name to the method and return null for any other name. Each class
 * refers to itself by a string spelled exactly like its class name, so renaming a class means
 * updating every one of those strings.
 */
using System;
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
    namespace abschnitt_16
    {
        /// <summary>
        /// Logic for an object with two examine setups, a talk setup, two setups that only switch
        /// interaction off, and a transition that takes the object out of the scenes.
        /// </summary>
        [Serializable]

        public class items_a16_salon_geiger_und_kapitaen : LogicBase
        {
            /// <summary>
            /// Puts the object in examine mode with the first examine sequence. Mouse-over text 01
            /// is also used by entry_ex2_action, so the two examine setups differ only in which
            /// examine sequence is attached.
            /// </summary>
            void entry_ex1_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_salon_geiger_und_kapitaen", "examine");
                SetInteractionSequence("items_a16_salon_geiger_und_kapitaen", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_salon_geiger_und_kapitaen", "mouseOverText01");
            }
            
            /// <summary>
            /// Switches to talk mode and sets the examine sequence to "none". This clears
            /// examineSequence01 or examineSequence02 left by the examine handlers, so the talk
            /// setup carries only talkSequence01. Mouse-over text 02 is used only here in this
            /// class.
            /// </summary>
            void entry_talk1_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_salon_geiger_und_kapitaen", "talk");
                SetInteractionSequence("items_a16_salon_geiger_und_kapitaen", "examine", "none");
                SetInteractionSequence("items_a16_salon_geiger_und_kapitaen", "talk", "talkSequence01");
                SetCurrentMouseOverText("items_a16_salon_geiger_und_kapitaen", "mouseOverText02");
            }
            
            /// <summary>
            /// Sets the mode, sequence and text rather than the sequence alone. The result is the
            /// same examine setup whatever handler ran before, including entry_talk1_action, which
            /// had changed the mode to talk and the text to 02.
            /// </summary>
            void entry_ex2_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_salon_geiger_und_kapitaen", "examine");
                SetInteractionSequence("items_a16_salon_geiger_und_kapitaen", "examine", "examineSequence02");
                SetCurrentMouseOverText("items_a16_salon_geiger_und_kapitaen", "mouseOverText01");
            }
            
            /// <summary>
            /// Same body as entry_off_action. Both only set the mode to "none" and leave the
            /// sequences and mouse-over text as they were last set.
            /// </summary>
            void entry_inactive_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_salon_geiger_und_kapitaen", "none");
            }
            
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_salon_geiger_und_kapitaen", "none");
            }
            
            /// <summary>
            /// Only calls RemoveFromScenes. Unlike exit_salon_action in items_a16_salon_salatzange,
            /// it does not add the object to the inventory.
            /// </summary>
            void transition_transition4_action(System.Object eventdata)
            {
                RemoveFromScenes("items_a16_salon_geiger_und_kapitaen");
            }
            
            
            /// <summary>
            /// Finds the handler by a case-sensitive, exact string match, as a C# switch on a
            /// string does. Any other name, including a condition name, yields null. For example,
            /// "entry_ex1_action" returns entry_ex1_action, but "Entry_ex1_action" or "entry_ex1"
            /// returns null.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_ex1_action":
                        return entry_ex1_action;
                    case "entry_talk1_action":
                        return entry_talk1_action;
                    case "entry_ex2_action":
                        return entry_ex2_action;
                    case "entry_inactive_action":
                        return entry_inactive_action;
                    case "entry_off_action":
                        return entry_off_action;
                    case "transition_transition4_action":
                        return transition_transition4_action;
                    default:
                        return null;
                }
            }
            
            /// <summary>
            /// Returns null for every name, because this class defines no condition methods.
            /// </summary>
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for an object that is first set up for examining in a scene. exit_salon_action
        /// moves it into the inventory, and from there it can be used, or its name can be sent to
        /// another asset. The two text-only handlers change what examining shows without changing
        /// the mode.
        /// </summary>
        [Serializable]

        public class items_a16_salon_salatzange : LogicBase
        {
            /// <summary>
            /// Changes only the mode, to "use". The examine sequence and mouse-over text stay as
            /// the last of entry_salon_action, entry_ohne_penny_action or entry_mit_penny_action
            /// set them.
            /// </summary>
            void entry_inventory_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_salon_salatzange", "use");
            }
            
            /// <summary>
            /// Sets mouse-over text 02 and examine sequence 02 but leaves the mode unchanged. After
            /// entry_inventory_action the object therefore stays in use mode while its examine data
            /// changes.
            /// </summary>
            void entry_ohne_penny_action(System.Object eventdata)
            {
                SetCurrentMouseOverText("items_a16_salon_salatzange", "mouseOverText02");
                SetInteractionSequence("items_a16_salon_salatzange", "examine", "examineSequence02");
            }
            
            /// <summary>
            /// Counterpart of entry_ohne_penny_action that uses text 03 and sequence 03. It also
            /// leaves the mode as it was.
            /// </summary>
            void entry_mit_penny_action(System.Object eventdata)
            {
                SetCurrentMouseOverText("items_a16_salon_salatzange", "mouseOverText03");
                SetInteractionSequence("items_a16_salon_salatzange", "examine", "examineSequence03");
            }
            
            /// <summary>
            /// Sets up the object in full for examining: mode, text 01 and sequence 01. It is the
            /// only handler here that sets the examine mode.
            /// </summary>
            void entry_salon_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_salon_salatzange", "examine");
                SetCurrentMouseOverText("items_a16_salon_salatzange", "mouseOverText01");
                SetInteractionSequence("items_a16_salon_salatzange", "examine", "examineSequence01");
            }
            
            /// <summary>
            /// Removes the object from the scenes first and then adds it to the inventory, using
            /// the same identifier string for both calls.
            /// </summary>
            void exit_salon_action(System.Object eventdata)
            {
                RemoveFromScenes("items_a16_salon_salatzange");
                AddItemToInventory("items_a16_salon_salatzange");
            }
            
            /// <summary>
            /// Turns off interaction and removes the object from the inventory. This undoes the
            /// inventory step of exit_salon_action, but nothing here puts the object back into a
            /// scene.
            /// </summary>
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_salon_salatzange", "none");
                RemoveItemFromInventory("items_a16_salon_salatzange");
            }
            
            /// <summary>
            /// Passes only this object's name to UseItem and ignores the event data.
            /// </summary>
            void transition_transition3_action(System.Object eventdata)
            {
                UseItem("items_a16_salon_salatzange");
            }
            
            /// <summary>
            /// Casts the event data directly to string. A null event data gives a null string, and
            /// any object that is not a string throws InvalidCastException before SendToAsset runs.
            /// The resulting string is the first argument, followed by "used_by" and this object's
            /// own name.
            /// </summary>
            void transition_transition5_action(System.Object eventdata)
            {
                SendToAsset((string)(eventdata), "used_by", "items_a16_salon_salatzange");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_inventory_action":
                        return entry_inventory_action;
                    case "entry_ohne_penny_action":
                        return entry_ohne_penny_action;
                    case "entry_mit_penny_action":
                        return entry_mit_penny_action;
                    case "entry_salon_action":
                        return entry_salon_action;
                    case "exit_salon_action":
                        return exit_salon_action;
                    case "entry_off_action":
                        return entry_off_action;
                    case "transition_transition3_action":
                        return transition_transition3_action;
                    case "transition_transition5_action":
                        return transition_transition5_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Door-style logic: one handler sets up the leave interaction, and one changes the scene
        /// to scenes_a16_kabine_frau. The classes at 203, 298, 395, 644 and 760 follow the same
        /// pattern and differ only in the object name and the target scene.
        /// </summary>
        [Serializable]

        public class items_a16_treppensaal_ausgang_kabine_frau : LogicBase
        {
            void entry_door_action(System.Object eventdata)
            {
                // Leave mode, leaveSequence01 and mouse-over text 01 are set together. This is the
                // only setup handler, so these values never change afterwards within this class.
                SetInteractionMode("items_a16_treppensaal_ausgang_kabine_frau", "leave");
                SetInteractionSequence("items_a16_treppensaal_ausgang_kabine_frau", "leave", "leaveSequence01");
                SetCurrentMouseOverText("items_a16_treppensaal_ausgang_kabine_frau", "mouseOverText01");
            }
            
            /// <summary>
            /// Changes the scene unconditionally and ignores the event data. This class has no
            /// condition methods, and GetConditionDelegate returns null for every name.
            /// </summary>
            void transition_transition_action(System.Object eventdata)
            {
                GoToScene("scenes_a16_kabine_frau");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_door_action":
                        return entry_door_action;
                    case "transition_transition_action":
                        return transition_transition_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Door-style logic whose transition targets scenes_a16_nebendeck.
        /// items_a16_vorderdeck_ausgang_nebendeck, at 760, targets the same scene.
        /// </summary>
        [Serializable]

        public class items_a16_treppensaal_ausgang_nebendeck : LogicBase
        {
            void entry_door_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_treppensaal_ausgang_nebendeck", "leave");
                SetInteractionSequence("items_a16_treppensaal_ausgang_nebendeck", "leave", "leaveSequence01");
                SetCurrentMouseOverText("items_a16_treppensaal_ausgang_nebendeck", "mouseOverText01");
            }
            
            void transition_transition_action(System.Object eventdata)
            {
                GoToScene("scenes_a16_nebendeck");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_door_action":
                        return entry_door_action;
                    case "transition_transition_action":
                        return transition_transition_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for an object with three examine sequences and one condition. The later examine
        /// handlers swap only the sequence and keep the mode and text set by
        /// entry_unexamined_action.
        /// </summary>
        [Serializable]

        public class items_a16_treppensaal_plakette : LogicBase
        {
            /// <summary>
            /// The only handler in this class that sets the mode and mouse-over text.
            /// entry_ex2_action and entry_ex3_action rely on the examine mode and text 01 set here.
            /// </summary>
            void entry_unexamined_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_treppensaal_plakette", "examine");
                SetInteractionSequence("items_a16_treppensaal_plakette", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_treppensaal_plakette", "mouseOverText01");
            }
            
            void entry_ex2_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_treppensaal_plakette", "examine", "examineSequence02");
            }
            
            void entry_ex3_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_treppensaal_plakette", "examine", "examineSequence03");
            }
            
            /// <summary>
            /// The result comes from the stored bool property "r2_new_york" of "tasks_process", not
            /// from the event data, so the same call can return different results as that property
            /// changes.
            /// </summary>
            bool transition_transition1_cond(System.Object eventdata)
            {
                return GetProperty<bool>("tasks_process", "r2_new_york");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_unexamined_action":
                        return entry_unexamined_action;
                    case "entry_ex2_action":
                        return entry_ex2_action;
                    case "entry_ex3_action":
                        return entry_ex3_action;
                    default:
                        return null;
                }
            }
            
            /// <summary>
            /// Returns transition_transition1_cond for its exact name and null for any other name.
            /// Action names passed here also yield null.
            /// </summary>
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "transition_transition1_cond":
                        return transition_transition1_cond;
                    default:
                        return null;
                }
            }

        }
        
        /// <summary>
        /// Door-style logic that moves to scenes_a16_unterdeck. items_a16_unterdeck_treppe, at 644,
        /// moves to scenes_a16_treppensaal, so each of the two stair objects targets the other's
        /// scene name.
        /// </summary>
        [Serializable]

        public class items_a16_treppensaal_treppe : LogicBase
        {
            void entry_door_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_treppensaal_treppe", "leave");
                SetInteractionSequence("items_a16_treppensaal_treppe", "leave", "leaveSequence01");
                SetCurrentMouseOverText("items_a16_treppensaal_treppe", "mouseOverText01");
            }
            
            void transition_transition_action(System.Object eventdata)
            {
                GoToScene("scenes_a16_unterdeck");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_door_action":
                        return entry_door_action;
                    case "transition_transition_action":
                        return transition_transition_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for an object with examine setups only. It has no transitions and no conditions,
        /// and it never sets the mode to "none".
        /// </summary>
        [Serializable]

        public class items_a16_treppensaal_tuer_kabine_baronin : LogicBase
        {
            /// <summary>
            /// Sets the examine mode, sequence 01 and text 01. This is the only place in this class
            /// where the mode is set.
            /// </summary>
            void entry_unexamined_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_treppensaal_tuer_kabine_baronin", "examine");
                SetInteractionSequence("items_a16_treppensaal_tuer_kabine_baronin", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_treppensaal_tuer_kabine_baronin", "mouseOverText01");
            }
            
            /// <summary>
            /// Changes only the mouse-over text, to 02. The mode and the current examine sequence
            /// are kept.
            /// </summary>
            void entry_baronin_action(System.Object eventdata)
            {
                SetCurrentMouseOverText("items_a16_treppensaal_tuer_kabine_baronin", "mouseOverText02");
            }
            
            void entry_ex2_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_treppensaal_tuer_kabine_baronin", "examine", "examineSequence02");
            }
            
            /// <summary>
            /// Like entry_ex2_action, this swaps only the sequence. Whether text 01 or 02 shows
            /// depends on whether entry_baronin_action ran before.
            /// </summary>
            void entry_ex3_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_treppensaal_tuer_kabine_baronin", "examine", "examineSequence03");
            }
            
            /// <summary>
            /// Selects the fourth examine sequence. It does not reset the text either, so text 02
            /// from entry_baronin_action stays if that handler ran earlier.
            /// </summary>
            void entry_frei_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_treppensaal_tuer_kabine_baronin", "examine", "examineSequence04");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_unexamined_action":
                        return entry_unexamined_action;
                    case "entry_baronin_action":
                        return entry_baronin_action;
                    case "entry_ex2_action":
                        return entry_ex2_action;
                    case "entry_ex3_action":
                        return entry_ex3_action;
                    case "entry_frei_action":
                        return entry_frei_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Door-style logic whose transition goes to scenes_a16_salon.
        /// </summary>
        [Serializable]

        public class items_a16_treppensaal_tuer_salon : LogicBase
        {
            void entry_door_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_treppensaal_tuer_salon", "leave");
                SetInteractionSequence("items_a16_treppensaal_tuer_salon", "leave", "leaveSequence01");
                SetCurrentMouseOverText("items_a16_treppensaal_tuer_salon", "mouseOverText01");
            }
            
            void transition_transition_action(System.Object eventdata)
            {
                GoToScene("scenes_a16_salon");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_door_action":
                        return entry_door_action;
                    case "transition_transition_action":
                        return transition_transition_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for an object with an unexamined setup, an examined setup that swaps in
        /// examineSequence02, and an off setup that only sets the mode to "none".
        /// </summary>
        [Serializable]

        public class items_a16_unterdeck_kabine_ermittler : LogicBase
        {
            void entry_unexamined_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_kabine_ermittler", "examine");
                SetInteractionSequence("items_a16_unterdeck_kabine_ermittler", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_unterdeck_kabine_ermittler", "mouseOverText01");
            }
            
            /// <summary>
            /// Changes only the sequence. The examine mode and text 01 must already have been set
            /// by entry_unexamined_action for this to result in a complete examine setup.
            /// </summary>
            void entry_examined_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_unterdeck_kabine_ermittler", "examine", "examineSequence02");
            }
            
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_kabine_ermittler", "none");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_unexamined_action":
                        return entry_unexamined_action;
                    case "entry_examined_action":
                        return entry_examined_action;
                    case "entry_off_action":
                        return entry_off_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for a door that can be in leave mode, in examine mode, or switched off. It has two
        /// leave sequences, a scene change, and a condition taken from the event data.
        /// </summary>
        [Serializable]

        public class items_a16_unterdeck_krankenstation_tuer : LogicBase
        {
            /// <summary>
            /// Leave mode with leaveSequence01 and text 01. entry_abgeschlossen_action reuses text
            /// 01, while entry_ex1_action uses text 02.
            /// </summary>
            void entry_leave1_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_krankenstation_tuer", "leave");
                SetCurrentMouseOverText("items_a16_unterdeck_krankenstation_tuer", "mouseOverText01");
                SetInteractionSequence("items_a16_unterdeck_krankenstation_tuer", "leave", "leaveSequence01");
            }
            
            /// <summary>
            /// Switches the same door to examine mode with text 02 and examineSequence01. The leave
            /// sequence set earlier is not cleared here.
            /// </summary>
            void entry_ex1_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_krankenstation_tuer", "examine");
                SetCurrentMouseOverText("items_a16_unterdeck_krankenstation_tuer", "mouseOverText02");
                SetInteractionSequence("items_a16_unterdeck_krankenstation_tuer", "examine", "examineSequence01");
            }
            
            /// <summary>
            /// Same body as entry_off_action. Both set the mode to "none" and nothing else.
            /// </summary>
            void entry_inactive_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_krankenstation_tuer", "none");
            }
            
            /// <summary>
            /// Returns to leave mode and sets the examine sequence to "none", which clears
            /// examineSequence01 from entry_ex1_action. It then attaches leaveSequence02 instead of
            /// leaveSequence01.
            /// </summary>
            void entry_abgeschlossen_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_krankenstation_tuer", "leave");
                SetCurrentMouseOverText("items_a16_unterdeck_krankenstation_tuer", "mouseOverText01");
                SetInteractionSequence("items_a16_unterdeck_krankenstation_tuer", "examine", "none");
                SetInteractionSequence("items_a16_unterdeck_krankenstation_tuer", "leave", "leaveSequence02");
            }
            
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_krankenstation_tuer", "none");
            }
            
            /// <summary>
            /// Changes to scenes_a16_krankenstation whatever the mode is, and ignores the event
            /// data.
            /// </summary>
            void transition_transition_action(System.Object eventdata)
            {
                GoToScene("scenes_a16_krankenstation");
            }
            
            /// <summary>
            /// Unboxes the event data as bool. A boxed true or false is returned as it is, null
            /// throws NullReferenceException, and a boxed value of another type throws
            /// InvalidCastException, so callers must pass a boxed bool.
            /// </summary>
            bool transition_transition3_cond(System.Object eventdata)
            {
                return (bool)(eventdata);
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_leave1_action":
                        return entry_leave1_action;
                    case "entry_ex1_action":
                        return entry_ex1_action;
                    case "entry_inactive_action":
                        return entry_inactive_action;
                    case "entry_abgeschlossen_action":
                        return entry_abgeschlossen_action;
                    case "entry_off_action":
                        return entry_off_action;
                    case "transition_transition_action":
                        return transition_transition_action;
                    default:
                        return null;
                }
            }
            
            /// <summary>
            /// Returns transition_transition3_cond only for that exact name and null for any other
            /// name.
            /// </summary>
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "transition_transition3_cond":
                        return transition_transition3_cond;
                    default:
                        return null;
                }
            }

        }
        
        /// <summary>
        /// The smallest examinable pattern: one examine setup and one off handler, with no
        /// transitions or conditions. items_a16_vorderdeck_shuffleboardflaeche, at 869, has the
        /// same shape.
        /// </summary>
        [Serializable]

        public class items_a16_unterdeck_pinnwand : LogicBase
        {
            void entry_unexamined_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_pinnwand", "examine");
                SetInteractionSequence("items_a16_unterdeck_pinnwand", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_unterdeck_pinnwand", "mouseOverText01");
            }
            
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_pinnwand", "none");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_unexamined_action":
                        return entry_unexamined_action;
                    case "entry_off_action":
                        return entry_off_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for an object with an unexamined setup, an off handler, and a handler with the
        /// unusual name entry_State__action that swaps in the second examine sequence.
        /// </summary>
        [Serializable]

        public class items_a16_unterdeck_schiffsmodell : LogicBase
        {
            void entry_unexamined_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_schiffsmodell", "examine");
                SetInteractionSequence("items_a16_unterdeck_schiffsmodell", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_unterdeck_schiffsmodell", "mouseOverText01");
            }
            
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_schiffsmodell", "none");
            }
            
            /// <summary>
            /// Changes only the sequence, so the examine mode and text 01 from
            /// entry_unexamined_action are kept. Its lookup key in GetActionDelegate is spelled
            /// exactly "entry_State__action", with a double underscore, and must stay in step with
            /// the method name.
            /// </summary>
            void entry_State__action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_unterdeck_schiffsmodell", "examine", "examineSequence02");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_unexamined_action":
                        return entry_unexamined_action;
                    case "entry_off_action":
                        return entry_off_action;
                    case "entry_State__action":
                        return entry_State__action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Door-style logic whose transition goes to scenes_a16_treppensaal.
        /// </summary>
        [Serializable]

        public class items_a16_unterdeck_treppe : LogicBase
        {
            void entry_door_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_treppe", "leave");
                SetInteractionSequence("items_a16_unterdeck_treppe", "leave", "leaveSequence01");
                SetCurrentMouseOverText("items_a16_unterdeck_treppe", "mouseOverText01");
            }
            
            void transition_transition_action(System.Object eventdata)
            {
                GoToScene("scenes_a16_treppensaal");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_door_action":
                        return entry_door_action;
                    case "transition_transition_action":
                        return transition_transition_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for an object with four examine sequences, an off handler, a transition that
        /// records the "examined" property, and a condition taken from the event data.
        /// </summary>
        [Serializable]

        public class items_a16_unterdeck_zeitschrift : LogicBase
        {
            /// <summary>
            /// The only handler in this class that sets the examine mode and mouse-over text 01.
            /// entry_ex2_action to entry_ex4_action change only the sequence and depend on the
            /// values set here.
            /// </summary>
            void entry_ex1_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_zeitschrift", "examine");
                SetInteractionSequence("items_a16_unterdeck_zeitschrift", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_unterdeck_zeitschrift", "mouseOverText01");
            }
            
            void entry_ex2_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_unterdeck_zeitschrift", "examine", "examineSequence02");
            }
            
            void entry_ex3_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_unterdeck_zeitschrift", "examine", "examineSequence03");
            }
            
            void entry_ex4_action(System.Object eventdata)
            {
                SetInteractionSequence("items_a16_unterdeck_zeitschrift", "examine", "examineSequence04");
            }
            
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_unterdeck_zeitschrift", "none");
            }
            
            /// <summary>
            /// Writes the bool true to this object's "examined" property and ignores the event
            /// data. Nothing in this class reads the property back.
            /// </summary>
            void transition_transition_action(System.Object eventdata)
            {
                SetProperty("items_a16_unterdeck_zeitschrift", "examined", true);
            }
            
            /// <summary>
            /// Uses the same unboxing rule as the condition in
            /// items_a16_unterdeck_krankenstation_tuer: the event data must be a boxed bool, or the
            /// cast throws.
            /// </summary>
            bool transition_transition2_cond(System.Object eventdata)
            {
                return (bool)(eventdata);
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_ex1_action":
                        return entry_ex1_action;
                    case "entry_ex2_action":
                        return entry_ex2_action;
                    case "entry_ex3_action":
                        return entry_ex3_action;
                    case "entry_ex4_action":
                        return entry_ex4_action;
                    case "entry_off_action":
                        return entry_off_action;
                    case "transition_transition_action":
                        return transition_transition_action;
                    default:
                        return null;
                }
            }
            
            /// <summary>
            /// Exposes only transition_transition2_cond. transition_transition_action is reachable
            /// through GetActionDelegate, not here.
            /// </summary>
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "transition_transition2_cond":
                        return transition_transition2_cond;
                    default:
                        return null;
                }
            }

        }
        
        /// <summary>
        /// Door-style logic that goes to scenes_a16_nebendeck, the same target as
        /// items_a16_treppensaal_ausgang_nebendeck.
        /// </summary>
        [Serializable]

        public class items_a16_vorderdeck_ausgang_nebendeck : LogicBase
        {
            void entry_door_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_vorderdeck_ausgang_nebendeck", "leave");
                SetInteractionSequence("items_a16_vorderdeck_ausgang_nebendeck", "leave", "leaveSequence01");
                SetCurrentMouseOverText("items_a16_vorderdeck_ausgang_nebendeck", "mouseOverText01");
            }
            
            void transition_transition_action(System.Object eventdata)
            {
                GoToScene("scenes_a16_nebendeck");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_door_action":
                        return entry_door_action;
                    case "transition_transition_action":
                        return transition_transition_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for an object with two off-style handlers, a talk setup, two examine setups that
        /// differ only in their sequence, and a transition that moves it to a named location.
        /// </summary>
        [Serializable]

        public class items_a16_vorderdeck_pflegerin_und_archaeologe : LogicBase
        {
            /// <summary>
            /// Same body as entry_off_action. Both only set the mode to "none".
            /// </summary>
            void entry_inactive_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_vorderdeck_pflegerin_und_archaeologe", "none");
            }
            
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_vorderdeck_pflegerin_und_archaeologe", "none");
            }
            
            /// <summary>
            /// Switches to talk mode with talkSequence01 and text 02, and sets the examine sequence
            /// to "none" so that examineSequence01 or 02 does not stay attached.
            /// </summary>
            void entry_talk_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_vorderdeck_pflegerin_und_archaeologe", "talk");
                SetInteractionSequence("items_a16_vorderdeck_pflegerin_und_archaeologe", "examine", "none");
                SetInteractionSequence("items_a16_vorderdeck_pflegerin_und_archaeologe", "talk", "talkSequence01");
                SetCurrentMouseOverText("items_a16_vorderdeck_pflegerin_und_archaeologe", "mouseOverText02");
            }
            
            /// <summary>
            /// Sets the mode, sequence and text together, so the result does not depend on whether
            /// entry_talk_action had changed the mode and text before.
            /// </summary>
            void entry_examine_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_vorderdeck_pflegerin_und_archaeologe", "examine");
                SetInteractionSequence("items_a16_vorderdeck_pflegerin_und_archaeologe", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_vorderdeck_pflegerin_und_archaeologe", "mouseOverText01");
            }
            
            /// <summary>
            /// Identical to entry_examine_action except that it uses examineSequence02. The mode
            /// and text 01 are set again for the same reason.
            /// </summary>
            void entry_riddle_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_vorderdeck_pflegerin_und_archaeologe", "examine");
                SetInteractionSequence("items_a16_vorderdeck_pflegerin_und_archaeologe", "examine", "examineSequence02");
                SetCurrentMouseOverText("items_a16_vorderdeck_pflegerin_und_archaeologe", "mouseOverText01");
            }
            
            /// <summary>
            /// Moves the object to the location key "pos01". It changes no mode, sequence or text.
            /// </summary>
            void transition_undefined_action(System.Object eventdata)
            {
                SetLocation("items_a16_vorderdeck_pflegerin_und_archaeologe", "pos01");
            }
            
            
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_inactive_action":
                        return entry_inactive_action;
                    case "entry_off_action":
                        return entry_off_action;
                    case "entry_talk_action":
                        return entry_talk_action;
                    case "entry_examine_action":
                        return entry_examine_action;
                    case "entry_riddle_action":
                        return entry_riddle_action;
                    case "transition_undefined_action":
                        return transition_undefined_action;
                    default:
                        return null;
                }
            }
            
            /// <summary>
            /// Returns null for every name, because this class has no condition methods.
            /// </summary>
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }
        
        /// <summary>
        /// Logic for an object with one examine setup and an off handler. Its structure matches
        /// items_a16_unterdeck_pinnwand.
        /// </summary>
        [Serializable]

        public class items_a16_vorderdeck_shuffleboardflaeche : LogicBase
        {
            void entry_unexamined_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_vorderdeck_shuffleboardflaeche", "examine");
                SetInteractionSequence("items_a16_vorderdeck_shuffleboardflaeche", "examine", "examineSequence01");
                SetCurrentMouseOverText("items_a16_vorderdeck_shuffleboardflaeche", "mouseOverText01");
            }
            
            void entry_off_action(System.Object eventdata)
            {
                SetInteractionMode("items_a16_vorderdeck_shuffleboardflaeche", "none");
            }
            
            
            /// <summary>
            /// Maps the two handler names by exact match. Any other name, such as a transition
            /// name, yields null because this class defines no transitions.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                var id = delegateName;
                switch (id)
                {
                    case "entry_unexamined_action":
                        return entry_unexamined_action;
                    case "entry_off_action":
                        return entry_off_action;
                    default:
                        return null;
                }
            }
            
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }

        }

    }
}
