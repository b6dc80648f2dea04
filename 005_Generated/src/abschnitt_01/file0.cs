/*
 * Defines one dialogue-topic logic class per topic. Each derives from LogicBase and uses its own
 * class name as the topic key. Behaviour is reached by name through GetActionDelegate and
 * GetConditionDelegate. These return a new delegate bound to the instance, or null when the name
 * is unknown. Entry actions push topic state through the inherited SetTopicActive, SetTopicTitle,
 * SetTopicSequence, SetProperty and SetDialogGroup calls, and no class declares fields. Two
 * classes add a condition on the SpokenCount property with an action that enqueues seq02, and one
 * adds a condition on a float event argument.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    /// <summary>
    /// Topic logic with an active entry and a spoken entry and no conditions. It declares no fields
    /// of its own, so any state it has lives behind the inherited calls.
    /// </summary>
    [Serializable]
    public class topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen : LogicBase
    {
        /// <summary>
        /// Ignores eventdata. It marks the topic active and selects title01 and seq01 under a key
        /// identical to the class name. Unlike some sibling classes it does not write the active
        /// property, so that property keeps whatever value it held before.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            // The same literal key appears in every call of this class. Changing it in one call
            // but not the others would spread this topic's state across two keys.
            SetTopicActive("topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen", true);
            SetTopicTitle("topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen", "title01");
            SetTopicSequence("topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen", "seq01");
        }
    
        /// <summary>
        /// Clears the topic flag, switches the dialog group to default, and then stores active as
        /// the string "false" rather than a bool. The three calls are independent, so their order
        /// only matters if the inherited methods react to each other.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen", "active", "false");
        }
    

        /// <summary>
        /// Maps a name to a new delegate bound to this instance. The match is exact and
        /// case-sensitive. Any other name, including null, falls to default and yields null, so a
        /// caller must check the result before invoking it.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        /// <summary>
        /// Only the default branch exists, so every name, null included, returns null. This topic
        /// offers no conditions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Same shape as the first class plus an inactive entry, and its active entry also writes the
    /// active property.
    /// </summary>
    [Serializable]
    public class topics_arzt_top_a01_arzt_verschwundene_brieftasche : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_verschwundene_brieftasche", true);
            SetTopicTitle("topics_arzt_top_a01_arzt_verschwundene_brieftasche", "title01");
            SetTopicSequence("topics_arzt_top_a01_arzt_verschwundene_brieftasche", "seq01");
            // Writing active as the string "true" here means both the active and spoken paths keep
            // the property in step with the SetTopicActive flag.
            SetProperty("topics_arzt_top_a01_arzt_verschwundene_brieftasche", "active", "true");
        }
    
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_verschwundene_brieftasche", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a01_arzt_verschwundene_brieftasche", "active", "false");
        }
    
        /// <summary>
        /// Only clears the topic flag and leaves the active property and dialog group untouched. If
        /// entry_active_action ran before, the property still reads "true" after this while the
        /// topic flag is false.
        /// </summary>
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_verschwundene_brieftasche", false);
        }
    

        /// <summary>
        /// The case strings, not the method names, are what callers pass. Renaming a private method
        /// needs no change here, but renaming a case string breaks every lookup that uses the old
        /// text.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Has an inactive entry like the previous class, but its active entry leaves the active
    /// property alone.
    /// </summary>
    [Serializable]
    public class topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe", true);
            SetTopicTitle("topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe", "title01");
            SetTopicSequence("topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe", "seq01");
        }
    
        /// <summary>
        /// Ends the topic after it is spoken by switching to the default dialog group and recording
        /// active as "false".
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe", "active", "false");
        }
    
        /// <summary>
        /// Touches only the topic flag. Because the active entry here never writes the property,
        /// the property is only ever set to "false", by the spoken entry.
        /// </summary>
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_warum_traegt_er_handschuhe", false);
        }
    

        /// <summary>
        /// Three action names resolve here. Any other name gives null, as in the sibling classes.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Like the classes with an inactive entry and an active property, but it also exposes one
    /// condition that reads the event argument instead of stored properties.
    /// </summary>
    [Serializable]
    public class topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // eventdata is not used by this action, even though the condition in this class
            // depends on it.
            SetTopicActive("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", true);
            SetTopicTitle("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", "title01");
            SetTopicSequence("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", "seq01");
            SetProperty("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", "active", "true");
        }
    
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", "active", "false");
        }
    
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", false);
        }
    
        /// <summary>
        /// Unboxes eventdata as float. For example, 2.5f gives true, while 0f, -1f and NaN give
        /// false. A boxed int or double throws InvalidCastException, and null throws
        /// NullReferenceException, so the argument must be a boxed float.
        /// </summary>
        private bool transition_undefined3_cond(object eventdata)
        {
            return (float)eventdata > 0;
        }    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    return null;
            }
        }
    
        /// <summary>
        /// Only transition_undefined3_cond resolves. GetActionDelegate in this class has no
        /// transition entry, so the condition has no action of its own here.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined3_cond":
                    return new ConditionDelegate(transition_undefined3_cond);
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Plain topic with active and spoken entries only. Asking for entry_inactive_action returns
    /// null.
    /// </summary>
    [Serializable]
    public class topics_arzt_top_a01_arzt_was_neues_zum_raub : LogicBase
    {
        /// <summary>
        /// Sets the active flag, title01 and seq01, but not the active property.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_was_neues_zum_raub", true);
            SetTopicTitle("topics_arzt_top_a01_arzt_was_neues_zum_raub", "title01");
            SetTopicSequence("topics_arzt_top_a01_arzt_was_neues_zum_raub", "seq01");
        }
    
        /// <summary>
        /// The spoken entry sets the property to "false" even though this class never sets it to
        /// "true".
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_was_neues_zum_raub", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a01_arzt_was_neues_zum_raub", "active", "false");
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        /// <summary>
        /// No conditions: every lookup returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Same two-entry layout as the previous class under its own key.
    /// </summary>
    [Serializable]
    public class topics_arzt_top_a01_arzt_wo_ist_der_schaffner : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_wo_ist_der_schaffner", true);
            SetTopicTitle("topics_arzt_top_a01_arzt_wo_ist_der_schaffner", "title01");
            SetTopicSequence("topics_arzt_top_a01_arzt_wo_ist_der_schaffner", "seq01");
        }
    
        /// <summary>
        /// Deactivates, returns to the default dialog group, and stores active as "false".
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_wo_ist_der_schaffner", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a01_arzt_wo_ist_der_schaffner", "active", "false");
        }
    

        /// <summary>
        /// Only the active and spoken names resolve, so an inactive lookup yields null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Three entries, with the active property written as "true" on activation and "false" when
    /// spoken.
    /// </summary>
    [Serializable]
    public class topics_arzt_top_a01_arzt_zeitung : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_zeitung", true);
            SetTopicTitle("topics_arzt_top_a01_arzt_zeitung", "title01");
            SetTopicSequence("topics_arzt_top_a01_arzt_zeitung", "seq01");
            // Keeps the property in step with the flag set at the start of this method.
            SetProperty("topics_arzt_top_a01_arzt_zeitung", "active", "true");
        }
    
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_zeitung", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a01_arzt_zeitung", "active", "false");
        }
    
        /// <summary>
        /// Leaves the active property unchanged, so it can still read "true" while the topic flag
        /// is false.
        /// </summary>
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_arzt_top_a01_arzt_zeitung", false);
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Two-entry topic. The key begins with topics_baronin rather than topics_arzt, and only the
    /// exact string matters to the inherited calls.
    /// </summary>
    [Serializable]
    public class topics_baronin_top_a01_baronin_einbruch_im_museum : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_baronin_top_a01_baronin_einbruch_im_museum", true);
            SetTopicTitle("topics_baronin_top_a01_baronin_einbruch_im_museum", "title01");
            SetTopicSequence("topics_baronin_top_a01_baronin_einbruch_im_museum", "seq01");
        }
    
        /// <summary>
        /// Deactivates, selects the default dialog group, and records active as "false".
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_baronin_top_a01_baronin_einbruch_im_museum", false);
            SetDialogGroup("default");
            SetProperty("topics_baronin_top_a01_baronin_einbruch_im_museum", "active", "false");
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Same two-entry layout as the previous class.
    /// </summary>
    [Serializable]
    public class topics_baronin_top_a01_baronin_mitreisende : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_baronin_top_a01_baronin_mitreisende", true);
            SetTopicTitle("topics_baronin_top_a01_baronin_mitreisende", "title01");
            SetTopicSequence("topics_baronin_top_a01_baronin_mitreisende", "seq01");
        }
    
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_baronin_top_a01_baronin_mitreisende", false);
            SetDialogGroup("default");
            SetProperty("topics_baronin_top_a01_baronin_mitreisende", "active", "false");
        }
    

        /// <summary>
        /// Unknown names, including entry_inactive_action, return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Has no spoken entry. Instead it pairs a SpokenCount condition with an action that enqueues a
    /// second sequence.
    /// </summary>
    [Serializable]
    public class topics_baronin_top_a01_baronin_verabschiedung : LogicBase
    {
        /// <summary>
        /// Sets seq01 as the topic sequence on activation. The transition action adds seq02 through
        /// a different call.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_baronin_top_a01_baronin_verabschiedung", true);
            SetTopicTitle("topics_baronin_top_a01_baronin_verabschiedung", "title01");
            SetTopicSequence("topics_baronin_top_a01_baronin_verabschiedung", "seq01");
        }
    
        /// <summary>
        /// Queues seq02 for this topic with EnqueueSequence rather than replacing the sequence with
        /// SetTopicSequence, and it touches no other state.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            EnqueueSequence("topics_baronin_top_a01_baronin_verabschiedung", "seq02");
        }
    
        /// <summary>
        /// Reads SpokenCount as a float and compares it to 1 exactly. A stored 1 gives true, while
        /// 0, 2 or 1.5 give false, so the condition holds for one value only.
        /// </summary>
        private bool transition_undefined_cond(object eventdata)
        {
            return GetProperty<float>("topics_baronin_top_a01_baronin_verabschiedung", "SpokenCount") == 1;
        }    

        /// <summary>
        /// There is no entry_spoken_action case, so that lookup returns null and this class never
        /// clears its own flag or property.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                default:
                    return null;
            }
        }
    
        /// <summary>
        /// transition_undefined_cond is the only name that resolves to a condition.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined_cond":
                    return new ConditionDelegate(transition_undefined_cond);
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Two-entry topic like the other baronin topics apart from verabschiedung.
    /// </summary>
    [Serializable]
    public class topics_baronin_top_a01_baronin_zweck_der_reise : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_baronin_top_a01_baronin_zweck_der_reise", true);
            SetTopicTitle("topics_baronin_top_a01_baronin_zweck_der_reise", "title01");
            SetTopicSequence("topics_baronin_top_a01_baronin_zweck_der_reise", "seq01");
        }
    
        /// <summary>
        /// Uses the default dialog group, like every baronin topic that has a spoken entry.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_baronin_top_a01_baronin_zweck_der_reise", false);
            SetDialogGroup("default");
            SetProperty("topics_baronin_top_a01_baronin_zweck_der_reise", "active", "false");
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// First butler topic, with two entries and the default group when spoken.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a01_butler_andere_mitreisende : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_andere_mitreisende", true);
            SetTopicTitle("topics_butler_top_a01_butler_andere_mitreisende", "title01");
            SetTopicSequence("topics_butler_top_a01_butler_andere_mitreisende", "seq01");
        }
    
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_andere_mitreisende", false);
            SetDialogGroup("default");
            SetProperty("topics_butler_top_a01_butler_andere_mitreisende", "active", "false");
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Butler topic with three entries that switches to the pause dialog group instead of default
    /// when spoken.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a01_butler_beruf_des_butlers : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_beruf_des_butlers", true);
            SetTopicTitle("topics_butler_top_a01_butler_beruf_des_butlers", "title01");
            SetTopicSequence("topics_butler_top_a01_butler_beruf_des_butlers", "seq01");
            SetProperty("topics_butler_top_a01_butler_beruf_des_butlers", "active", "true");
        }
    
        /// <summary>
        /// The group name "pause" is passed as written and must match a known group exactly.
        /// Otherwise the behaviour mirrors the default-group topics.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_beruf_des_butlers", false);
            SetDialogGroup("pause");
            SetProperty("topics_butler_top_a01_butler_beruf_des_butlers", "active", "false");
        }
    
        /// <summary>
        /// Clears only the flag. The property written as "true" on activation is left as is.
        /// </summary>
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_beruf_des_butlers", false);
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Same layout and pause group as the previous class under its own key.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a01_butler_die_baronin : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_die_baronin", true);
            SetTopicTitle("topics_butler_top_a01_butler_die_baronin", "title01");
            SetTopicSequence("topics_butler_top_a01_butler_die_baronin", "seq01");
            // Keeps the active property at "true" until the spoken entry rewrites it.
            SetProperty("topics_butler_top_a01_butler_die_baronin", "active", "true");
        }
    
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_die_baronin", false);
            SetDialogGroup("pause");
            SetProperty("topics_butler_top_a01_butler_die_baronin", "active", "false");
        }
    
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_die_baronin", false);
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Two-entry butler topic that, unlike its pause-group neighbours, returns to the default group
    /// when spoken.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a01_butler_gestohlene_brieftasche : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_gestohlene_brieftasche", true);
            SetTopicTitle("topics_butler_top_a01_butler_gestohlene_brieftasche", "title01");
            SetTopicSequence("topics_butler_top_a01_butler_gestohlene_brieftasche", "seq01");
        }
    
        /// <summary>
        /// Uses default here, where the surrounding butler topics use pause.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_gestohlene_brieftasche", false);
            SetDialogGroup("default");
            SetProperty("topics_butler_top_a01_butler_gestohlene_brieftasche", "active", "false");
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Two-entry butler topic using the pause group. It has no inactive entry, so that lookup
    /// returns null.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a01_butler_heisst_er_wirklich_james : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_heisst_er_wirklich_james", true);
            SetTopicTitle("topics_butler_top_a01_butler_heisst_er_wirklich_james", "title01");
            SetTopicSequence("topics_butler_top_a01_butler_heisst_er_wirklich_james", "seq01");
        }
    
        /// <summary>
        /// Deactivates, selects pause, and records active as "false".
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_heisst_er_wirklich_james", false);
            SetDialogGroup("pause");
            SetProperty("topics_butler_top_a01_butler_heisst_er_wirklich_james", "active", "false");
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Butler topic with active and inactive entries and a SpokenCount transition, but no spoken
    /// entry.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a01_butler_verabschieden : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_verabschieden", true);
            SetTopicTitle("topics_butler_top_a01_butler_verabschieden", "title01");
            SetTopicSequence("topics_butler_top_a01_butler_verabschieden", "seq01");
        }
    
        /// <summary>
        /// Clears the flag only. No method in this class writes the active property.
        /// </summary>
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_verabschieden", false);
        }
    
        /// <summary>
        /// Queues seq02, the same second sequence the baronin farewell topic uses, under this
        /// topic's own key.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            EnqueueSequence("topics_butler_top_a01_butler_verabschieden", "seq02");
        }
    
        /// <summary>
        /// True only when SpokenCount equals exactly 1 as a float, for example 1 gives true and 0
        /// or 2 give false.
        /// </summary>
        private bool transition_undefined_cond(object eventdata)
        {
            return GetProperty<float>("topics_butler_top_a01_butler_verabschieden", "SpokenCount") == 1;
        }    

        /// <summary>
        /// Resolves three names. entry_spoken_action is absent, so that lookup yields null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined_cond":
                    return new ConditionDelegate(transition_undefined_cond);
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Two-entry butler topic using the pause group when spoken.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a01_butler_wo_sind_sie_eingestiegen : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_wo_sind_sie_eingestiegen", true);
            SetTopicTitle("topics_butler_top_a01_butler_wo_sind_sie_eingestiegen", "title01");
            SetTopicSequence("topics_butler_top_a01_butler_wo_sind_sie_eingestiegen", "seq01");
        }
    
        /// <summary>
        /// Same three calls as the other pause-group topics, in the same order.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a01_butler_wo_sind_sie_eingestiegen", false);
            SetDialogGroup("pause");
            SetProperty("topics_butler_top_a01_butler_wo_sind_sie_eingestiegen", "active", "false");
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    return null;
            }
        }
    
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Topic whose spoken entry only clears the flag, without changing the dialog group or the
    /// active property.
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a01_ermittler_constabler : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_constabler", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_constabler", "title01");
            SetTopicSequence("topics_ermittler_top_a01_ermittler_constabler", "seq01");
        }
    
        /// <summary>
        /// Unlike the other spoken entries, this neither calls SetDialogGroup nor writes active, so
        /// the current group and property stay as they were.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_constabler", false);
        }
    
        /// <summary>
        /// Has the same body as entry_spoken_action, so both names lead to the same effect.
        /// </summary>
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_constabler", false);
        }
    

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    return null;
            }
        }
    
        /// <summary>
        /// No conditions are defined, so every name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default:
                    return null;
            }
        }
    }
}
