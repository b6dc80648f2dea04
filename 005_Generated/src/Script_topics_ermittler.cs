using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
    namespace abschnitt_07
    {
        // Topic: A07 ERMITTLER: Tatwaffe Projektil erstmalig
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); SetProperty(self,"active", "true"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetDialogGroup("default"); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig : LogicBase
        {
            /// <summary>
            /// Runs when the topic enters its active state. The literal topic id used here and in
            /// the sibling handlers is the class name, so a rename must change the class and every
            /// one of these strings together.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", true);
                SetTopicTitle("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "title01");
                SetTopicSequence("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "seq01");
                // Mirrors the active state into the "active" property as the string "true", not a
                // bool. The spoken entry writes "false" back.
                SetProperty("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "active", "true");
            }

            /// <summary>
            /// Runs once the topic has been spoken. It switches the topic off so it is not offered
            /// again, and returns the dialog to the "default" group.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", false);
                // Resets the dialog group to "default" whatever group was in force when the topic
                // was spoken.
                SetDialogGroup("default");
                SetProperty("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "active", "false");
            }

            /// <summary>
            /// Clears only the active flag. Unlike the spoken entry, it leaves the dialog group and
            /// the "active" property as they were.
            /// </summary>
            void entry_inactive_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", false);
            }

            /// <summary>
            /// Resolves handler names to methods by exact, case-sensitive string match. A handler
            /// is reachable only if it exists both as a method and as a case here.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                    case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
                    case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
                }
                // Unknown or null names fall through to null rather than throwing.
                return null;
            }
            /// <summary>
            /// This topic registers no conditions, so every lookup yields null.
            /// </summary>
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 ERMITTLER: Tonband
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); SetProperty(self,"active", "true"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetDialogGroup("default"); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_ermittler_top_a07_ermittler_tonband : LogicBase
        {
            /// <summary>
            /// Activation sets the flag, title "title01", sequence "seq01" and the "active"
            /// property, in that order. The literal id must match the class name.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_tonband", true);
                SetTopicTitle("topics_ermittler_top_a07_ermittler_tonband", "title01");
                SetTopicSequence("topics_ermittler_top_a07_ermittler_tonband", "seq01");
                SetProperty("topics_ermittler_top_a07_ermittler_tonband", "active", "true");
            }

            /// <summary>
            /// After being spoken, the topic is switched off, the dialog returns to "default" and
            /// the "active" property is set to "false".
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_tonband", false);
                SetDialogGroup("default");
                SetProperty("topics_ermittler_top_a07_ermittler_tonband", "active", "false");
            }

            /// <summary>
            /// Clears only the active flag. The "active" property keeps its last value.
            /// </summary>
            void entry_inactive_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_tonband", false);
            }

            /// <summary>
            /// Three entry handlers are mapped. Any other name, including transition names, yields
            /// null.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                    case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
                    case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
                }
                return null;
            }
            /// <summary>
            /// No conditions are registered for this topic.
            /// </summary>
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 ERMITTLER: Tresor
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetDialogGroup("default"); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_ermittler_top_a07_ermittler_tresor : LogicBase
        {
            /// <summary>
            /// Activation here writes only the flag, title and sequence. The "active" property is
            /// not set on entry, so it keeps its previous value until the spoken entry writes
            /// "false".
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_tresor", true);
                SetTopicTitle("topics_ermittler_top_a07_ermittler_tresor", "title01");
                SetTopicSequence("topics_ermittler_top_a07_ermittler_tresor", "seq01");
            }

            /// <summary>
            /// Switches the topic off, returns the dialog to "default" and writes "false" to the
            /// "active" property.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_tresor", false);
                SetDialogGroup("default");
                SetProperty("topics_ermittler_top_a07_ermittler_tresor", "active", "false");
            }

            /// <summary>
            /// Only the active and spoken entries are mapped. A lookup of "entry_inactive_action"
            /// returns null because this class has no such handler.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                    case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
                }
                return null;
            }
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 ERMITTLER: Verabschieden
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); SetProperty(self,"active", "true"); }
        // On Entry Inactive: { SetTopicActive(self,false); }
        [Serializable]
        public class topics_ermittler_top_a07_ermittler_verabschieden : LogicBase
        {
            /// <summary>
            /// Activation sets the flag, title, sequence and the "active" property "true". This is
            /// the topic that the erstmalig variant sends "activate" to.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_verabschieden", true);
                SetTopicTitle("topics_ermittler_top_a07_ermittler_verabschieden", "title01");
                SetTopicSequence("topics_ermittler_top_a07_ermittler_verabschieden", "seq01");
                SetProperty("topics_ermittler_top_a07_ermittler_verabschieden", "active", "true");
            }

            /// <summary>
            /// Clears only the active flag, leaving the "active" property at "true" as written on
            /// activation.
            /// </summary>
            void entry_inactive_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_verabschieden", false);
            }

            /// <summary>
            /// No spoken handler is mapped, so speaking this topic runs no action from this class
            /// and it stays active.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                    case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
                }
                return null;
            }
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 ERMITTLER: Verabschieden erstmalig - Ich gehe schon mal vor [...]
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); SetProperty(self,"active", "true"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetDialogGroup("default"); SetProperty(self,"active", "false"); }
        // Transition: Der Ermittler schlendert immer sehr langsam durch den Studierzimmer Trakt. Bei dem folgenden Text fängt er immer an zu rennen.:
        //   On Spoken: { SendToAsset("topics_ermittler_top_a07_ermittler_verabschieden", "activate", null); }
        // Transition: Der Ermittler schlendert immer sehr langsam durch den Studierzimmer Trakt. Bei dem folgenden Text fängt er immer an zu rennen.:
        //   On Spoken: { SendToAsset("topics_ermittler_top_a07_ermittler_verabschieden", "activate", null); }
        [Serializable]
        public class topics_ermittler_top_a07_ermittler_verabschieden_erstmalig : LogicBase
        {
            /// <summary>
            /// Activation for the first-farewell variant. It mirrors the other topics: flag, title,
            /// sequence, then the "active" property "true".
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", true);
                SetTopicTitle("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", "title01");
                SetTopicSequence("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", "seq01");
                SetProperty("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", "active", "true");
            }

            /// <summary>
            /// Switches this variant off after it is spoken, returns the dialog to "default" and
            /// clears the "active" property.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", false);
                SetDialogGroup("default");
                SetProperty("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", "active", "false");
            }

            void entry_inactive_action(Object eventdata)
            {
                SetTopicActive("topics_ermittler_top_a07_ermittler_verabschieden_erstmalig", false);
            }

            // Transition: Der Ermittler schlendert immer sehr langsam durch den Studierzimmer Trakt. Bei dem folgenden Text fängt er immer an zu rennen.
            void transition_transition_action(Object eventdata)
            {
                // Sends "activate" with no payload to the plain verabschieden topic. This
                // transition changes nothing on this topic itself.
                SendToAsset("topics_ermittler_top_a07_ermittler_verabschieden", "activate", null);
            }

            // Transition: Der Ermittler schlendert immer sehr langsam durch den Studierzimmer Trakt. Bei dem folgenden Text fängt er immer an zu rennen.
            void transition_transition9_action(Object eventdata)
            {
                // Sends the same message as the first transition, so either path leaves the
                // verabschieden topic in the same state.
                SendToAsset("topics_ermittler_top_a07_ermittler_verabschieden", "activate", null);
            }

            /// <summary>
            /// Both transition names are mapped separately even though their bodies are the same.
            /// Each name is looked up on its own.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                    case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
                    case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
                    case "transition_transition_action": return new ActionDelegate(transition_transition_action);
                    case "transition_transition9_action": return new ActionDelegate(transition_transition9_action);
                }
                return null;
            }
            /// <summary>
            /// No conditions are registered, so neither transition is guarded here.
            /// </summary>
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }
    }
}
