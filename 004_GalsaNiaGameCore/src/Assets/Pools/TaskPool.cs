/*
 * Loads, saves and creates task assets, which carry only a logic. Loading sets the id from the
 * element and hands the whole element to the task's FromXml, and saving is left entirely to the
 * task's ToXml. A new task gets a free id derived from the suggested name and the pool's current
 * path filter. Its logic is bound to it after it joins the pool.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Pool of tasks: assets that consist of a logic only.
    /// </summary>
    public class TaskPool : GenericAssetPool<Task>
    {
        public TaskPool(string name)
            : base(name)
        {
        }

        public override bool HasLogic
        {
            get { return true; }
        }

        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            Task task = new Task();

            if (assetnode.Attributes["id"] != null)
                task.Id = assetnode.Attributes["id"].Value;

            task.FromXml(assetnode, loader, importAsGlobal);

            return task;
        }

        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            (a as Task).ToXml(node);
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("task");
        }

        protected override Asset BuildNewAsset(string suggestedName)
        {
            Task task = new Task();

            task.Id = GetValidId(suggestedName);
            task.Displayname = suggestedName;
            task.Path = Filter.PathFilter;

            AddAsset(task);

            task.Logic.ControlledAsset = task;

            return task;
        }
    }
}
