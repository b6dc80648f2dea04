using System;
using System.Xml;

using GalsaNia.StateChart.Engine;

namespace GalsaNia.CSharpDataBinding
{
	/// <summary>
	/// Makes the conditions and actions of state charts and sequences. They carry only their
	/// script text until DataBindingAssetPreparator names the generated method that runs them.
	/// </summary>
	public class BindingFactory : IDataBindingFactory
	{
		public ICondition createCondition (string condition)
		{
			return new Condition (condition);
		}

		public IAction createActionFromScript (string script)
		{
			return new ScriptAction (script);
		}

		/// <summary>
		/// Reads the script elements of an onentry, onexit or transition element. Like an empty
		/// script set on a state or transition, a node without script gives no action.
		/// </summary>
		public IAction createActionFromXml (XmlNode parentNode)
		{
			string script = "";
			foreach (XmlNode child in parentNode.ChildNodes)
			{
				if (child.LocalName == ScriptAction.SCRIPT_ELEMENT)
					script += child.InnerText;
			}
			if (string.IsNullOrEmpty (script))
				return null;
			return createActionFromScript (script);
		}
	}
}
