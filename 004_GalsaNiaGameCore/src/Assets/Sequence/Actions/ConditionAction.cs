using System;
using System.Xml;
using GalsaNia.StateChart.Engine;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// This action evaluate the condition, and continue the execution with specific blocks of actions, defined by Condition.Blocks.
    /// </summary>
    [ActionType("ConditionAction"), ActionCategory("Logic")]
    public class ConditionAction : BranchedAction,IScriptableAction
    {
        public override string Type
        {
            get { return "ConditionAction"; }
        }

        /// <summary>
        /// The Condition that decide how many blocks of action will be executed.
        /// </summary>
        private ICondition condition;
        public ICondition Condition
        {
            get { return condition; }
            set { condition = value; }
        }
        /// <summary>
        /// The amount of blocks this ConditionAction will block.
        /// </summary>
        private int blocks;
        public int Blocks
        {
            get { return blocks; }
            set { blocks = value; }
        }
        /// <summary>
        /// The commented text of ConditionAction, only editor use it.
        /// </summary>
        private string comment;
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public ConditionAction()
            : base()
        {
            blocks = 1;
        }

        public void SetBinding(IDataBindingFactory factory)
        {
            this.factory = factory;
            // Creating an empty condition here means FromXml needs SetBinding called first, since
            // it uses the factory.
            condition = factory.createCondition("");
        }
        IDataBindingFactory factory;

        protected override void Start()
        {
            IDataBinding dataBinding = StateChartPool.GetDefaultDataModel();

            // Evaluated against the default data model, so the branch depends on global state when
            // the action starts.
            Result = dataBinding.EvaluateCondition(condition, null);
        }

        public override void FromXml(System.Xml.XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["condition"] != null)
                condition = factory.createCondition(node.Attributes["condition"].Value );
            if (node.Attributes["blocks"] != null)
                blocks = int.Parse(node.Attributes["blocks"].Value);
            // Any inner text is kept as the editor comment.
            if (!string.IsNullOrEmpty(node.InnerText))
                comment = node.InnerText;
        }

        public override void ToXml(System.Xml.XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("condition", condition.ExportToString());
            // The default of one block is left out of the XML, and reading a missing attribute
            // keeps the constructor's 1.
            if (blocks > 1)
                node.SetAttribute("blocks", blocks.ToString());
            if (!string.IsNullOrEmpty(comment))
                node.InnerText = comment;
        }

        public override string GetInfotext()
        {
            return "Execute the next Block only if " + condition;
        }
    }
}
