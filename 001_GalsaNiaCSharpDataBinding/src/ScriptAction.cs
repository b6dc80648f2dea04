using System;
using System.Xml;

using GalsaNia.StateChart.Engine;

namespace GalsaNia.CSharpDataBinding
{
	/// <summary>
	/// A scripted action of a state chart or sequence. The script text is kept for export; running
	/// it calls the generated method named DelegateName in the logic of OwnerId.
	/// </summary>
	public class ScriptAction : IAction
	{
		/// <summary>
		/// Element that holds the script text inside onentry, onexit or transition.
		/// </summary>
		public const string SCRIPT_ELEMENT = "script";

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
		/// Resolved by LogicAssemblyBase on the first execution; an empty script has its own.
		/// </summary>
		public ActionDelegate Delegate { get; set; }

		public ScriptAction (string script)
		{
			Update (script);
		}

		public void ExportToXml (XmlNode parentNode)
		{
			if (string.IsNullOrEmpty (script))
				return;
			XmlElement element = parentNode.OwnerDocument.CreateElement (SCRIPT_ELEMENT);
			element.AppendChild (parentNode.OwnerDocument.CreateTextNode (script));
			parentNode.AppendChild (element);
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
		/// An empty script has no generated method: running it does nothing.
		/// </summary>
		public void Update (string newScript)
		{
			script = newScript;
			Delegate = string.IsNullOrEmpty (script) ? DoNothing : null;
		}

		private static void DoNothing (object eventdata)
		{
		}

		public override string ToString ()
		{
			return script;
		}
	}
}
