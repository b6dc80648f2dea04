using System;

namespace GalsaNia.CSharpDataBinding
{
	/// <summary>
	/// A generated action method of a chapter's logic; receives the event data of the call.
	/// </summary>
	public delegate void ActionDelegate (object eventdata);

	/// <summary>
	/// A generated condition method of a chapter's logic; tells whether the guard holds.
	/// </summary>
	public delegate bool ConditionDelegate (object eventdata);
}
