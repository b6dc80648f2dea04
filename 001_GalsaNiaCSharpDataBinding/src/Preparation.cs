/*
 * Walks an asset and hands each scripted condition and action to one shared LogicCompiler, with a
 * generated method name and an owner id. State-chart logic that has an instance id contributes
 * every state's entry and exit action and every transition's action and condition, all grouped
 * under the instance id string. An action sequence contributes the conditions of its pre- and
 * post-sequences and its condition and script actions under the sequence id. These are passed only
 * when their exported text is non-empty and an owner asset is referenced. One asset may go through
 * both branches.
 */
using System;
using System.Collections.Generic;

using GalsaNia.StateChart.Engine;

using GalsaNia.Game.Core;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Scripting;

using GalsaNia.CSharpDataBinding.Compilation;

namespace GalsaNia.CSharpDataBinding
{
  public class DataBindingAssetPreparator : IAssetPreparator
  {
    /// <summary>
    /// A single compiler receives every condition and action from every asset passed to this
    /// preparator.
    /// </summary>
    private LogicCompiler _compiler;

    public DataBindingAssetPreparator ()
    {
      _compiler = new LogicCompiler ();
    }

    public void PrepareAsset (Asset asset)
    {
      // for statecharts
      if (asset.GetLogic () != null)
      {
        AssetLogic _assetLogic = asset.GetLogic ();

        // Both are required; the instance id string becomes the owner under which all of the
        // chart's methods are prepared.
        if (_assetLogic.StateChart != null && _assetLogic.InstanceId != null)
        {
          List<BasicState> states_ = new List<BasicState > ();
          _assetLogic.StateChart.CollectAllState (states_);
          List<Transition> transitions_ = new List<Transition > ();
          _assetLogic.StateChart.CollectAllTransitions (transitions_);

          string instanceId_ = _assetLogic.InstanceId.ToString ();

          foreach (BasicState state_ in states_)
          {
            // State-chart scripts are passed without testing their text, unlike the sequence
            // scripts below.
            _compiler.PrepareAction (state_.OnEntryAction, ScriptUtil.BuildStateEntryActionMethodName (state_), instanceId_);
            _compiler.PrepareAction (state_.OnExitAction, ScriptUtil.BuildStateExitActionMethodName (state_), instanceId_);
          }

          foreach (Transition transition_ in transitions_)
          {
            _compiler.PrepareAction (transition_.TransitionAction, ScriptUtil.BuildTransitionActionMethodName (transition_), instanceId_);
            _compiler.PrepareCondition (transition_.Condition, ScriptUtil.BuildTransitionConditionMethodName (transition_), instanceId_);
          }
        }
      }
      // for action sequences
      if (asset is ActionSequence)
      {
        ActionSequence _sequence = asset as ActionSequence;
        Game.Core.Assets.Sequence.Actions.SeqAction[] actions_ = _sequence.GetActions ();

        // The counter advances for every pre-sequence, skipped ones included, so a name follows
        // list position: the third entry yields index "3" even if the first two had empty
        // conditions.
        int _i = 0;
        foreach (ConditionedActionSequence cas_ in _sequence.PreSequences)
        {
          ICondition condition_ = cas_.Condition;
          string _index = (++_i).ToString ();
          if (!string.IsNullOrEmpty (condition_.ExportToString ()))
          {
            ActionSequence seq_ = cas_.Sequence.ReferencedAsset as ActionSequence;
            // This checks the owner of the referenced sub-sequence, while the actions further down
            // check the owner of this sequence.
            if (seq_.Owner.ReferencedAsset != null)
              _compiler.PrepareCondition (condition_, ScriptUtil.BuildPreSequenceConditionMethodName (_index), _sequence.Id);
          }
        }
        // Numbering restarts at 1 for post-sequences, which use their own name builder.
        _i = 0;
        foreach (ConditionedActionSequence cas_ in _sequence.PostSequences)
        {
          ICondition condition_ = cas_.Condition;
          string _index = (++_i).ToString();
          if (!string.IsNullOrEmpty (condition_.ExportToString ()))
          {
            ActionSequence seq_ = cas_.Sequence.ReferencedAsset as ActionSequence;
            if (seq_.Owner.ReferencedAsset != null)
              _compiler.PrepareCondition (condition_, ScriptUtil.BuildPostSequenceConditionMethodName (_index), _sequence.Id);
          }
        }
        foreach (Game.Core.Assets.Sequence.Actions.SeqAction action_ in actions_)
        {
          // Both type tests run on each action, and each match prepares its own method.
          if (action_ is Game.Core.Assets.Sequence.Actions.ConditionAction)
          {
            Game.Core.Assets.Sequence.Actions.ConditionAction action2_ = action_ as Game.Core.Assets.Sequence.Actions.ConditionAction;
            ICondition condition_ = action2_.Condition;
            if (!string.IsNullOrEmpty (condition_.ExportToString ()))
            {
              if (_sequence.Owner.ReferencedAsset != null)
                _compiler.PrepareCondition (condition_, ScriptUtil.BuildConditionActionMethodName (action2_), _sequence.Id);
            }
          }

          if (action_ is Game.Core.Assets.Sequence.Actions.ScriptAction)
          {
            Game.Core.Assets.Sequence.Actions.ScriptAction scriptAction_ = action_ as Game.Core.Assets.Sequence.Actions.ScriptAction;
            IAction action_2 = scriptAction_.Script;
            if (!string.IsNullOrEmpty (action_2.ExportToString ()))
            {
              if (_sequence.Owner.ReferencedAsset != null)
                _compiler.PrepareAction (action_2, ScriptUtil.BuildSequenceActionMethodName (scriptAction_), _sequence.Id);
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries the identifier and exception of a data-binding failure to event handlers.
  /// </summary>
  public class DataBindingErrorEventArgs : EventArgs
  {
    public string Identifier
    {
      get;
      private set;
    }
    public Exception Exception
    {
      get;
      private set;
    }
    public DataBindingErrorEventArgs (string identifier, Exception exception)
    {
      Identifier = identifier;
      Exception = exception;
    }
  }
}
