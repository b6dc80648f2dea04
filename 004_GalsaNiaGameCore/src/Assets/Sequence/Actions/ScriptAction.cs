/*
 * Holds a script built by the binding factory, runs it against the default data model when
 * started, and round-trips it as the element's text content.
 */
using System;
using System.Xml;
using GalsaNia.StateChart.Engine;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("ScriptAction"), ActionCategory("Logic")]
    public class ScriptAction : InstantAction, IScriptableAction
    {
        private IDataBindingFactory bindingFactory;
        
        public override string Type
        {
            get { return "ScriptAction"; }
        }

        private IAction script;
        public IAction Script { get { return script; } private set { script = value; } }

        public ScriptAction()
        {
        }

        public void SetBinding(IDataBindingFactory factory)
        {
            bindingFactory = factory;
            // SetBinding must run before FromXml, which needs the factory; the empty script keeps
            // Script non-null for ToXml and GetInfotext when the XML has no text.
            Script = bindingFactory.createActionFromScript("");
        }

        protected override void Start()
        {
            IDataBinding dataBinding = StateChartPool.GetDefaultDataModel();
            dataBinding.ExecuteAction(Script, null);
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            // Only the first text child is read, and an element without one keeps the current
            // script.
            XmlText text = node.SelectSingleNode("text()") as XmlText;
            if (text != null)
                Script = bindingFactory.createActionFromScript(text.Value);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            XmlText text = node.OwnerDocument.CreateTextNode(Script.ExportToString());
            node.AppendChild(text);
        }

        public override string GetInfotext()
        {
            return Script.ExportToString();
        }
    }
}
