/*
 * Keeps one LogicBase per instance id, created lazily through the abstract CreateLogic and
 * initialised with the functions given to Start. Conditions and actions find their delegate on
 * first use from the logic of their owner id, then keep it on themselves. Start must run before
 * any logic is created, because Init receives whatever functions are stored at that moment.
 */
using System;
using System.Collections.Generic;

using GalsaNia.StateChart.Engine;

namespace GalsaNia.CSharpDataBinding
{
  public abstract class LogicAssemblyBase : MarshalByRefObject
  {
    private IExportedFunctions exportedFunctions;

    public abstract LogicBase CreateLogic (String instanceId);

    Dictionary<String, LogicBase> logicBases = new Dictionary<string, LogicBase > ();

    public override object InitializeLifetimeService ()
    {
      // Returning null gives an infinite remoting lease, so this object lives as long as its
      // domain does.
      return null;
    }

    /// <summary>
    /// When CreateLogic returns null, nothing is cached and null is returned, so each later call
    /// for that id tries creation again.
    /// </summary>
    LogicBase getLogicBase(String instanceId)
    {
      if (!logicBases.ContainsKey (instanceId))
      {
        LogicBase logic_ = CreateLogic (instanceId);
        if (logic_ != null)
        {
          logic_.Init (exportedFunctions);
		  logicBases[instanceId] = logic_;
		  return logic_;
        }
        else
          return null;
      }
      return logicBases[instanceId];
    }
    public bool EvaluateCondition (ICondition condition, object _eventdata)
    {
      Condition _c = condition as Condition;
      // The delegate stored on the condition outlives StopInstance and StopAll, which only empty
      // the cache.
      if (_c.Delegate == null)
      {
		LogicBase logic_ = getLogicBase(_c.OwnerId);
		_c.Delegate = logic_.GetConditionDelegate (_c.DelegateName);
      }

      return _c.Delegate.Invoke (_eventdata);
    }

    public void ExecuteAction (IAction action, object _eventdata)
    {
      ScriptAction _c = action as ScriptAction;
      if (_c.Delegate == null)
      {
        LogicBase logic_ = getLogicBase(_c.OwnerId);
        _c.Delegate = logic_.GetActionDelegate (_c.DelegateName);
      }

      _c.Delegate.Invoke (_eventdata);
    }

    public void Start (IExportedFunctions exportedFunctions)
    {
      this.exportedFunctions = exportedFunctions;
    }

    public void StartInstance (string instanceId)
    {
	  getLogicBase(instanceId);
    }

    public void StopInstance (string instanceId)
    {
      if (logicBases != null && logicBases.ContainsKey (instanceId))
        logicBases.Remove (instanceId);
    }

    public void StopAll ()
    {
      logicBases.Clear ();
    }
  }
}
