using System;

using GalsaNia.StateChart.Engine;

namespace GalsaNia.CSharpDataBinding
{
	/// <summary>
	/// A guard of a state chart or sequence. The script text is kept for export; the check itself
	/// runs the generated method named DelegateName in the logic of OwnerId.
	/// </summary>
	public class Condition : ICondition
	{
		private string script;

		/// <summary>
		/// Instance id of the logic that holds the generated method.
		/// </summary>
		public string OwnerId { get; set; }

		/// <summary>
		/// Name of the generated method, as ScriptUtil builds it.
		/// </summary>
		public string DelegateName { get; set; }

		/// <summary>
		/// Resolved by LogicAssemblyBase on the first evaluation.
		/// </summary>
		public ConditionDelegate Delegate { get; set; }

		public Condition (string script)
		{
			this.script = script;
		}

		public string ExportToString ()
		{
			return script;
		}

		public string GetIdentifierString ()
		{
			return DelegateName;
		}

		public void Update (string newCondition)
		{
			script = newCondition;
		}

		public override string ToString ()
		{
			return script;
		}
	}
}
