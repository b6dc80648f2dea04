/*
 * Holds one dialogue-topic logic class per wachmann topic in abschnitt_07, each deriving from
 * LogicBase and exposing its handlers only through name lookup. A caller passes a name such as
 * "entry_active_action" to GetActionDelegate and invokes the returned delegate with event data; a
 * name a class does not define comes back as null. Entry-active handlers switch the topic on and
 * set its title and sequence values, while entry-spoken handlers switch it off and, in several
 * classes, also write the text property "active" and change the dialog group. The three
 * ausgeschlafen answers also notify characters_wachmann on transition1, and no class defines any
 * condition.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Topic logic for ausgeschlafen_antwort1. The class declares no fields of its own, so anything
    /// its [Serializable] mark lets a formatter save comes from LogicBase.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1 : LogicBase {
        /// <summary>
        /// Handler returned for "entry_active_action": it turns the topic on, then sets the title
        /// "title01" and the sequence "seq01" through inherited LogicBase calls. Its void(object)
        /// signature is what allows GetActionDelegate to wrap it in an ActionDelegate.
        /// </summary>
        private void entry_active_action(object eventdata) {
            // The id is a literal equal to the class name; renaming the class leaves this string,
            // and every call that uses it, unchanged.
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1.active
            // <action id="91Xyls">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1.title
            // <action id="ZQXXqK">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1.sequence
            // <action id="Beh5Sm">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Handler returned for "entry_spoken_action". It makes three calls in sequence: it turns
        /// the topic off, switches the dialog group to "treppensaal", and stores the string "false"
        /// in the topic's "active" property. After it runs, both the flag and the property record
        /// the topic as off.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1.inactive
            // <action id="hHnQ5m">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1.setTarget
            // <action id="0v0tiY">
            SetDialogGroup("treppensaal");
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1.properties
            // <action id="dz1O8O">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Handler returned for "transition_transition1_action". It sends "ausgeschlafen_done" with
        /// a null payload to the asset characters_wachmann. The other two ausgeschlafen answers
        /// send the identical message, so the receiver gets the same event whichever answer fires
        /// transition1.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            var charid = "characters_wachmann";
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1";
            var transitionid = "transition1";
            // Target id for SendToAsset; here it is the same character string as charid.
            var targetcharid = "characters_wachmann";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1.transition.transition1
            // <action id="Lw2Pjy">
            SendToAsset(targetcharid, "ausgeschlafen_done", null);
            // </action>
        }
        /// <summary>
        /// Maps a handler name to a new ActionDelegate bound to this instance, and each call
        /// allocates a fresh delegate. A string switch compares with case-sensitive ordinal
        /// equality, so "entry_spoken_action" matches but "Entry_Spoken_Action" falls through to
        /// null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "transition_transition1_action":
                    return new ActionDelegate(this.transition_transition1_action);
            }
            // Reached for null or any unlisted name, including "entry_inactive_action", which this
            // class does not define; a switch on a null string throws nothing and simply matches
            // no case.
            return null;
        }
        /// <summary>
        /// The switch has no cases, so every name, null included, ends at return null: this topic
        /// supplies no condition to evaluate.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Public parameterless constructor with an empty body; it lets the type be created with
        /// new or Activator.CreateInstance, and all setup comes from LogicBase's constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort1() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for ausgeschlafen_antwort2, built like antwort1; it differs only in its topic id and
    /// the action id markers.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2 : LogicBase {
        /// <summary>
        /// Activates the topic and sets its title to "title01" and its sequence to "seq01", in that
        /// order.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2.active
            // <action id="iMtP79">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2.title
            // <action id="FxvyQm">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2.sequence
            // <action id="zec1ke">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Deactivates the topic, moves the dialog group to "treppensaal" and writes "false" as
        /// text into the "active" property. The value is a verbatim string literal, not a bool.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2.inactive
            // <action id="fBTIOW">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2.setTarget
            // <action id="f5w3sm">
            SetDialogGroup("treppensaal");
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2.properties
            // <action id="QwTAOj">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// On transition1 it notifies characters_wachmann with "ausgeschlafen_done" and no payload,
        /// the same call antwort1 and antwort3 make.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            var charid = "characters_wachmann";
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2";
            var transitionid = "transition1";
            var targetcharid = "characters_wachmann";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2.transition.transition1
            // <action id="TRFK6m">
            SendToAsset(targetcharid, "ausgeschlafen_done", null);
            // </action>
        }
        /// <summary>
        /// Three names resolve here. For example, "transition_transition1_action" yields a delegate
        /// that, when invoked with any event data, runs the SendToAsset call above.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "transition_transition1_action":
                    return new ActionDelegate(this.transition_transition1_action);
            }
            // Unknown names yield null rather than an exception, so callers must check the result
            // before invoking it.
            return null;
        }
        /// <summary>
        /// Always returns null, because the switch is empty.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty parameterless constructor; construction relies entirely on LogicBase.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort2() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for ausgeschlafen_antwort3, the third of the three answers that share the same entry,
    /// spoken and transition behaviour.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3 : LogicBase {
        /// <summary>
        /// Sets the topic active with title "title01" and sequence "seq01"; these literals are the
        /// same in every class here.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3.active
            // <action id="56bJmT">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3.title
            // <action id="DVq1cz">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3.sequence
            // <action id="WZ7K3k">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Same three steps as the other ausgeschlafen answers: flag off, dialog group
        /// "treppensaal", and property "active" set to "false".
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3.inactive
            // <action id="5LDzYl">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3.setTarget
            // <action id="zFL97A">
            SetDialogGroup("treppensaal");
            // </action>

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3.properties
            // <action id="l8butA">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Sends "ausgeschlafen_done" to characters_wachmann when transition1 runs.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            var charid = "characters_wachmann";
            var topicid = "topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3";
            var transitionid = "transition1";
            var targetcharid = "characters_wachmann";

            // topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3.transition.transition1
            // <action id="1JIrZO">
            SendToAsset(targetcharid, "ausgeschlafen_done", null);
            // </action>
        }
        /// <summary>
        /// Resolves the entry-active, entry-spoken and transition1 handler names; any other name
        /// returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "transition_transition1_action":
                    return new ActionDelegate(this.transition_transition1_action);
            }
            return null;
        }
        /// <summary>
        /// No condition names are handled, so the result is null for every input.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Needs no setup beyond the base class.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_ausgeschlafen_antwort3() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for blinden_passagier_verhoeren. Unlike the ausgeschlafen answers, it has no
    /// transition but does handle the inactive state.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren : LogicBase {
        /// <summary>
        /// Turns the topic on and sets "title01" and "seq01", with no property write.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren";

            // topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren.active
            // <action id="ihIVnx">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren.title
            // <action id="VcTsSe">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren.sequence
            // <action id="4yC9c9">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Only clears the active flag; the "active" property and the dialog group are left as they
        /// were.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren";

            // topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren.inactive
            // <action id="KvXtcN">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Makes the same single call as entry_spoken_action, so reaching either the spoken or the
        /// inactive state leaves the topic switched off.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren";

            // topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren.inactive
            // <action id="TINZDt">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Resolves "entry_active_action", "entry_spoken_action" and "entry_inactive_action"; a
        /// transition name returns null here.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }
        /// <summary>
        /// Every lookup ends in null; there are no conditions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_blinden_passagier_verhoeren() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for blinder_passagier. Its spoken handler writes the property, but it has neither an
    /// inactive handler nor a dialog-group change.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_blinder_passagier : LogicBase {
        /// <summary>
        /// Activates the topic with title "title01" and sequence "seq01".
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_blinder_passagier";

            // topics_wachmann_top_a07_wachmann_blinder_passagier.active
            // <action id="Scl2jy">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_blinder_passagier.title
            // <action id="KX35Pn">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_blinder_passagier.sequence
            // <action id="vQAHsU">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Turns the topic off and writes "false" into its "active" property; the dialog group
        /// stays as it was.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_blinder_passagier";

            // topics_wachmann_top_a07_wachmann_blinder_passagier.inactive
            // <action id="dLwAYK">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_blinder_passagier.properties
            // <action id="Yzv69C">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Only two names map to handlers, so asking for "entry_inactive_action" yields null for
        /// this topic.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }
        /// <summary>
        /// The switch is empty and returns null for all names.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Parameterless constructor with nothing to initialise.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_blinder_passagier() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for champagnerglas. Its entry handler also records the topic as active in the "active"
    /// property.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_champagnerglas : LogicBase {
        /// <summary>
        /// Besides the flag, title and sequence, it writes "true" into the "active" property, so
        /// the property and the flag agree from entry on. Among these classes only this one and
        /// verabschieden_treppensaal write "true" on entry.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_champagnerglas";

            // topics_wachmann_top_a07_wachmann_champagnerglas.active
            // <action id="QTN1r2">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_champagnerglas.title
            // <action id="2xTvNZ">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_champagnerglas.sequence
            // <action id="PQEH3T">
            SetTopicSequence(topicid, "seq01");
            // </action>

            // topics_wachmann_top_a07_wachmann_champagnerglas.properties
            // <action id="pOr5N8">
            SetProperty(topicid, "active", @"true");
            // </action>
        }
        /// <summary>
        /// Reverses the entry step: it turns the flag off, switches the dialog group to
        /// "treppensaal" and overwrites the property "true" with "false".
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_champagnerglas";

            // topics_wachmann_top_a07_wachmann_champagnerglas.inactive
            // <action id="5xKsC7">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_champagnerglas.setTarget
            // <action id="1J8XLU">
            SetDialogGroup("treppensaal");
            // </action>

            // topics_wachmann_top_a07_wachmann_champagnerglas.properties
            // <action id="Lt11cr">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Clears only the flag, so the "active" property keeps the text last written: "true" if
        /// entry ran without a later spoken step.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_champagnerglas";

            // topics_wachmann_top_a07_wachmann_champagnerglas.inactive
            // <action id="691k81">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Maps the three entry-state names; for example, "entry_inactive_action" returns a
        /// delegate for the flag-only handler above.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }
        /// <summary>
        /// No cases exist, so this returns null for any name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_champagnerglas() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for champagnerglas_vorderdeck. Unlike champagnerglas, it writes no property and
    /// changes no dialog group.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck : LogicBase {
        /// <summary>
        /// Turns the topic on with title "title01" and sequence "seq01" only.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck";

            // topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck.active
            // <action id="4DuQEx">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck.title
            // <action id="YA6FIZ">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck.sequence
            // <action id="2L6T5W">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Clears the active flag and nothing else.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck";

            // topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck.inactive
            // <action id="DEnBXM">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Identical in effect to the spoken handler, so both routes end with the topic off.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck";

            // topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck.inactive
            // <action id="BwwWJ8">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Three entry-state names resolve; anything else returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }
        /// <summary>
        /// Condition lookup is empty and always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Nothing to set up.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_champagnerglas_vorderdeck() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for der_rabe, following the activate, spoken and inactive pattern without property
    /// writes.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_der_rabe : LogicBase {
        /// <summary>
        /// Activates the topic and assigns "title01" and "seq01".
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_der_rabe";

            // topics_wachmann_top_a07_wachmann_der_rabe.active
            // <action id="5bKbgU">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_der_rabe.title
            // <action id="6ydYf2">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_der_rabe.sequence
            // <action id="s6f1EG">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Turns the topic off after it has been spoken.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_der_rabe";

            // topics_wachmann_top_a07_wachmann_der_rabe.inactive
            // <action id="jYObKX">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Also turns the topic off, through the same call as the spoken handler.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_der_rabe";

            // topics_wachmann_top_a07_wachmann_der_rabe.inactive
            // <action id="sJLyo4">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Returns a fresh delegate for each of the three known names, or null otherwise.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }
        /// <summary>
        /// The switch has no cases, so the result is always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_der_rabe() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for essen, built the same way as der_rabe.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_essen : LogicBase {
        /// <summary>
        /// Switches the topic on and sets its title and sequence values.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_essen";

            // topics_wachmann_top_a07_wachmann_essen.active
            // <action id="eQzYrS">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_essen.title
            // <action id="biCsTw">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_essen.sequence
            // <action id="Az5PtK">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Only the active flag is cleared; the dialog group is not touched here.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_essen";

            // topics_wachmann_top_a07_wachmann_essen.inactive
            // <action id="3CllA9">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Same single call as the spoken handler.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_essen";

            // topics_wachmann_top_a07_wachmann_essen.inactive
            // <action id="9cBQkA">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Recognises the three entry-state names.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }
        /// <summary>
        /// Returns null for every condition name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// No initialisation.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_essen() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for frachtraum_antwort1. It has spoken-state bookkeeping but no transition and no
    /// dialog-group change.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_frachtraum_antwort1 : LogicBase {
        /// <summary>
        /// Activates the topic with "title01" and "seq01".
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_frachtraum_antwort1";

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort1.active
            // <action id="QpxFUf">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort1.title
            // <action id="1gMXU5">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort1.sequence
            // <action id="13XrsA">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Turns the flag off and writes "false" into the "active" property, leaving the dialog
        /// group unchanged.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_frachtraum_antwort1";

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort1.inactive
            // <action id="fQ0UHN">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort1.properties
            // <action id="wvLA83">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Only the active and spoken handlers exist, so lookups for inactive or transition names
        /// return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }
        /// <summary>
        /// No conditions; this always yields null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_frachtraum_antwort1() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for frachtraum_antwort2, with the same behaviour as frachtraum_antwort1 under its own
    /// topic id.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_frachtraum_antwort2 : LogicBase {
        /// <summary>
        /// Turns the topic on and sets its title and sequence.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_frachtraum_antwort2";

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort2.active
            // <action id="WUMnrb">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort2.title
            // <action id="4MxrtC">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort2.sequence
            // <action id="zPHsEa">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Clears the flag, then records "false" in the "active" property.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_frachtraum_antwort2";

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort2.inactive
            // <action id="na87nB">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort2.properties
            // <action id="8SMUsu">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Resolves two names; every other name gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }
        /// <summary>
        /// Always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Nothing beyond the base constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_frachtraum_antwort2() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for frachtraum_antwort3, the third answer of the frachtraum group.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_frachtraum_antwort3 : LogicBase {
        /// <summary>
        /// Activates the topic with title "title01" and sequence "seq01".
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_frachtraum_antwort3";

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort3.active
            // <action id="Z94qFi">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort3.title
            // <action id="IE5NT3">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort3.sequence
            // <action id="flmfpK">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Sets the flag and the "active" property to off in that order.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_frachtraum_antwort3";

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort3.inactive
            // <action id="nWEYWC">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_frachtraum_antwort3.properties
            // <action id="he8tWH">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Two handler names map here; unlisted names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }
        /// <summary>
        /// Empty switch, so null for all names.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_frachtraum_antwort3() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for hinweise, using the three-handler pattern without property writes.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_hinweise : LogicBase {
        /// <summary>
        /// Activates the topic and gives it "title01" and "seq01".
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_hinweise";

            // topics_wachmann_top_a07_wachmann_hinweise.active
            // <action id="27wm6Y">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_hinweise.title
            // <action id="rXvqIT">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_hinweise.sequence
            // <action id="IR2FIj">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Switches the topic off once it has been spoken.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_hinweise";

            // topics_wachmann_top_a07_wachmann_hinweise.inactive
            // <action id="jdOq5q">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Switches the topic off in the inactive state as well.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_hinweise";

            // topics_wachmann_top_a07_wachmann_hinweise.inactive
            // <action id="s3tKny">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Maps the entry-active, entry-spoken and entry-inactive names.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }
        /// <summary>
        /// No condition delegates are provided.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_hinweise() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for hinweise_vorderdeck, matching hinweise apart from its topic id.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_hinweise_vorderdeck : LogicBase {
        /// <summary>
        /// Activates the topic with its title and sequence values.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_hinweise_vorderdeck";

            // topics_wachmann_top_a07_wachmann_hinweise_vorderdeck.active
            // <action id="222xDn">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_hinweise_vorderdeck.title
            // <action id="IAWZ8B">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_hinweise_vorderdeck.sequence
            // <action id="dENu5W">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Only the active flag changes.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_hinweise_vorderdeck";

            // topics_wachmann_top_a07_wachmann_hinweise_vorderdeck.inactive
            // <action id="1gidO4">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Repeats the deactivation for the inactive state.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_hinweise_vorderdeck";

            // topics_wachmann_top_a07_wachmann_hinweise_vorderdeck.inactive
            // <action id="wQJUWO">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Three names resolve and the rest return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }
        /// <summary>
        /// Returns null regardless of the name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// No setup.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_hinweise_vorderdeck() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for selber_essen. It is the only class here that moves the dialog group to "essen".
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_selber_essen : LogicBase {
        /// <summary>
        /// Turns the topic on with "title01" and "seq01".
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_selber_essen";

            // topics_wachmann_top_a07_wachmann_selber_essen.active
            // <action id="HQ2bjT">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_selber_essen.title
            // <action id="HHGE1m">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_selber_essen.sequence
            // <action id="REYIOm">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Turns the flag off and writes "false" into "active", then sets the dialog group to
        /// "essen". Here the group change comes after the property write, whereas the treppensaal
        /// classes change the group before it.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_selber_essen";

            // topics_wachmann_top_a07_wachmann_selber_essen.inactive
            // <action id="CFkdO4">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_selber_essen.properties
            // <action id="MLC7BN">
            SetProperty(topicid, "active", @"false");
            // </action>

            // topics_wachmann_top_a07_wachmann_selber_essen.setTarget
            // <action id="izYzaG">
            SetDialogGroup("essen");
            // </action>
        }
        /// <summary>
        /// Only the entry-active and entry-spoken handlers are available.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }
        /// <summary>
        /// The empty switch means null for every name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_selber_essen() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for tathergang, with the same shape as the frachtraum answers.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_tathergang : LogicBase {
        /// <summary>
        /// Activates the topic with title "title01" and sequence "seq01".
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_tathergang";

            // topics_wachmann_top_a07_wachmann_tathergang.active
            // <action id="1obCXW">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_tathergang.title
            // <action id="D93JVy">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_tathergang.sequence
            // <action id="PWpa4i">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Clears the flag and stores "false" in the "active" property.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_tathergang";

            // topics_wachmann_top_a07_wachmann_tathergang.inactive
            // <action id="grHxh4">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_tathergang.properties
            // <action id="Lh15Nw">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Two names resolve; null for anything else.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }
        /// <summary>
        /// Always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_tathergang() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for tathergang_vorderdeck, mirroring tathergang under its own id.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_tathergang_vorderdeck : LogicBase {
        /// <summary>
        /// Switches the topic on and sets its title and sequence.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_tathergang_vorderdeck";

            // topics_wachmann_top_a07_wachmann_tathergang_vorderdeck.active
            // <action id="bedPsD">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_tathergang_vorderdeck.title
            // <action id="Io8NOi">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_tathergang_vorderdeck.sequence
            // <action id="DQhnDh">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Marks the topic off in both the flag and the "active" property.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_tathergang_vorderdeck";

            // topics_wachmann_top_a07_wachmann_tathergang_vorderdeck.inactive
            // <action id="RBm0Dk">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_tathergang_vorderdeck.properties
            // <action id="r2ctZg">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Returns handlers for the active and spoken names only.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }
        /// <summary>
        /// No condition names are handled.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_tathergang_vorderdeck() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for theorie, following the same two-handler pattern.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_theorie : LogicBase {
        /// <summary>
        /// Activates the topic with "title01" and "seq01".
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_theorie";

            // topics_wachmann_top_a07_wachmann_theorie.active
            // <action id="kxtMJz">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_theorie.title
            // <action id="rJdZQf">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_theorie.sequence
            // <action id="6JNdC6">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Turns the flag off, then writes "false" as the property text.
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_theorie";

            // topics_wachmann_top_a07_wachmann_theorie.inactive
            // <action id="okrCrp">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_theorie.properties
            // <action id="45hPWP">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Two handler names are known here.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }
        /// <summary>
        /// Yields null for every condition name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_theorie() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for verabschieden_treppensaal. It is the only class here whose spoken handler sets the
    /// dialog group to "default".
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_verabschieden_treppensaal : LogicBase {
        /// <summary>
        /// Like champagnerglas, it also writes "true" into the "active" property on entry, so
        /// property and flag start out agreeing.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_verabschieden_treppensaal";

            // topics_wachmann_top_a07_wachmann_verabschieden_treppensaal.active
            // <action id="llKDCZ">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_verabschieden_treppensaal.title
            // <action id="4oyb9o">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_verabschieden_treppensaal.sequence
            // <action id="IIPS3b">
            SetTopicSequence(topicid, "seq01");
            // </action>

            // topics_wachmann_top_a07_wachmann_verabschieden_treppensaal.properties
            // <action id="5DVENF">
            SetProperty(topicid, "active", @"true");
            // </action>
        }
        /// <summary>
        /// Turns the flag off, switches the dialog group to "default" instead of "treppensaal" or
        /// "essen", and overwrites the "active" property with "false".
        /// </summary>
        private void entry_spoken_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_verabschieden_treppensaal";

            // topics_wachmann_top_a07_wachmann_verabschieden_treppensaal.inactive
            // <action id="yT24Nb">
            SetTopicActive(topicid, false);
            // </action>

            // topics_wachmann_top_a07_wachmann_verabschieden_treppensaal.setTarget
            // <action id="OqEyPS">
            SetDialogGroup("default");
            // </action>

            // topics_wachmann_top_a07_wachmann_verabschieden_treppensaal.properties
            // <action id="fvT7rW">
            SetProperty(topicid, "active", @"false");
            // </action>
        }
        /// <summary>
        /// Clears only the flag; the property keeps "true" if it was last written by
        /// entry_active_action.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_verabschieden_treppensaal";

            // topics_wachmann_top_a07_wachmann_verabschieden_treppensaal.inactive
            // <action id="uT1PmM">
            SetTopicActive(topicid, false);
            // </action>
        }
        /// <summary>
        /// Resolves all three entry-state names.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }
        /// <summary>
        /// Empty switch; null is returned for every name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_verabschieden_treppensaal() {
        }
    }
}

namespace Generated.abschnitt_07
{
    /// <summary>
    /// Logic for verabschieden_vorderdeck. It has only an entry-active handler, so nothing in this
    /// class turns the topic back off.
    /// </summary>
    [Serializable]
    public class topics_wachmann_top_a07_wachmann_verabschieden_vorderdeck : LogicBase {
        /// <summary>
        /// Activates the topic and sets "title01" and "seq01", with no property write.
        /// </summary>
        private void entry_active_action(object eventdata) {
            var topicid = "topics_wachmann_top_a07_wachmann_verabschieden_vorderdeck";

            // topics_wachmann_top_a07_wachmann_verabschieden_vorderdeck.active
            // <action id="1Q0g7r">
            SetTopicActive(topicid, true);
            // </action>

            // topics_wachmann_top_a07_wachmann_verabschieden_vorderdeck.title
            // <action id="2Kccj1">
            SetTopicTitle(topicid, "title01");
            // </action>

            // topics_wachmann_top_a07_wachmann_verabschieden_vorderdeck.sequence
            // <action id="TMBfBN">
            SetTopicSequence(topicid, "seq01");
            // </action>
        }
        /// <summary>
        /// Only "entry_active_action" maps to a handler; spoken, inactive and transition names all
        /// return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
            }
            return null;
        }
        /// <summary>
        /// No conditions; every lookup returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName)
            {
            }
            return null;
        }
        /// <summary>
        /// Empty parameterless constructor; all state comes from LogicBase.
        /// </summary>
        public topics_wachmann_top_a07_wachmann_verabschieden_vorderdeck() {
        }
    }
}
