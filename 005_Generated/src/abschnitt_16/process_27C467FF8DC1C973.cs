/*
 * Defines per-topic and per-task logic objects on LogicBase, each holding private action and
 * condition methods that a host finds by name. The host reaches them only through
 * GetActionDelegate and GetConditionDelegate, which match an exact string and return null for any
 * other name. The topic classes turn their topic on, with title "title01" and sequence "seq01",
 * when the active entry runs, and turn it off on the spoken or inactive entries. Their conditions
 * unbox the event payload as a bool or a float. The task classes write boolean flags and a float
 * counter through SetProperty, and the persistent ones also mirror flags through the
 * persistence-flag calls so they can later be written back.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
    /// <summary>
    /// Topic logic with three entry actions and three conditions. The topic id string repeats the
    /// class name and appears in every SetTopic call, so a rename has to touch each one.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_geiger : LogicBase
    {
        /// <summary>
        /// The event payload is ignored. Activation comes first, then the title and sequence keys
        /// are set for the same topic id.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_geiger", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_geiger", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_geiger", "seq01");
        }

        /// <summary>
        /// The spoken and inactive entries are separate delegates with the same effect, so leaving
        /// the topic through either path clears its active state.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_geiger", false);
        }

        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_geiger", false);
        }

        /// <summary>
        /// This is an unboxing cast, so it succeeds only for a boxed bool. A null payload throws
        /// NullReferenceException, and any other boxed type, including a string "true", throws
        /// InvalidCastException.
        /// </summary>
        private bool transition_transition_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Unboxing needs a boxed float exactly, so a boxed int 1 or double 1.0 throws
        /// InvalidCastException. Traced values: 0.5f gives true, while 0f, -1f and NaN all give
        /// false.
        /// </summary>
        private bool transition_transition2_cond(object eventdata)
        {
            return (float)eventdata > 0;
        }

        /// <summary>
        /// Same bool unboxing as the first condition. It is kept under its own name so the host can
        /// bind it to a different transition.
        /// </summary>
        private bool transition_transition3_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// The switch matches the exact, case-sensitive name. Any unmatched name, including null,
        /// falls through to return null, so the caller must check for null before invoking. A new
        /// delegate is created on every call.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
              case "entry_inactive_action":
                return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Only the three condition names below resolve. The names must match the ones the host
        /// asks for, or that transition gets null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition_cond":
                return new ConditionDelegate(transition_transition_cond);
              case "transition_transition2_cond":
                return new ConditionDelegate(transition_transition2_cond);
              case "transition_transition3_cond":
                return new ConditionDelegate(transition_transition3_cond);
            }
            return null;
        }

    }

    /// <summary>
    /// Same action set as the previous topic class, but it has four conditions. Three of them are
    /// bool unboxes and one is a float test, under the transition7 and transition4 names.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_guernica : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_guernica", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_guernica", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_guernica", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_guernica", false);
        }

        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_guernica", false);
        }

        /// <summary>
        /// Throws if the payload is null or not a boxed bool.
        /// </summary>
        private bool transition_transition_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Bool unboxing with the same failure cases as the condition above.
        /// </summary>
        private bool transition_transition7_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// True only for a boxed float strictly above zero, for example 2f. A payload of 0f gives
        /// false.
        /// </summary>
        private bool transition_transition2_cond(object eventdata)
        {
            return (float)eventdata > 0;
        }

        /// <summary>
        /// Bool unboxing, resolved by the name transition_transition4_cond.
        /// </summary>
        private bool transition_transition4_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Unknown names return null, and a new delegate object is built on each successful lookup.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
              case "entry_inactive_action":
                return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Four names resolve here. Anything else yields null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition_cond":
                return new ConditionDelegate(transition_transition_cond);
              case "transition_transition7_cond":
                return new ConditionDelegate(transition_transition7_cond);
              case "transition_transition2_cond":
                return new ConditionDelegate(transition_transition2_cond);
              case "transition_transition4_cond":
                return new ConditionDelegate(transition_transition4_cond);
            }
            return null;
        }

    }

    /// <summary>
    /// Structure and condition names match the previous class exactly. Only the topic id differs.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_newyork : LogicBase
    {
        /// <summary>
        /// The topic id string is repeated in all three calls and must stay identical across them
        /// to address one topic.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_newyork", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_newyork", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_newyork", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_newyork", false);
        }

        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_newyork", false);
        }

        /// <summary>
        /// Bool unbox. It throws on a null or non-bool payload.
        /// </summary>
        private bool transition_transition_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Bool unbox, bound under the transition7 name.
        /// </summary>
        private bool transition_transition7_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Float test: 3f gives true, and 0f or any negative value gives false. A boxed double
        /// throws instead of converting.
        /// </summary>
        private bool transition_transition2_cond(object eventdata)
        {
            return (float)eventdata > 0;
        }

        /// <summary>
        /// Bool unbox under the transition4 name.
        /// </summary>
        private bool transition_transition4_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Exact-name lookup with a null fallback.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
              case "entry_inactive_action":
                return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Resolves the same four condition names as the previous topic class.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition_cond":
                return new ConditionDelegate(transition_transition_cond);
              case "transition_transition7_cond":
                return new ConditionDelegate(transition_transition7_cond);
              case "transition_transition2_cond":
                return new ConditionDelegate(transition_transition2_cond);
              case "transition_transition4_cond":
                return new ConditionDelegate(transition_transition4_cond);
            }
            return null;
        }

    }

    /// <summary>
    /// Same actions as the other topics, with conditions named transition, transition2, transition6
    /// and transition4.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_nofretete : LogicBase
    {
        /// <summary>
        /// Sets the active flag, then the title and sequence keys, for this topic id.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_nofretete", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_nofretete", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_nofretete", "seq01");
        }

        /// <summary>
        /// Clears the active flag, the same as the inactive entry below.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_nofretete", false);
        }

        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_nofretete", false);
        }

        /// <summary>
        /// Bool unbox. It throws on a null or non-bool payload.
        /// </summary>
        private bool transition_transition_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Float strictly greater than zero. A payload of 0f gives false.
        /// </summary>
        private bool transition_transition2_cond(object eventdata)
        {
            return (float)eventdata > 0;
        }

        /// <summary>
        /// Bool unbox, bound under the transition6 name.
        /// </summary>
        private bool transition_transition6_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Bool unbox, bound under the transition4 name.
        /// </summary>
        private bool transition_transition4_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        /// <summary>
        /// Unknown names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
              case "entry_inactive_action":
                return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Four condition names resolve, and all others give null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition_cond":
                return new ConditionDelegate(transition_transition_cond);
              case "transition_transition2_cond":
                return new ConditionDelegate(transition_transition2_cond);
              case "transition_transition6_cond":
                return new ConditionDelegate(transition_transition6_cond);
              case "transition_transition4_cond":
                return new ConditionDelegate(transition_transition4_cond);
            }
            return null;
        }

    }

    /// <summary>
    /// Unlike the preceding topics, the spoken entry also sends a message to the task asset. This
    /// class also has only one condition, a float test.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_picasso : LogicBase
    {
        /// <summary>
        /// Same activation steps as the other topics: set active, then title and sequence.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_picasso", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_picasso", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_picasso", "seq01");
        }

        /// <summary>
        /// The topic is switched off first, then a message named "r2_new_york" with a null payload
        /// goes to the asset named "tasks_process". The tasks_process class also has a property of
        /// that name.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_picasso", false);
            SendToAsset("tasks_process", "r2_new_york", null);
        }

        private void entry_inactive_action(object eventdata)
        {
            // The inactive entry only clears the active flag and sends no message.
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_picasso", false);
        }

        /// <summary>
        /// Float strictly above zero, for example 1f gives true and 0f gives false. Any other boxed
        /// type throws.
        /// </summary>
        private bool transition_transition1_cond(object eventdata)
        {
            return (float)eventdata > 0;
        }

        /// <summary>
        /// Three action names resolve, and anything else gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
              case "entry_inactive_action":
                return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Only one condition name exists, so every other name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition1_cond":
                return new ConditionDelegate(transition_transition1_cond);
            }
            return null;
        }

    }

    /// <summary>
    /// This topic has no inactive entry and no conditions.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_reise : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_reise", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_reise", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_reise", "seq01");
        }

        /// <summary>
        /// Clearing the active flag is the only effect. No inactive action exists as a second way
        /// out.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_reise", false);
        }

        /// <summary>
        /// Only two action names resolve here. A request for "entry_inactive_action" returns null
        /// for this class.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
            }
            return null;
        }

        /// <summary>
        /// Returns null for every name, because this class defines no conditions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

    }

    /// <summary>
    /// The spoken entry also writes an "active" property for the same topic id.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei", "seq01");
        }

        /// <summary>
        /// After the topic is turned off, the "active" property is written for the same id.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei", false);
            // The value is the string "false", not a boolean like the values passed to SetProperty
            // elsewhere in this document.
            SetProperty("topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei", "active", "false");
        }

        /// <summary>
        /// Two action names resolve, and there is no inactive action.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
            }
            return null;
        }

        /// <summary>
        /// No conditions are defined, so this always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

    }

    /// <summary>
    /// Same shape as the picasso class, with one float condition, but its spoken entry sends no
    /// message.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer", "seq01");
        }

        /// <summary>
        /// Only clears the active flag.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer", false);
        }

        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer", false);
        }

        /// <summary>
        /// True for a boxed float above zero. A payload of 0f, a negative value or NaN gives false.
        /// </summary>
        private bool transition_transition1_cond(object eventdata)
        {
            return (float)eventdata > 0;
        }

        /// <summary>
        /// Three entry actions resolve by exact name.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
              case "entry_inactive_action":
                return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Only transition_transition1_cond resolves.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition1_cond":
                return new ConditionDelegate(transition_transition1_cond);
            }
            return null;
        }

    }

    /// <summary>
    /// Only the activation entry is defined. No action shown here turns this topic off again.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_verabschieden : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_verabschieden", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_verabschieden", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_verabschieden", "seq01");
        }

        /// <summary>
        /// Any name other than "entry_active_action" returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
            }
            return null;
        }

        /// <summary>
        /// No conditions are defined, so this returns null for every name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

    }

    /// <summary>
    /// Has active and spoken entries and one float condition, but no inactive entry.
    /// </summary>
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_vorurteile : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_vorurteile", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_vorurteile", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_vorurteile", "seq01");
        }

        /// <summary>
        /// Clearing the active flag on the spoken entry is the only way out defined here.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_vorurteile", false);
        }

        /// <summary>
        /// Despite the generic name, this unboxes a float and tests whether it is greater than
        /// zero. A boxed bool payload would throw here.
        /// </summary>
        private bool transition_transition_cond(object eventdata)
        {
            return (float)eventdata > 0;
        }

        /// <summary>
        /// Two action names resolve, and "entry_inactive_action" gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "entry_active_action":
                return new ActionDelegate(entry_active_action);
              case "entry_spoken_action":
                return new ActionDelegate(entry_spoken_action);
            }
            return null;
        }

        /// <summary>
        /// Only transition_transition_cond resolves.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition_cond":
                return new ConditionDelegate(transition_transition_cond);
            }
            return null;
        }

    }

    /// <summary>
    /// Task state for one process, identified by the string "tasks_process". Each action sets one
    /// boolean flag to true, and the four solve actions also add one to the float counter
    /// "raetsel_cnt". There are no conditions, and no action here ever resets a flag.
    /// </summary>
    [Serializable]
    public class tasks_process : LogicBase
    {
        /// <summary>
        /// The flag is only ever set to true, so repeating this action has no further effect.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            SetProperty("tasks_process", "geheimversteck_gefunden", true);
        }

        private void transition_transition2_action(object eventdata)
        {
            SetProperty("tasks_process", "kabine_baronin_verlassen", true);
        }

        private void transition_transition4_action(object eventdata)
        {
            SetProperty("tasks_process", "kabine_baronin_betreten", true);
        }

        /// <summary>
        /// Marks r1 solved, then updates the shared counter. The same two steps appear for r2, r3
        /// and r4.
        /// </summary>
        private void transition_transition6_action(object eventdata)
        {
            SetProperty("tasks_process", "r1_solved", true);
            // Read-modify-write of the counter: a stored 2f becomes 3f. Nothing guards against
            // repeats, so if this action runs twice the flag stays true but the counter rises by
            // two.
            SetProperty("tasks_process", "raetsel_cnt", GetProperty<float>("tasks_process", "raetsel_cnt") + (float)(1));
        }

        /// <summary>
        /// Same pattern as r1: a flag plus a counter increment.
        /// </summary>
        private void transition_transition9_action(object eventdata)
        {
            SetProperty("tasks_process", "r2_solved", true);
            // Reads the current counter and writes it back plus one. With three solve actions done
            // before this one, 3f becomes 4f.
            SetProperty("tasks_process", "raetsel_cnt", GetProperty<float>("tasks_process", "raetsel_cnt") + (float)(1));
        }

        /// <summary>
        /// Sets the flag named the same as the message the picasso topic sends to this asset.
        /// </summary>
        private void transition_transition11_action(object eventdata)
        {
            SetProperty("tasks_process", "r2_new_york", true);
        }

        private void transition_transition13_action(object eventdata)
        {
            SetProperty("tasks_process", "r2_picasso", true);
        }

        /// <summary>
        /// The r3 solve step: a flag plus a counter increment.
        /// </summary>
        private void transition_transition16_action(object eventdata)
        {
            SetProperty("tasks_process", "r3_solved", true);
            // Same increment as for r1 and r2. The counter is shared across all four solve
            // actions.
            SetProperty("tasks_process", "raetsel_cnt", GetProperty<float>("tasks_process", "raetsel_cnt") + (float)(1));
        }

        private void transition_transition18_action(object eventdata)
        {
            SetProperty("tasks_process", "r3_albrecht", true);
        }

        private void transition_transition20_action(object eventdata)
        {
            SetProperty("tasks_process", "r3_alberto", true);
        }

        /// <summary>
        /// The r4 solve step, the last of the four counter increments.
        /// </summary>
        private void transition_transition24_action(object eventdata)
        {
            SetProperty("tasks_process", "r4_solved", true);
            // After all four solve actions have each run once from a start of 0f, the counter
            // reads 4f.
            SetProperty("tasks_process", "raetsel_cnt", GetProperty<float>("tasks_process", "raetsel_cnt") + (float)(1));
        }

        /// <summary>
        /// Sets a single flag with no counter change.
        /// </summary>
        private void transition_transition26_action(object eventdata)
        {
            SetProperty("tasks_process", "mann_beobachtet", true);
        }

        /// <summary>
        /// Twelve action names map to the twelve methods above. The numbering in the names has
        /// gaps, so each requested name must match exactly or null is returned.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition_action":
                return new ActionDelegate(transition_transition_action);
              case "transition_transition2_action":
                return new ActionDelegate(transition_transition2_action);
              case "transition_transition4_action":
                return new ActionDelegate(transition_transition4_action);
              case "transition_transition6_action":
                return new ActionDelegate(transition_transition6_action);
              case "transition_transition9_action":
                return new ActionDelegate(transition_transition9_action);
              case "transition_transition11_action":
                return new ActionDelegate(transition_transition11_action);
              case "transition_transition13_action":
                return new ActionDelegate(transition_transition13_action);
              case "transition_transition16_action":
                return new ActionDelegate(transition_transition16_action);
              case "transition_transition18_action":
                return new ActionDelegate(transition_transition18_action);
              case "transition_transition20_action":
                return new ActionDelegate(transition_transition20_action);
              case "transition_transition24_action":
                return new ActionDelegate(transition_transition24_action);
              case "transition_transition26_action":
                return new ActionDelegate(transition_transition26_action);
            }
            return null;
        }

        /// <summary>
        /// The task asset defines no conditions, so this always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

    }

    /// <summary>
    /// Each action writes a flag on "tasks_persistent_01" and mirrors it as a persistence flag of
    /// the same name. The last action writes the stored flags back as properties.
    /// </summary>
    [Serializable]
    public class tasks_persistent_01 : LogicBase
    {
        /// <summary>
        /// Property and persistence flag share one name, "brieftasche_gefunden", and the restore
        /// action relies on that match.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
            AddPersistenceFlag("brieftasche_gefunden");
        }

        /// <summary>
        /// Same set-and-mirror pattern for "pistole_gesehen".
        /// </summary>
        private void transition_undefined1_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "pistole_gesehen", true);
            AddPersistenceFlag("pistole_gesehen");
        }

        /// <summary>
        /// Same pattern for "karamellbonbon", although the method uses the "transition" naming.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "karamellbonbon", true);
            AddPersistenceFlag("karamellbonbon");
        }

        /// <summary>
        /// Turns the radio flag on, both in the property and in the persistence flag set.
        /// </summary>
        private void transition_undefined2_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "radio_an", true);
            AddPersistenceFlag("radio_an");
        }

        /// <summary>
        /// The only action that clears a flag. It sets the property to false and removes the
        /// persistence flag, so a later restore leaves "radio_an" untouched.
        /// </summary>
        private void transition_undefined3_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "radio_an", false);
            RemovePersistenceFlag("radio_an");
        }

        /// <summary>
        /// Set-and-mirror for "brieftasche_abgegeben".
        /// </summary>
        private void transition_undefined4_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
            AddPersistenceFlag("brieftasche_abgegeben");
        }

        /// <summary>
        /// Set-and-mirror for "krimi".
        /// </summary>
        private void transition_undefined5_action(object eventdata)
        {
            SetProperty("tasks_persistent_01", "krimi", true);
            AddPersistenceFlag("krimi");
        }

        /// <summary>
        /// Restores from persistence flags. For each of the six names whose flag is present, the
        /// property is set to true. Absent flags change nothing, so a property already true stays
        /// true. The checks are independent, so their order does not matter.
        /// </summary>
        private void transition_undefined6_action(object eventdata)
        {
            // Each check pairs a flag with the property of the same name, matching the names
            // written by the actions above.
            if (HasPersistenceFlag("brieftasche_abgegeben")) {
              SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
            }
            if (HasPersistenceFlag("karamellbonbon")) {
              SetProperty("tasks_persistent_01", "karamellbonbon", true);
            }
            if (HasPersistenceFlag("brieftasche_gefunden")) {
              SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
            }
            if (HasPersistenceFlag("krimi")) {
              SetProperty("tasks_persistent_01", "krimi", true);
            }
            if (HasPersistenceFlag("pistole_gesehen")) {
              SetProperty("tasks_persistent_01", "pistole_gesehen", true);
            }
            // If "radio_an" was removed by the off action, this branch is skipped.
            if (HasPersistenceFlag("radio_an")) {
              SetProperty("tasks_persistent_01", "radio_an", true);
            }
        }

        /// <summary>
        /// Eight action names resolve, and anything else returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_undefined_action":
                return new ActionDelegate(transition_undefined_action);
              case "transition_undefined1_action":
                return new ActionDelegate(transition_undefined1_action);
              case "transition_transition_action":
                return new ActionDelegate(transition_transition_action);
              case "transition_undefined2_action":
                return new ActionDelegate(transition_undefined2_action);
              case "transition_undefined3_action":
                return new ActionDelegate(transition_undefined3_action);
              case "transition_undefined4_action":
                return new ActionDelegate(transition_undefined4_action);
              case "transition_undefined5_action":
                return new ActionDelegate(transition_undefined5_action);
              case "transition_undefined6_action":
                return new ActionDelegate(transition_undefined6_action);
            }
            return null;
        }

        /// <summary>
        /// No conditions are defined, so this always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

    }

    /// <summary>
    /// Same set-and-mirror scheme as tasks_persistent_01 for four flags, plus one restore action.
    /// </summary>
    [Serializable]
    public class tasks_persistent_07 : LogicBase
    {
        /// <summary>
        /// The property and its persistence flag both use the name "projektil_untersucht".
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            SetProperty("tasks_persistent_07", "projektil_untersucht", true);
            AddPersistenceFlag("projektil_untersucht");
        }

        private void transition_transition1_action(object eventdata)
        {
            SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
            AddPersistenceFlag("tagebuch_gelesen");
        }

        private void transition_transition2_action(object eventdata)
        {
            SetProperty("tasks_persistent_07", "notiz_gefunden", true);
            AddPersistenceFlag("notiz_gefunden");
        }

        /// <summary>
        /// Sets "tonband_gehoert" and its persistence flag. The same property name is also written
        /// by tasks_persistent_08 under its own owner id.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            SetProperty("tasks_persistent_07", "tonband_gehoert", true);
            AddPersistenceFlag("tonband_gehoert");
        }

        /// <summary>
        /// Writes true into each of the four properties whose persistence flag exists. Missing
        /// flags leave the current values as they are.
        /// </summary>
        private void transition_undefined1_action(object eventdata)
        {
            if (HasPersistenceFlag("tonband_gehoert")) {
              SetProperty("tasks_persistent_07", "tonband_gehoert", true);
            }
            if (HasPersistenceFlag("projektil_untersucht")) {
              SetProperty("tasks_persistent_07", "projektil_untersucht", true);
            }
            if (HasPersistenceFlag("notiz_gefunden")) {
              SetProperty("tasks_persistent_07", "notiz_gefunden", true);
            }
            if (HasPersistenceFlag("tagebuch_gelesen")) {
              SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
            }
        }

        /// <summary>
        /// Five action names resolve, and anything else gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition_action":
                return new ActionDelegate(transition_transition_action);
              case "transition_transition1_action":
                return new ActionDelegate(transition_transition1_action);
              case "transition_transition2_action":
                return new ActionDelegate(transition_transition2_action);
              case "transition_undefined_action":
                return new ActionDelegate(transition_undefined_action);
              case "transition_undefined1_action":
                return new ActionDelegate(transition_undefined1_action);
            }
            return null;
        }

        /// <summary>
        /// No conditions are defined here.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

    }

    /// <summary>
    /// Sets "tonband_gehoert" under its own owner id, but adds no persistence flag. The restore
    /// actions in this document do not cover this owner, and no restore action exists in this
    /// class.
    /// </summary>
    [Serializable]
    public class tasks_persistent_08 : LogicBase
    {
        private void transition_transition_action(object eventdata)
        {
            SetProperty("tasks_persistent_08", "tonband_gehoert", true);
        }

        /// <summary>
        /// Only one action name resolves.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
              case "transition_transition_action":
                return new ActionDelegate(transition_transition_action);
            }
            return null;
        }

        /// <summary>
        /// No conditions are defined, so every name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

    }

    /// <summary>
    /// Defines no actions or conditions, so both lookups return null for every name.
    /// </summary>
    [Serializable]
    public class tasks_persistent_10 : LogicBase
    {

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

    }

}
