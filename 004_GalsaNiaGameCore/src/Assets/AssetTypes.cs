using System.Xml;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.StateChart.Engine;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Edit status of an action sequence, stored in its "status" attribute. Unedited sequences
    /// get their triggers built from the order of their actions.
    /// </summary>
    public enum ActionSequenceStatus
    {
        Unedited,
        Edited
    }

    /// <summary>
    /// Datatype of an asset logic property
    /// </summary>
    public enum AssetPropertyDatatype
    {
        String,
        Boolean,
        Number
    }

    /// <summary>
    /// Raised by an asset logic when a property changes; key and value are null when all
    /// properties changed at once.
    /// </summary>
    public delegate void AssetPropertyChangedEventHandler(object sender, string key, object value);

    /// <summary>
    /// Prepares an asset for play (e.g. binds its scripts) before the assets are started
    /// </summary>
    public interface IAssetPreparator
    {
        void PrepareAsset(Asset asset);
    }

    /// <summary>
    /// A link from a sequence to another one played before or after it, optionally only when a
    /// condition holds. The condition starts empty, so it always exports to a string.
    /// </summary>
    public class ConditionedActionSequence
    {
        private AssetRef sequence;
        private ICondition condition;

        public ConditionedActionSequence(IDataBindingFactory bindingFactory)
        {
            sequence = new AssetRef();
            if (bindingFactory != null)
                condition = bindingFactory.createCondition("");
        }

        public AssetRef Sequence
        {
            get { return sequence; }
            set { sequence = value; }
        }

        public ICondition Condition
        {
            get { return condition; }
            set { condition = value; }
        }
    }
}
