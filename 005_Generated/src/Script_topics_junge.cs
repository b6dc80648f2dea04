using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
    namespace abschnitt_07
    {
        // Topic: A07 JUNGE: Der Archaeologe
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_junge_top_a07_junge_der_archaeologe : LogicBase
        {
            /// <summary>
            /// Activation sets the flag, title and sequence but does not write the "active"
            /// property.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_der_archaeologe", true);
                SetTopicTitle("topics_junge_top_a07_junge_der_archaeologe", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_der_archaeologe", "seq01");
            }

            /// <summary>
            /// Switches the topic off after it is spoken and writes "false" to the property. The
            /// dialog group stays as it was.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_der_archaeologe", false);
                SetProperty("topics_junge_top_a07_junge_der_archaeologe", "active", "false");
            }

            /// <summary>
            /// Only the active and spoken names resolve. Other names yield null.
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

        // Topic: A07 JUNGE: Die Schriftstellerin
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_junge_top_a07_junge_die_schriftstellerin : LogicBase
        {
            /// <summary>
            /// Activation writes the flag, title and sequence. The "active" property is written
            /// only on the spoken entry.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_die_schriftstellerin", true);
                SetTopicTitle("topics_junge_top_a07_junge_die_schriftstellerin", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_die_schriftstellerin", "seq01");
            }

            /// <summary>
            /// Switches the topic off and writes "false" to the property. The dialog group is
            /// untouched.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_die_schriftstellerin", false);
                SetProperty("topics_junge_top_a07_junge_die_schriftstellerin", "active", "false");
            }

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

        // Topic: A07 JUNGE: Seine Mom
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); }
        // On Entry Inactive: { SetTopicActive(self,false); }
        [Serializable]
        public class topics_junge_top_a07_junge_seine_mom : LogicBase
        {
            /// <summary>
            /// Activation writes the flag, title and sequence only.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_seine_mom", true);
                SetTopicTitle("topics_junge_top_a07_junge_seine_mom", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_seine_mom", "seq01");
            }

            /// <summary>
            /// Clears only the flag. Nothing in this class writes the "active" property, so it
            /// keeps whatever value it had.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_seine_mom", false);
            }

            /// <summary>
            /// Same effect as the spoken entry: only the flag is cleared.
            /// </summary>
            void entry_inactive_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_seine_mom", false);
            }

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
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 JUNGE: Spiel
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Off: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        // Transition: "Stein"
        //   On Spoken: { SetDialogGroup("spiel"); SendToAsset("characters_junge", "spiel_start", null); }
        [Serializable]
        public class topics_junge_top_a07_junge_spiel : LogicBase
        {
            /// <summary>
            /// Entry handler for the game topic. Title and sequence are set each time the topic
            /// becomes active.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel", true);
                SetTopicTitle("topics_junge_top_a07_junge_spiel", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_spiel", "seq01");
            }

            /// <summary>
            /// This topic uses an "off" entry instead of a spoken one. It is the only handler here
            /// that clears the flag and writes "false" to the property.
            /// </summary>
            void entry_off_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel", false);
                SetProperty("topics_junge_top_a07_junge_spiel", "active", "false");
            }

            // Transition: "Stein"
            void transition_transition_action(Object eventdata)
            {
                // Switches the dialog group to "spiel" before "spiel_start" is sent. Antwort_5
                // undoes this pairing by restoring "default" and sending "spiel_ende".
                SetDialogGroup("spiel");
                // Sends "spiel_start" to the characters_junge asset with no payload.
                SendToAsset("characters_junge", "spiel_start", null);
            }

            /// <summary>
            /// Maps the "off" entry, not a spoken one. An "entry_spoken_action" lookup returns null
            /// for this class.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                    case "entry_off_action": return new ActionDelegate(entry_off_action);
                    case "transition_transition_action": return new ActionDelegate(transition_transition_action);
                }
                return null;
            }
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 JUNGE: Spiel: Antwort_1
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); SetDialogGroup("spiel"); }
        [Serializable]
        public class topics_junge_top_a07_junge_spiel_antwort_1 : LogicBase
        {
            /// <summary>
            /// First answer of the game. Activation sets the flag, title and sequence.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_antwort_1", true);
                SetTopicTitle("topics_junge_top_a07_junge_spiel_antwort_1", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_spiel_antwort_1", "seq01");
            }

            /// <summary>
            /// Switches this answer off after it is spoken and writes "false" to the property.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_antwort_1", false);
                SetProperty("topics_junge_top_a07_junge_spiel_antwort_1", "active", "false");
                // Sets the dialog group to "spiel" again after this answer, so the game group is
                // in force once it has been spoken.
                SetDialogGroup("spiel");
            }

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

        // Topic: A07 JUNGE: Spiel: Antwort_2
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_junge_top_a07_junge_spiel_antwort_2 : LogicBase
        {
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_antwort_2", true);
                SetTopicTitle("topics_junge_top_a07_junge_spiel_antwort_2", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_spiel_antwort_2", "seq01");
            }

            /// <summary>
            /// Switches this answer off and writes "false" to the property. Unlike Antwort_1, it
            /// does not set the dialog group.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_antwort_2", false);
                SetProperty("topics_junge_top_a07_junge_spiel_antwort_2", "active", "false");
            }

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

        // Topic: A07 JUNGE: Spiel: Antwort_3
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        [Serializable]
        public class topics_junge_top_a07_junge_spiel_antwort_3 : LogicBase
        {
            /// <summary>
            /// Only an activation handler exists. Nothing in this class switches the topic off or
            /// writes the "active" property.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_antwort_3", true);
                SetTopicTitle("topics_junge_top_a07_junge_spiel_antwort_3", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_spiel_antwort_3", "seq01");
            }

            /// <summary>
            /// Only "entry_active_action" resolves. Every other name yields null.
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                }
                return null;
            }
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 JUNGE: Spiel: Antwort_4
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        [Serializable]
        public class topics_junge_top_a07_junge_spiel_antwort_4 : LogicBase
        {
            /// <summary>
            /// Only an activation handler exists. Nothing in this class deactivates the topic.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_antwort_4", true);
                SetTopicTitle("topics_junge_top_a07_junge_spiel_antwort_4", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_spiel_antwort_4", "seq01");
            }

            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                }
                return null;
            }
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 JUNGE: Spiel: Antwort_5
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // Transition: "Stein"
        //   On Spoken: { SetDialogGroup("default"); SendToAsset("characters_junge", "spiel_ende", null); }
        [Serializable]
        public class topics_junge_top_a07_junge_spiel_antwort_5 : LogicBase
        {
            /// <summary>
            /// Last answer of the game. Activation sets the flag, title and sequence, and nothing
            /// here deactivates it.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_antwort_5", true);
                SetTopicTitle("topics_junge_top_a07_junge_spiel_antwort_5", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_spiel_antwort_5", "seq01");
            }

            // Transition: "Stein"
            void transition_transition_action(Object eventdata)
            {
                // Returns the dialog group to "default", ending the "spiel" group set by the game
                // topic's transition.
                SetDialogGroup("default");
                // Sends "spiel_ende" to characters_junge, the counterpart of the "spiel_start"
                // message sent when the game begins.
                SendToAsset("characters_junge", "spiel_ende", null);
            }

            /// <summary>
            /// The entry and transition handlers share one name lookup. The transition is found
            /// only under "transition_transition_action".
            /// </summary>
            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                    case "transition_transition_action": return new ActionDelegate(transition_transition_action);
                }
                return null;
            }
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 JUNGE: Spiel: erstmalig - Sehr gut. Lest Ihr was an das Lied geschrieben steht ?
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetDialogGroup("spiel_erstmalig"); }
        // On Entry Inactive: { SetTopicActive(self,false); }
        [Serializable]
        public class topics_junge_top_a07_junge_spiel_erstmalig : LogicBase
        {
            /// <summary>
            /// Entry for the first round of the game. Activation sets the flag, title and sequence
            /// but not the "active" property.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_erstmalig", true);
                SetTopicTitle("topics_junge_top_a07_junge_spiel_erstmalig", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_spiel_erstmalig", "seq01");
            }

            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_erstmalig", false);
                // Switches to the "spiel_erstmalig" group, a group distinct from "spiel".
                SetDialogGroup("spiel_erstmalig");
            }

            /// <summary>
            /// Clears only the flag and leaves the dialog group unchanged.
            /// </summary>
            void entry_inactive_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_spiel_erstmalig", false);
            }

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
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 JUNGE: Verlassen
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        [Serializable]
        public class topics_junge_top_a07_junge_verlassen : LogicBase
        {
            /// <summary>
            /// Only an activation handler exists. Nothing in this class deactivates the topic or
            /// writes the "active" property.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_verlassen", true);
                SetTopicTitle("topics_junge_top_a07_junge_verlassen", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_verlassen", "seq01");
            }

            public override ActionDelegate GetActionDelegate(string delegateName)
            {
                switch (delegateName)
                {
                    case "entry_active_action": return new ActionDelegate(entry_active_action);
                }
                return null;
            }
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 JUNGE: Wie geht es Ihm?
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_junge_top_a07_junge_wie_geht_es_ihm : LogicBase
        {
            /// <summary>
            /// Activation sets the flag, title and sequence. The "active" property is written only
            /// when the topic is spoken.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_wie_geht_es_ihm", true);
                SetTopicTitle("topics_junge_top_a07_junge_wie_geht_es_ihm", "title01");
                SetTopicSequence("topics_junge_top_a07_junge_wie_geht_es_ihm", "seq01");
            }

            /// <summary>
            /// Switches the topic off after it is spoken and writes "false" to the property. The
            /// dialog group is left unchanged.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_junge_top_a07_junge_wie_geht_es_ihm", false);
                SetProperty("topics_junge_top_a07_junge_wie_geht_es_ihm", "active", "false");
            }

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
    }
}
