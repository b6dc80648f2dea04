using System;

using GalsaNia.StateChart.Engine;

namespace GalsaNia.CSharpDataBinding.Compilation
{
	/// <summary>
	/// Binds the conditions and actions of an asset to the chapter's generated code: each gets
	/// the instance id of the logic that owns it and the name of its generated method. The
	/// method itself is looked up when the action or condition first runs.
	/// </summary>
	public class LogicCompiler
	{
		/// <summary>
		/// A missing action (a state without entry or exit script) is skipped.
		/// </summary>
		public void PrepareAction (IAction action, string methodName, string ownerId)
		{
			ScriptAction scriptAction = action as ScriptAction;
			if (scriptAction == null)
				return;
			scriptAction.OwnerId = ownerId;
			scriptAction.DelegateName = methodName;
			// An empty script has no generated method and keeps its own delegate.
			if (!string.IsNullOrEmpty (scriptAction.ExportToString ()))
				scriptAction.Delegate = null;
		}

		/// <summary>
		/// A missing condition (a transition without guard) is skipped.
		/// </summary>
		public void PrepareCondition (ICondition condition, string methodName, string ownerId)
		{
			Condition scriptCondition = condition as Condition;
			if (scriptCondition == null)
				return;
			scriptCondition.OwnerId = ownerId;
			scriptCondition.DelegateName = methodName;
			if (!string.IsNullOrEmpty (scriptCondition.ExportToString ()))
				scriptCondition.Delegate = null;
		}
	}
}
