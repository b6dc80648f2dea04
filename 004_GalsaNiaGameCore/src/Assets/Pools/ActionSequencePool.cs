/*
 * Loads action sequences from XML asset nodes and writes them back, and also creates new sequences
 * and deletes existing ones; metadata is handled by an optional separate factory. On load, the id,
 * status and owner attributes are read first, then the conditioned pre- and post-sequence
 * references. Next come the action elements, ordered by an optional kapestructure id list, and
 * last the triggers and start action of a kagestructure element. While a sequence is still
 * Unedited, its loaded triggers are replaced by a chain built from the ordered actions. Owner
 * lookup walks a sequence's path upwards through the item, character, scene, task and topic pools
 * held by PoolManager.
 */
using System;
using System.Collections.Generic;
using GalsaNia.Game.Core.Assets.Sequence;
using System.Xml;
using GalsaNia.StateChart.Engine;
using System.IO;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using System.Xml.Serialization;

namespace GalsaNia.Game.Core.Assets.Pools
{
    public class ActionSequencePool : GenericAssetPool<ActionSequence>
    {
        /// <summary>
        /// Builds each action from its action element when loading and writes it back when saving.
        /// </summary>
        BaseActionFactory actionFactory;
        /// <summary>
        /// Turns the condition strings of pre- and post-sequence references into condition objects,
        /// and is handed to every ConditionedActionSequence created here.
        /// </summary>
        IDataBindingFactory bindingFactory;
        /// <summary>
        /// Optional; when null, metadata is neither loaded, saved, created nor deleted.
        /// </summary>
        IActionSequenceMetaFactory metaFactory;

        public BaseActionFactory ActionFactory
        {
            get { return actionFactory; }
        }

        public ActionSequencePool(string name, BaseActionFactory actionFactory, IDataBindingFactory bindingFactory, IActionSequenceMetaFactory metaFactory = null)
            : base(name)
        {
            this.actionFactory = actionFactory;
            this.bindingFactory = bindingFactory;
            this.metaFactory = metaFactory;
        }

        /// <summary>
        /// Hook for subclasses to supply a derived sequence type; only AssetFromXml calls it, while
        /// BuildNewAsset constructs an ActionSequence directly.
        /// </summary>
        protected virtual ActionSequence InstaniateActionSequence()
        {
            return new ActionSequence();
        }

        /// <summary>
        /// Any exception raised while parsing is wrapped in one that names the sequence id, and the
        /// original is kept as the inner exception.
        /// </summary>
        protected override Asset AssetFromXml(XmlNode assetnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            // Stays empty when the node has no id attribute, and is then passed to LoadMeta and
            // used in error messages as it is.
            string id = "";

            if (assetnode.Attributes["id"] != null)
                id = assetnode.Attributes["id"].Value;

            ActionSequence sequence = InstaniateActionSequence();

            try
            {
                // and parse Metadata
                if (metaFactory != null)
                    sequence.Meta = metaFactory.LoadMeta(loader, id);

                // Enum.Parse throws on a name that is not an ActionSequenceStatus member, and the
                // catch below wraps that; a missing attribute means Unedited, which later leads to
                // CreateTriggerStructure.
                if (assetnode.Attributes["status"] != null)
                    sequence.Status = (ActionSequenceStatus)Enum.Parse(typeof(ActionSequenceStatus), assetnode.Attributes["status"].Value);
                else
                    sequence.Status = ActionSequenceStatus.Unedited;

                // The owner's pool is found from its asset id through PoolManager, and the
                // reference carries both that pool and the id.
                if (assetnode.Attributes["owner"] != null)
                {
                    string ownerId = assetnode.Attributes["owner"].Value;
                    Pools.BaseAssetPool aPool = PoolManager.Instance.GetPoolByAssetId(ownerId);
                    Assets.AssetRef aRef = new AssetRef(aPool);

                    aRef.AssetId = ownerId;
                    sequence.Owner = aRef;
                }

                // Elements without a ref attribute are skipped; the reference points into the
                // ActionSequencePool registered with PoolManager, and a condition is only set when
                // the condition attribute is present.
                foreach (XmlNode preNode in assetnode.SelectNodes("preSequence"))
                {
                    if (preNode.Attributes["ref"] == null)
                        continue;

                    ConditionedActionSequence cseq = new ConditionedActionSequence(bindingFactory);
                    cseq.Sequence = new AssetRef(PoolManager.Instance.GetPool<ActionSequencePool>());
                    cseq.Sequence.AssetId = preNode.Attributes["ref"].Value;

                    if (preNode.Attributes["condition"] != null)
                    {
                        cseq.Condition = bindingFactory.createCondition(preNode.Attributes["condition"].Value);
                    }

                    sequence.PreSequences.Add(cseq);
                }

                // load additional sequences
                foreach (XmlNode preNode in assetnode.SelectNodes("postSequence"))
                {
                    // Handled the same way as preSequence elements, but the results go to
                    // PostSequences.
                    if (preNode.Attributes["ref"] == null)
                        continue;

                    ConditionedActionSequence cseq = new ConditionedActionSequence(bindingFactory);
                    cseq.Sequence = new AssetRef(PoolManager.Instance.GetPool<ActionSequencePool>());
                    cseq.Sequence.AssetId = preNode.Attributes["ref"].Value;

                    if (preNode.Attributes["condition"] != null)
                    {
                        cseq.Condition = bindingFactory.createCondition(preNode.Attributes["condition"].Value);
                    }

                    sequence.PostSequences.Add(cseq);
                }

                bool hasKapeStructure = false;
                List<string> slist = new List<string>();

                // load the kape structure
                // this will result in an additional value in the sequence, a list of actions in exact the order displayed in kape
                // we need this, to load the additional structure elements which are known from kage
                XmlNode structureNode = assetnode.SelectSingleNode("kapestructure");
                // The ids are collected in document order; action entries without an id are
                // ignored here.
                if (structureNode != null)
                {
                    hasKapeStructure = true;
                    XmlNodeList structureNodes = structureNode.SelectNodes("action");

                    foreach (XmlNode n in structureNodes)
                    {
                        if (n.Attributes["id"] != null)
                            slist.Add(n.Attributes["id"].Value);
                    }
                }

                // load the action structure
                // if a structure has been loaded, we will take this as the right order, other else we will insert the new found elements as we load them (needed for compatibility)
                {
                    // Only direct child elements named action that carry an id are read; a null
                    // from the factory aborts the whole load with a message naming the action's
                    // type and id.
                    foreach (XmlNode actionNode in assetnode.ChildNodes)
                    {
                        if (actionNode is XmlElement)
                        {
                            if (actionNode.Name == "action")
                            {
                                if (actionNode.Attributes["id"] != null)
                                {
                                    SeqAction action = actionFactory.FromXml(actionNode as XmlElement);

                                    if (action != null)
                                    {
                                        // Actions listed in the structure (all, without one) go
                                        // into the ordered list, others are kept as additional actions.
                                        if (!hasKapeStructure || slist.Contains(actionNode.Attributes["id"].Value))
                                            sequence.Add(action);
                                        else
                                            sequence.AddAdditionalAction(action);
                                    }
                                    else
                                        throw new Exception("The Action '" + actionNode.Attributes["type"].Value + "' (" + actionNode.Attributes["id"].Value + ") in Sequence '" + id + "' is not supported by kAPE. Do you want to remove it?");
                                }
                            }
                        }
                    }

                    // Reorders the collected actions to match the id order from kapestructure,
                    // since the document order of the action elements may differ.
                    if (hasKapeStructure) sequence.SortByStructure(slist);
                }

                // parse the kage structure
                sequence.HasKageStructure = assetnode.SelectSingleNode("kagestructure") != null;

                // A missing kagestructure element is created and appended to the input node, so
                // loading changes the caller's XML document.
                XmlNode btreeNode = assetnode.SelectSingleNode("kagestructure");
                if (btreeNode == null)
                {
                    btreeNode = assetnode.OwnerDocument.CreateElement("kagestructure");
                    assetnode.AppendChild(btreeNode);
                }

                sequence.HasKageStructure = true;

                // A trigger element is only parsed when it has exactly one input and at least one
                // output child, and it is only kept when IsValid accepts it; others are dropped
                // without an error.
                foreach (XmlElement triggerNode in btreeNode.SelectNodes("trigger"))
                {
                    if (triggerNode.SelectNodes("input").Count == 1 && triggerNode.SelectNodes("output").Count > 0)
                    {
                        KapeTrigger t = new KapeTrigger(sequence);
                        t.FromXml(triggerNode);

                        if (t.IsValid())
                            sequence.AddTrigger(t);
                    }
                }

                if (btreeNode.Attributes["start"] != null)
                    sequence.SetStartAction(btreeNode.Attributes["start"].Value);

                // For an Unedited sequence, CreateTriggerStructure clears the triggers just loaded
                // and, when there are actions, resets the start action, so a stored kagestructure
                // only takes effect once the status changes.
                if (sequence.Status == ActionSequenceStatus.Unedited)
                    CreateTriggerStructure(sequence);
            }
            catch (KapeStructureException e)
            {
                throw new Exception("An Exception occured during loading the asset '" + id + "'.", e);
            }
            catch (Exception e)
            {
                throw new Exception("An Exception occured during loading the asset '" + id + "'.", e);
            }

            return sequence;
        }

        /// <summary>
        /// Writes the attributes, then the preSequence and postSequence elements, then
        /// kapestructure and kagestructure, and appends the action elements last; AssetFromXml
        /// finds elements by name, so it does not rely on this order.
        /// </summary>
        protected override void AssetToXml(XmlElement node, AbstractAssetLoader loader, Asset a)
        {
            ActionSequence sequence = a as ActionSequence;
            List<string> ignoreForCreation = new List<string>();

            // Metadata is saved through the loader, separately from this node, and only when both
            // the factory and the sequence's Meta exist.
            if (metaFactory != null && sequence.Meta != null)
                metaFactory.SaveMeta(loader, sequence.Meta);

            node.SetAttribute("status", sequence.Status.ToString());

            // The id "none" marks a sequence without an owner; no owner attribute is written then,
            // so no Owner is assigned on reload.
            if (sequence.Owner.AssetId != "none")
            {
                node.SetAttribute("owner", sequence.Owner.AssetId);
            }

            foreach (ConditionedActionSequence csq in sequence.PreSequences)
            {
                XmlElement subSeqNode = node.OwnerDocument.CreateElement("preSequence");
                subSeqNode.SetAttribute("ref", csq.Sequence.AssetId);

                // An empty export string is dropped, so such a condition reads back without a
                // condition attribute.
                if (csq.Condition != null)
                {
                    string _sc = csq.Condition.ExportToString();
                    if (!string.IsNullOrEmpty(_sc)) subSeqNode.SetAttribute("condition", _sc);
                }

                node.AppendChild(subSeqNode);
            }

            foreach (ConditionedActionSequence csq in sequence.PostSequences)
            {
                XmlElement subSeqNode = node.OwnerDocument.CreateElement("postSequence");
                subSeqNode.SetAttribute("ref", csq.Sequence.AssetId);

                if (csq.Condition != null)
                {
                    string _sc = csq.Condition.ExportToString();
                    if (!string.IsNullOrEmpty(_sc)) subSeqNode.SetAttribute("condition", _sc);
                }

                node.AppendChild(subSeqNode);
            }

            SeqAction[] actions = sequence.GetActions();

            // Actions without an id get a free one first, because AssetFromXml ignores action
            // elements that lack an id and kapestructure entries refer to actions by id.
            foreach (SeqAction a2 in actions)
                if (string.IsNullOrEmpty(a2.Id))
                    a2.Id = sequence.GetFreeActionId();

            List<XmlNode> actionNodes = new List<XmlNode>();

            XmlElement actionStructure = node.OwnerDocument.CreateElement("kapestructure");
            node.AppendChild(actionStructure);

            foreach (SeqAction action in actions)
            {
                SeqAction actionX = action;
                XmlElement actionNode = node.OwnerDocument.CreateElement("action");

                actionFactory.ToXml(actionX, actionNode);
                actionNodes.Add(actionNode);
            }

            // Records the ids of GetKapeStructureActions in order; AssetFromXml treats the actions
            // listed here as the ordered list and all others as additional actions.
            foreach (SeqAction action in sequence.GetKapeStructureActions())
            {
                SeqAction actionX = action;

                XmlElement n = node.OwnerDocument.CreateElement("action");

                n.SetAttribute("id", actionX.Id);
                actionStructure.AppendChild(n);
            }
            
            // The start attribute is only written when a start action id is set.
            XmlElement btreeNode = node.OwnerDocument.CreateElement("kagestructure");
            if (!string.IsNullOrEmpty(sequence.GetStartActionId()))
                btreeNode.SetAttribute("start", sequence.GetStartActionId());

            node.AppendChild(btreeNode);

            foreach (KapeTrigger t in sequence.GetTrigger())
            {
                t.ToXml(btreeNode);
            }

            // The action elements built above are appended after both structure elements.
            foreach (XmlNode n in actionNodes)
            {
                node.AppendChild(n);
            }
        }

        public override Asset CreateNew()
        {
            return BuildNewAsset("Actionsequence");
        }

        /// <summary>
        /// Takes its id from GetValidId on the suggested name and its path from the pool's
        /// Filter.PathFilter, and registers the sequence with AddAsset before returning it.
        /// </summary>
        protected override Asset BuildNewAsset(string suggestedName)
        {
            ActionSequence sequence = new ActionSequence();

            sequence.Id = GetValidId(suggestedName);
            sequence.Displayname = suggestedName;
            sequence.Path = Filter.PathFilter;

            if (metaFactory != null)
                sequence.Meta = metaFactory.CreateMeta(sequence.Id);

            AddAsset(sequence);
            return sequence;
        }

        /// <summary>
        /// Metadata is deleted through the global loader for global sequences and through the base
        /// loader otherwise, before the base pool deletes the asset's own files.
        /// </summary>
        public override void DeleteAssetFiles(Asset a, AbstractAssetLoader baseLoader, AbstractAssetLoader globalLoader)
        {
            ActionSequence actionsequence = a as ActionSequence;

            if (actionsequence.Meta != null && metaFactory != null)
                metaFactory.DeleteMeta(actionsequence.Global ? globalLoader : baseLoader, actionsequence.Id);

            base.DeleteAssetFiles(a, baseLoader, globalLoader);
        }

        /// <summary>
        /// Replaces all triggers with a chain over the kape-ordered actions: the first action
        /// becomes the start, a plain action gets an OnDone trigger to the next, and a
        /// ConditionAction gets OnSuccess to the next plus OnFailed to the action Blocks places
        /// further on. With A, C (Blocks 2), B, D, E this gives A→C OnDone, C→B OnSuccess, C→E
        /// OnFailed, then B→D and D→E OnDone. The last action never gets an outgoing trigger, and
        /// an empty list leaves the sequence without triggers.
        /// </summary>
        public void CreateTriggerStructure(ActionSequence sequence)
        {
            sequence.ClearTriggers();

            SeqAction[] names = sequence.GetKapeStructureActions();

            if (names.Length > 0)
            {
                sequence.SetStartAction(names[0].Id);

                for (int i = 0; i + 1 < names.Length; i++)
                {
                    SeqAction current = names[i];

                    if (!(current is ConditionAction))
                    {
                        KapeTrigger t = new KapeTrigger(sequence);

                        t.SetInput(current.Id);
                        t.AddOutput(names[i + 1].Id);
                        t.SetType(TriggerType.OnDone);

                        sequence.AddTrigger(t);
                    }
                    else
                    {
                        ConditionAction current2 = names[i] as ConditionAction;

                        KapeTrigger t = new KapeTrigger(sequence);

                        t.SetInput(current.Id);
                        t.AddOutput(names[i + 1].Id);
                        t.SetType(TriggerType.OnSuccess);

                        sequence.AddTrigger(t);

                        // The OnFailed trigger is skipped when its target lies past the end; with
                        // C at index 1, Blocks 2 and five actions, 1+1+2 = 4 is still in range.
                        if (i + 1 + current2.Blocks < names.Length)
                        {
                            KapeTrigger t2 = new KapeTrigger(sequence);

                            t2.SetInput(current.Id);
                            t2.AddOutput(names[i + 1 + current2.Blocks].Id);
                            t2.SetType(TriggerType.OnFailed);

                            sequence.AddTrigger(t2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only sequences whose owner reference does not yet resolve to an asset are searched
        /// again.
        /// </summary>
        public void SetSequenceOwners()
        {
            foreach (ActionSequence a in allAssets.Values)
            {
                if (a.Owner.ReferencedAsset == null)
                    SetSequenceOwner(a);
            }
        }

        /// <summary>
        /// Searches from the sequence's own path upwards, trying the pools at each level in the
        /// order item, character, scene, task, topic; the first asset found becomes the owner. If
        /// no level yields an asset, the owner is left unchanged.
        /// </summary>
        public void SetSequenceOwner(ActionSequence seq)
        {
            string path = seq.Path;

            // search every path for an asset
            while (path.Length > 0)
            {
                Asset a;

                foreach (Asset b in PoolManager.Instance.GetPool<ItemPool>().GetAssetsAtPath(path))
                {
                    a = b;
                    seq.Owner.ReferencedAsset = a;
                    return;
                }

                foreach (Asset c in PoolManager.Instance.GetPool<CharacterPool>().GetAssetsAtPath(path))
                {
                    a = c;
                    seq.Owner.ReferencedAsset = a;

                    return;
                }

                foreach (Asset d in PoolManager.Instance.GetPool<ScenePool>().GetAssetsAtPath(path))
                {
                    a = d;
                    seq.Owner.ReferencedAsset = a;

                    return;
                }


                foreach (Asset d in PoolManager.Instance.GetPool<TaskPool>().GetAssetsAtPath(path))
                {
                    a = d;
                    seq.Owner.ReferencedAsset = a;

                    return;
                }


                foreach (Topic d in PoolManager.Instance.GetPool<TopicPool>().GetAssetsAtPath(path))
                {
                    Topic t = d;
                    seq.Owner.ReferencedAsset = t;

                    return;
                }

                // Drops the last path segment, so "A\B\C" is searched first, then "A\B", then "A".
                path = MoveBack(path);
            }
        }

        /// <summary>
        /// A path without a backslash becomes empty, which ends the search.
        /// </summary>
        private String MoveBack(String path)
        {
            // For "A\B\C" the last backslash is at index 3, so everything from index 3 on is
            // removed, giving "A\B"; a path whose only backslash is its first character also
            // becomes empty.
            int i = Math.Max(path.LastIndexOf('\\'), 0);
            return path.Remove(i, path.Length - i);
        }
    }
}
