/*
 * Defines one LogicBase subclass per dialog topic key, and each class acts only through inherited
 * setters, passing its key as a string literal. GetActionDelegate maps the names
 * "entry_active_action", "entry_spoken_action" and "entry_inactive_action" to private methods, and
 * GetConditionDelegate does the same for condition names; both return null for any name not
 * listed. A typical topic is switched on by its active action, with title "title01" and sequence
 * "seq01". Its spoken action switches it off again, sets the dialog group and writes the string
 * "false" to its "active" property. Classes differ in which of these steps they carry, and only
 * the schlafmittel topic reads another topic's state, through a condition on a "SpokenCount"
 * property under a different key.
 */
using System;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_07
{
    /// <summary>
    /// Topic logic for the key "topics_butler_top_a07_butler_irgendwelche_freizeit", with all three
    /// entry actions and no conditions. The [Serializable] attribute means any field added to this
    /// class must itself be of a serializable type, or serializing an instance fails.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a07_butler_irgendwelche_freizeit : LogicBase
    {
        #region Actions

        /// <summary>
        /// Turns the topic on and sets its title and sequence keys, then records the same state in
        /// the "active" property. That property is written as the string "true", not as a bool.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            // Every setter takes the topic key as a literal. Renaming the class does not change
            // the key, and a typo in one literal makes that single call address a different topic
            // from the rest.
            this.SetTopicActive("topics_butler_top_a07_butler_irgendwelche_freizeit", true);
            this.SetTopicTitle("topics_butler_top_a07_butler_irgendwelche_freizeit", "title01");
            this.SetTopicSequence("topics_butler_top_a07_butler_irgendwelche_freizeit", "seq01");
            this.SetProperty("topics_butler_top_a07_butler_irgendwelche_freizeit", "active", "true");
        }

        /// <summary>
        /// Reverses the active action: the topic flag goes off, the dialog group is set to
        /// "default", and the "active" property is overwritten with the string "false".
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_irgendwelche_freizeit", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_butler_top_a07_butler_irgendwelche_freizeit", "active", "false");
        }

        /// <summary>
        /// Only the topic flag is cleared here. The "active" property keeps the value last written
        /// by the other actions: for example, "true" if the topic was activated but never spoken.
        /// </summary>
        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_irgendwelche_freizeit", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Matching is an exact, case-sensitive string comparison. A name such as
        /// "Entry_active_action", or a null name, matches no case and falls through to the null
        /// return.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            // Names this topic does not define give null rather than an empty delegate, so the
            // result has to be checked before it is invoked.
            return null;
        }

        /// <summary>
        /// This topic defines no conditions, so every name, including null, yields null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Same three actions and empty condition table as the irgendwelche_freizeit topic, here bound
    /// to the key "topics_butler_top_a07_butler_ordentliche_frau".
    /// </summary>
    [Serializable]
    public class topics_butler_top_a07_butler_ordentliche_frau : LogicBase
    {
        #region Actions

        /// <summary>
        /// The order is flag, title, sequence, then the "active" property. The property is written
        /// last, so it reads "true" only if the three calls before it returned without throwing.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_ordentliche_frau", true);
            this.SetTopicTitle("topics_butler_top_a07_butler_ordentliche_frau", "title01");
            this.SetTopicSequence("topics_butler_top_a07_butler_ordentliche_frau", "seq01");
            this.SetProperty("topics_butler_top_a07_butler_ordentliche_frau", "active", "true");
        }

        /// <summary>
        /// The dialog-group reset sits between the two off-writes. If SetDialogGroup throws, the
        /// flag is already off while the property still holds "true".
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_ordentliche_frau", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_butler_top_a07_butler_ordentliche_frau", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_ordentliche_frau", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Three action names resolve to methods; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        /// <summary>
        /// No conditions, so null is returned for every name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Third butler topic with the full three-action pattern, keyed
    /// "topics_butler_top_a07_butler_steifer_arm".
    /// </summary>
    [Serializable]
    public class topics_butler_top_a07_butler_steifer_arm : LogicBase
    {
        #region Actions

        /// <summary>
        /// "title01" and "seq01" are the same strings every topic in this file passes. Only the
        /// topic key given with them tells the topics apart.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_steifer_arm", true);
            this.SetTopicTitle("topics_butler_top_a07_butler_steifer_arm", "title01");
            this.SetTopicSequence("topics_butler_top_a07_butler_steifer_arm", "seq01");
            this.SetProperty("topics_butler_top_a07_butler_steifer_arm", "active", "true");
        }

        /// <summary>
        /// After the flag is turned off, the group is set to "default" and the property to "false",
        /// so the flag and the property agree again.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_steifer_arm", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_butler_top_a07_butler_steifer_arm", "active", "false");
        }

        /// <summary>
        /// Clears only the flag: it makes no dialog-group change and no property write.
        /// </summary>
        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_steifer_arm", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Dispatches the three entry action names; unknown names give null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Unlike the other butler topics, this one has only an active action. Nothing in the class
    /// switches it off again or writes its "active" property.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a07_butler_verabschieden : LogicBase
    {
        #region Actions

        /// <summary>
        /// Sets the flag, title and sequence but no "active" property, so that property keeps
        /// whatever it held before this call.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_verabschieden", true);
            this.SetTopicTitle("topics_butler_top_a07_butler_verabschieden", "title01");
            this.SetTopicSequence("topics_butler_top_a07_butler_verabschieden", "seq01");
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Only "entry_active_action" resolves here. Asking this topic for the spoken or inactive
        /// action returns null, so a caller must not assume all three exist.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            }

            return null;
        }

        /// <summary>
        /// Empty table, so null is returned for every name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Two-action topic: it has active and spoken actions but no inactive action.
    /// </summary>
    [Serializable]
    public class topics_butler_top_a07_butler_wie_lange_bei_baronin : LogicBase
    {
        #region Actions

        /// <summary>
        /// Activation does not write the "active" property, although the spoken action below sets
        /// it to "false". This class therefore never sets the property to "true".
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_wie_lange_bei_baronin", true);
            this.SetTopicTitle("topics_butler_top_a07_butler_wie_lange_bei_baronin", "title01");
            this.SetTopicSequence("topics_butler_top_a07_butler_wie_lange_bei_baronin", "seq01");
        }

        /// <summary>
        /// Switches the topic off, sets the dialog group back to "default" and writes "false" to
        /// the "active" property.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_butler_top_a07_butler_wie_lange_bei_baronin", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_butler_top_a07_butler_wie_lange_bei_baronin", "active", "false");
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// A lookup of "entry_inactive_action" falls through to null for this topic.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Investigator topic keyed "topics_ermittler_top_a07_ermittler_blutfleck". None of its actions
    /// writes the "active" property or changes the dialog group.
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_blutfleck : LogicBase
    {
        #region Actions

        /// <summary>
        /// Sets the flag, title and sequence only, with no property write.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_blutfleck", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_blutfleck", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_blutfleck", "seq01");
        }

        /// <summary>
        /// The spoken and inactive actions have identical bodies: each only clears the topic flag.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_blutfleck", false);
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_blutfleck", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// All three action names resolve, although two of them map to methods that do the same
        /// work.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        /// <summary>
        /// No conditions are defined, so null is returned for any name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Full pattern, with the "active" property and the dialog-group reset, under the key
    /// "topics_ermittler_top_a07_ermittler_daunen".
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_daunen : LogicBase
    {
        #region Actions

        /// <summary>
        /// Four writes, all using the same key literal; the property write comes last.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_daunen", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_daunen", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_daunen", "seq01");
            this.SetProperty("topics_ermittler_top_a07_ermittler_daunen", "active", "true");
        }

        /// <summary>
        /// Unlike the blutfleck topic, this spoken action also resets the dialog group to "default"
        /// and the property to "false".
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_daunen", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_daunen", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_daunen", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Three names resolve; anything else yields null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Full pattern again, for the key "topics_ermittler_top_a07_ermittler_geiger".
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_geiger : LogicBase
    {
        #region Actions

        /// <summary>
        /// Activation both raises the flag and writes the string "true" to "active".
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_geiger", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_geiger", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_geiger", "seq01");
            this.SetProperty("topics_ermittler_top_a07_ermittler_geiger", "active", "true");
        }

        /// <summary>
        /// The order (flag off, group "default", property "false") matches the other full-pattern
        /// topics.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_geiger", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_geiger", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_geiger", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Three action names resolve; other names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Full three-action pattern for the key "topics_ermittler_top_a07_ermittler_notiz".
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_notiz : LogicBase
    {
        #region Actions

        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_notiz", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_notiz", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_notiz", "seq01");
            this.SetProperty("topics_ermittler_top_a07_ermittler_notiz", "active", "true");
        }

        /// <summary>
        /// Turns the topic off, resets the group to "default" and records "false" in the property.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_notiz", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_notiz", "active", "false");
        }

        /// <summary>
        /// Leaves the "active" property untouched, as does every inactive action in this file.
        /// </summary>
        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_notiz", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Exact-name lookup of the three actions, with null as the fallback.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Same shape as the blutfleck topic: three actions, no property writes and no dialog-group
    /// changes.
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_rabe_der_juwelendieb : LogicBase
    {
        #region Actions

        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_rabe_der_juwelendieb", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_rabe_der_juwelendieb", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_rabe_der_juwelendieb", "seq01");
        }

        /// <summary>
        /// Same body as the inactive action below: only the flag changes.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_rabe_der_juwelendieb", false);
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_rabe_der_juwelendieb", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// All three names resolve; unknown names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Full pattern. Unlike the rabe_der_juwelendieb topic, it also keeps its state in the "active"
    /// property.
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_rabe_taeter : LogicBase
    {
        #region Actions

        /// <summary>
        /// Flag, title and sequence first, then "active" = "true".
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_rabe_taeter", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_rabe_taeter", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_rabe_taeter", "seq01");
            this.SetProperty("topics_ermittler_top_a07_ermittler_rabe_taeter", "active", "true");
        }

        /// <summary>
        /// Flag off, group "default", property "false", in that order.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_rabe_taeter", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_rabe_taeter", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_rabe_taeter", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Three names resolve; the rest give null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// The only class here with a condition: transition_undefined_cond reads state stored under
    /// another topic's key. Its spoken action also leaves the dialog group unchanged.
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_schlafmittel : LogicBase
    {
        #region Actions

        /// <summary>
        /// Writes "active" = "true" after the flag, title and sequence.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_schlafmittel", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_schlafmittel", "seq01");
            this.SetProperty("topics_ermittler_top_a07_ermittler_schlafmittel", "active", "true");
        }

        /// <summary>
        /// Turns the topic off and writes "false" without calling SetDialogGroup, so this action
        /// does not replace the current dialog group.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel", false);
            this.SetProperty("topics_ermittler_top_a07_ermittler_schlafmittel", "active", "false");
        }

        /// <summary>
        /// Flag only, as in the other inactive actions.
        /// </summary>
        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel", false);
        }

        #endregion

        #region Conditions

        /// <summary>
        /// Reads "SpokenCount" for the key "topics_kapitaen_top_a07_kapitaen_champagner_glas", not
        /// for this topic. The comparison is inclusive: a value of 0 gives false, while 1 or 3
        /// gives true.
        /// </summary>
        private bool transition_undefined_cond(System.Object eventdata)
        {
            // GetProperty is called with the type argument float, and the value is compared
            // against 1f. A fractional value such as 0.5 would still give false, because 0.5 < 1.
            return this.GetProperty<float>("topics_kapitaen_top_a07_kapitaen_champagner_glas", "SpokenCount") >= 1f;
        }

        #endregion

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        /// <summary>
        /// The delegate is returned only for the exact name "transition_undefined_cond"; all other
        /// names yield null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "transition_undefined_cond" : return transition_undefined_cond;
            }

            return null;
        }
        
    }

    /// <summary>
    /// First of three answer topics for schlafmittel; this one has active and spoken actions only.
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_schlafmittel_antwort1 : LogicBase
    {
        #region Actions

        /// <summary>
        /// No "active" property is written on activation.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_antwort1", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_schlafmittel_antwort1", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_schlafmittel_antwort1", "seq01");
        }

        /// <summary>
        /// Sets the group back to "default" and the property to "false" after clearing the flag.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_antwort1", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_schlafmittel_antwort1", "active", "false");
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// There is no inactive action, so that name gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Same shape as antwort1, keyed "topics_ermittler_top_a07_ermittler_schlafmittel_antwort2".
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_schlafmittel_antwort2 : LogicBase
    {
        #region Actions

        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_antwort2", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_schlafmittel_antwort2", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_schlafmittel_antwort2", "seq01");
        }

        /// <summary>
        /// Flag off, group "default", property "false".
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_antwort2", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_schlafmittel_antwort2", "active", "false");
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Two names resolve; "entry_inactive_action" returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Unlike the first two answers, this one has the full three-action pattern and sets the
    /// "active" property on activation.
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_schlafmittel_antwort3 : LogicBase
    {
        #region Actions

        /// <summary>
        /// Four writes: flag, title, sequence, then "active" = "true".
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", "seq01");
            this.SetProperty("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", "active", "true");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", "active", "false");
        }

        /// <summary>
        /// Clears only the flag, so "active" can remain "true" if the topic was never spoken.
        /// </summary>
        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// All three action names resolve.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Two-action topic whose spoken action sets the dialog group to "schlafmittel" rather than
    /// "default".
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_schlafmittel_erstmalig : LogicBase
    {
        #region Actions

        /// <summary>
        /// Activation sets the flag, title and sequence but writes no "active" property.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_erstmalig", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_schlafmittel_erstmalig", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_schlafmittel_erstmalig", "seq01");
        }

        /// <summary>
        /// Here the property write comes before the group switch, the reverse of the order used by
        /// the topics that reset to "default". Both calls run after the flag is cleared.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_schlafmittel_erstmalig", false);
            this.SetProperty("topics_ermittler_top_a07_ermittler_schlafmittel_erstmalig", "active", "false");
            this.SetDialogGroup("schlafmittel");
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Only the active and spoken actions resolve; other names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Two-action topic keyed "topics_ermittler_top_a07_ermittler_stand_der_ermittlungen".
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_stand_der_ermittlungen : LogicBase
    {
        #region Actions

        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_stand_der_ermittlungen", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_stand_der_ermittlungen", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_stand_der_ermittlungen", "seq01");
        }

        /// <summary>
        /// Flag off, group "default", property "false".
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_stand_der_ermittlungen", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_stand_der_ermittlungen", "active", "false");
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// There is no inactive action, so that lookup returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Full three-action pattern for the key "topics_ermittler_top_a07_ermittler_tatwaffe".
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_tatwaffe : LogicBase
    {
        #region Actions

        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_tatwaffe", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_tatwaffe", "seq01");
            this.SetProperty("topics_ermittler_top_a07_ermittler_tatwaffe", "active", "true");
        }

        /// <summary>
        /// Resets the group to "default" and the property to "false".
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_tatwaffe", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe", false);
        }

        #endregion

        #region Conditions



        #endregion

        /// <summary>
        /// Three names resolve; other names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

    /// <summary>
    /// Full three-action pattern for the key "topics_ermittler_top_a07_ermittler_tatwaffe_art".
    /// </summary>
    [Serializable]
    public class topics_ermittler_top_a07_ermittler_tatwaffe_art : LogicBase
    {
        #region Actions

        private void entry_active_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe_art", true);
            this.SetTopicTitle("topics_ermittler_top_a07_ermittler_tatwaffe_art", "title01");
            this.SetTopicSequence("topics_ermittler_top_a07_ermittler_tatwaffe_art", "seq01");
            this.SetProperty("topics_ermittler_top_a07_ermittler_tatwaffe_art", "active", "true");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe_art", false);
            this.SetDialogGroup("default");
            this.SetProperty("topics_ermittler_top_a07_ermittler_tatwaffe_art", "active", "false");
        }

        /// <summary>
        /// Only the flag changes; the property keeps its last value.
        /// </summary>
        private void entry_inactive_action(System.Object eventdata)
        {
            this.SetTopicActive("topics_ermittler_top_a07_ermittler_tatwaffe_art", false);
        }

        #endregion

        #region Conditions



        #endregion

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action" : return entry_active_action;
            case "entry_spoken_action" : return entry_spoken_action;
            case "entry_inactive_action" : return entry_inactive_action;
            }

            return null;
        }

        /// <summary>
        /// Returns null for all names. If this topic gains a condition, it needs both a private
        /// method and a matching case here.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
    }

}
