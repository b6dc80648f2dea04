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
		/// Resolved by LogicAssemblyBase on the first evaluation; an empty condition has its own.
		/// </summary>
		public ConditionDelegate Delegate { get; set; }

		public Condition (string script)
		{
			Update (script);
		}

		public string ExportToString ()
		{
			return script;
		}

		public string GetIdentifierString ()
		{
			return DelegateName;
		}

		/// <summary>
		/// An empty condition has no generated method: like a missing guard, it holds.
		/// </summary>
		public void Update (string newCondition)
		{
			script = newCondition;
			Delegate = string.IsNullOrEmpty (script) ? Holds : null;
		}

		private static bool Holds (object eventdata)
		{
			return true;
		}

		public override string ToString ()
		{
			return script;
		}
	}
}
