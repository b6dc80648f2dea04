using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
    namespace abschnitt_07
    {
        // Topic: A07 FRAU: Beobachtungen
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_frau_top_a07_frau_beobachtungen : LogicBase
        {
            /// <summary>
            /// Activation writes the flag, title and sequence but not the "active" property. Only
            /// the spoken entry writes that property.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_beobachtungen", true);
                SetTopicTitle("topics_frau_top_a07_frau_beobachtungen", "title01");
                SetTopicSequence("topics_frau_top_a07_frau_beobachtungen", "seq01");
            }

            /// <summary>
            /// Switches the topic off after it is spoken. Unlike the ermittler topics, it leaves
            /// the dialog group unchanged.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_beobachtungen", false);
                SetProperty("topics_frau_top_a07_frau_beobachtungen", "active", "false");
            }

            /// <summary>
            /// Only the active and spoken entries are mapped. Any other name yields null.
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

        // Topic: A07 FRAU: Eltern
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); SetProperty(self,"active", "true"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        // On Entry Inactive: { SetTopicActive(self,false); }
        [Serializable]
        public class topics_frau_top_a07_frau_eltern : LogicBase
        {
            /// <summary>
            /// Activation also writes the "active" property "true", so the property tracks the flag
            /// from entry onward.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_eltern", true);
                SetTopicTitle("topics_frau_top_a07_frau_eltern", "title01");
                SetTopicSequence("topics_frau_top_a07_frau_eltern", "seq01");
                SetProperty("topics_frau_top_a07_frau_eltern", "active", "true");
            }

            /// <summary>
            /// Switches the topic off and writes "false" to the property. The dialog group is left
            /// as it is.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_eltern", false);
                SetProperty("topics_frau_top_a07_frau_eltern", "active", "false");
            }

            /// <summary>
            /// Clears only the flag. The "active" property stays "true" if it was last set on
            /// activation.
            /// </summary>
            void entry_inactive_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_eltern", false);
            }

            /// <summary>
            /// Three entry handlers are mapped, matched by exact name. Any other name yields null.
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
            public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
                return null;
            }
        }

        // Topic: A07 FRAU: Sonnen
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_frau_top_a07_frau_sonnen : LogicBase
        {
            /// <summary>
            /// Activation sets the flag, title and sequence. The "active" property is written only
            /// by the spoken entry.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_sonnen", true);
                SetTopicTitle("topics_frau_top_a07_frau_sonnen", "title01");
                SetTopicSequence("topics_frau_top_a07_frau_sonnen", "seq01");
            }

            /// <summary>
            /// Switches the topic off after it is spoken and writes "false" to the property. The
            /// dialog group is untouched.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_sonnen", false);
                SetProperty("topics_frau_top_a07_frau_sonnen", "active", "false");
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

        // Topic: A07 FRAU: Verabschieden
        //
        // This Topic is inactive and cannot be spoken.
        // Visibility: This topic is invisible.
        // On Entry Active: { SetTopicActive(self,true); SetTopicTitle(self, "title01"); SetTopicSequence(self,"seq01"); }
        // On Entry Spoken: { SetTopicActive(self,false); SetProperty(self,"active", "false"); }
        [Serializable]
        public class topics_frau_top_a07_frau_verabschieden : LogicBase
        {
            /// <summary>
            /// Activation leaves the "active" property unwritten. The literal id must match the
            /// class name.
            /// </summary>
            void entry_active_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_verabschieden", true);
                SetTopicTitle("topics_frau_top_a07_frau_verabschieden", "title01");
                SetTopicSequence("topics_frau_top_a07_frau_verabschieden", "seq01");
            }

            /// <summary>
            /// Switches the farewell topic off and writes "false" to the property. The dialog group
            /// is not reset here.
            /// </summary>
            void entry_spoken_action(Object eventdata)
            {
                SetTopicActive("topics_frau_top_a07_frau_verabschieden", false);
                SetProperty("topics_frau_top_a07_frau_verabschieden", "active", "false");
            }

            /// <summary>
            /// No inactive handler exists, so only the active and spoken names resolve.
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
    }
}
