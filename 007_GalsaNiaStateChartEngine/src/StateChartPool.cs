namespace GalsaNia.StateChart.Engine
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Collections.Generic;
    using System.Threading;// used for monitors ( define critical sections )

    /// <summary>
    /// StateChartPool is a pool of state chart templates; some of the templates may have 
    /// assigned instances, which can be used for instance based active state hierarchy tracking 
    /// for simple event queries. When a statechart has an instance, event query functions are 
    /// available that relate to the instance based rather than the template based active state hierarchy. 
    /// When no instance is available, instance based statechart functions are not available, for example
    /// SendEvent, StartWithHistory and GetHistory(. Also when no instance is available, 
    /// GetCurrentActiveExecutionContext is not possible. However, statecharts which do
    /// not have instances can (and should) still generate GetCurrentActiveExecutionContext. 
    /// 
    /// An instance is a fragment of a statechart. An instance (for children or orthogonal states) can be started in its parent. 
    /// Performing StartInstance starts an instance from scratch; history information can be passed to StartInstance
    /// so that the new instance will start from a saved point. 
    /// Instances of statecharts need to be shared somewhere so that other threads can for example send events to 
    /// the instance, for example the action handler, statechart controller, and any thread which is executing
    /// another instance  (for example statecompetion and concurrent termination events.) For this 
    /// reason the StateChartPool class is provided which contains all statchart templates and instances. It is a 
    /// singleton, and has a critical section which controls access to the template / instances. 
    /// StateChartPool contains functions to create templates from SCXML as well as convert 
    /// templates back to SCXML.
    /// 
    /// A state chart template can be executed with several instance ids at once, each one having its
    /// own variable context to avoid conflicts with name/value pairs. For IDataBinding this is achived with 
    /// having one IDataBinding instance per instance through an instance of IDataBindingFactory. 
    /// 
    /// Some of the functions of the StateChartPool are not intended to be used directly by the user. Instead, 
    /// access to the pool should be performed through eg. StateChartActionHandler, or the IStateChartController, 
    /// StateChartScxmlController, or StateChartDebugger. The only functions which need to be used by the user 
    /// are Create, from file or a node, and CreateEmpty, (and functions to save the state chart), and ContainsInstance. 
    /// Also, an exception of a user directly using the pool is when using autonomous StateCharts, 
    /// in which case the pool needs to be used to start the statechart up (see 'StartInstance'). 
    /// In this case Update needs to be called manually for the instance at every tick. Consider using 
    /// StateChartController, it keeps autonomous stateharts active.
    /// </summary>
    public class StateChartPool
    {
        private static Dictionary<InstanceId, StateChartInterpreter> statechartinstances = new Dictionary<InstanceId, StateChartInterpreter>();
        private static IDataBinding defaultDataModel = null;
        private static IDataBindingFactory dataBindingFactory;
        /// <summary>
        /// Set the data model object to be used to create data model instances for new
        /// statechart templates. <seealso cref="CreateStateChartFromFile"/>
        /// </summary>
        /// <param name="dm"></param>
        public static void SetDefaultDataModel(IDataBinding dm)
        {
            StateChartPool.defaultDataModel = dm;
        }
        /// <summary>
        /// Get the data model object used in the state charts.
        /// </summary>
        /// <returns></returns>
        public static IDataBinding GetDefaultDataModel()
        {
            return StateChartPool.defaultDataModel;
        }
        /// <summary>
        /// If the statechart is using IDataBinding, then this factory is used
        /// to create IDataBinding instances from the newly created interpreter.
        /// </summary>
        public static IDataBindingFactory DataBindingFactory
        {
            get { return StateChartPool.dataBindingFactory; }
            set { StateChartPool.dataBindingFactory = value; }
        }
        /// <summary>
        /// Create a state chart from a file. Note that datamodel should be set up for this to work,
        /// in particular if datamodel is ECMAscript based, set the default datamodel to
        /// be an instance of ECMAScriptDataBinding. <seealso cref="SetDefaultDataModel"/>.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static StateChartTemplate CreateStateChartFromFile(string filename)
        {
            StateChartTemplate sc = new StateChartTemplate();
            sc.Filename = filename;
            // Constructing the interpreter is kept for its side effect: it links itself to sc,
            // which AddState and AddTransition then read through sc.Interpreter, so the template
            // would have no interpreter without it.
            StateChartInterpreter sm = new StateChartInterpreter(StateChartPool.defaultDataModel, sc); // makes sure to set .StateChart of sc, to create a coupling between sc and sm		   
            IStateChartImporter importer = null;
            // The importer is chosen by extension alone, in any letter case.
            if (filename.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                importer = new SCXMLImporter();
            else if (filename.EndsWith(".xmi", StringComparison.OrdinalIgnoreCase))
                importer = new XMIImporter();
            // Any extension other than ".xml" or ".xmi" leaves importer null, and this call then
            // throws a NullReferenceException.
            importer.ImportStateChart(filename, sc, DataBindingFactory);
            return sc;
        }
        /// <summary>
        /// Create a state chart from an xml string.
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static StateChartTemplate CreateStateChartFromString(string id, string xml)
        {
            StateChartTemplate sc = new StateChartTemplate();
            StateChartInterpreter sm = new StateChartInterpreter(StateChartPool.defaultDataModel, sc); // makes sure to set .StateChart of sc, to create a coupling between sc and sm
            SCXMLImporter importer = new SCXMLImporter();
            importer.ImportStateChartFromString(id, xml, sc, DataBindingFactory);
            return sc;
        }
        /// <summary>
        /// Create a state chart from an xmldoc.
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static StateChartTemplate CreateStateChartFromDoc(string id, XmlDocument doc, string projectPath = null)
        {
            StateChartTemplate sc = new StateChartTemplate();
            // Filename is set only when a project path is given, for example "proj" and id "door"
            // give "proj/statecharts/door.xml"; otherwise it stays null.
            if (!string.IsNullOrEmpty(projectPath))
            {
                string filename = System.IO.Path.Combine(projectPath, "statecharts");
                filename = System.IO.Path.Combine(filename, id + ".xml");
                sc.Filename = filename;
            }
            // As in CreateStateChartFromFile, this constructor call exists to couple the
            // interpreter with sc before importing.
            StateChartInterpreter sm = new StateChartInterpreter(StateChartPool.defaultDataModel, sc); // makes sure to set .StateChart of sc, to create a coupling between sc and sm		   
            SCXMLImporter importer = new SCXMLImporter();
            importer.ImportStateChartFromDoc(id, doc, sc, DataBindingFactory);
            return sc;
        }
        /// <summary>
        /// called by editor project system to recreate a collection of statecharts from 
        /// a document object.
        /// </summary>
        /// <param name="doc"></param>
        public static void CreatePoolFromDoc(XmlDocument doc)
        {
            // A null document is ignored; an empty document or one with no "statecharts/scxml"
            // elements adds nothing.
            if (doc == null) return;
            foreach (XmlElement node in doc.SelectNodes("statecharts/scxml"))
            {
                string id = node.GetAttribute("id");
                // Every scxml element becomes its own instance keyed by its id attribute; a
                // missing attribute gives an empty id, and a repeated id makes AddInstance throw
                // part way through, leaving earlier entries in the pool.
                InstanceId sid = new DataInstanceId<string>(id);
                StateChartTemplate sc = new StateChartTemplate();
                StateChartInterpreter sm = new StateChartInterpreter(StateChartPool.defaultDataModel, sc); // makes sure to set .StateChart of sc, to create a coupling between sc and sm		   
                SCXMLImporter importer = new SCXMLImporter();
                importer.ImportStateChartFromNode(id, node, sc, DataBindingFactory);
                // Each template is registered with its own interpreter, so each loaded chart is
                // also a runnable instance.
                AddInstance(sid, sc);
            }
        }
        /// <summary>
        /// Save a state chart to its filename. Use this function if the Filename 
        /// field has been set, otherwise its better to use the other SaveStateChart function below.
        /// </summary>
        /// <param name="sc"></param>
        public static void SaveStateChartToFile(StateChartTemplate sc)
        {
            SCXMLImporter importer = new SCXMLImporter();
            // Uses whatever sc.Filename holds; a template built from a string, or from a doc
            // without a project path, has no filename here.
            importer.ExportStateChart(sc.Filename, sc, DataBindingFactory);
        }

        /// <summary>
        /// Save a state chart to an xml file, with the given filename.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="sc"></param>
        public static void SaveStateChartToFile(string filename, StateChartTemplate sc)
        {
            // The template remembers the new filename, so a later call to the one-argument
            // overload writes to the same place.
            sc.Filename = filename;
            SCXMLImporter importer = new SCXMLImporter();
            importer.ExportStateChart(filename, sc, DataBindingFactory);
        }

        /// <summary>
        /// return the xml document for the statechart
        /// </summary>
        /// <param name="sc"></param>
        /// <returns></returns>
        public static XmlDocument SaveStatechartToDoc(StateChartTemplate sc)
        {
            XmlDocument doc;
            SCXMLImporter importer = new SCXMLImporter();
            importer.ExportStataChartToXml(out doc, sc, DataBindingFactory);
            return doc;
        }

        /// <summary>
        /// save pool content to xml document
        /// </summary>
        /// <returns></returns>
        public static XmlDocument PoolToDoc()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("statecharts");
            doc.AppendChild(root);
            SCXMLImporter importer = new SCXMLImporter();
            lock (statechartinstances)
            {
                foreach (KeyValuePair<InstanceId, StateChartInterpreter> kvp in statechartinstances)
                {
                    XmlElement node = doc.CreateElement("scxml");
                    // The id attribute comes from the key's ToString, which CreatePoolFromDoc reads
                    // back as a string id, so a round trip only keeps the key if that text reproduces
                    // it.
                    node.SetAttribute("id", kvp.Key.ToString());
                    // A template shared by several instances is written once per instance.
                    importer.StateChartToXml(node, kvp.Value.StateChartTemplate);
                    root.AppendChild(node);
                }
            }
            return doc;
        }

        /// <summary>
        /// Create an empty state chart, with state chart instance being set and one can use
        /// the usual functions such as AddState, AddTransition, RemoveState etc on it.
        /// </summary>
        /// <returns></returns>
        public static StateChartTemplate CreateEmpty()
        {
            StateChartTemplate sc = new StateChartTemplate();
            // The interpreter is built to attach itself to sc, which lets AddState and
            // AddTransition give new elements a non-null StateChart.
            StateChartInterpreter sm = new StateChartInterpreter(StateChartPool.defaultDataModel, sc); // makes sure to set .StateChart of sc, to create a coupling between sc and sm		   
            return sc;
        }

        /// <summary>
        /// return the number of state chart instances
        /// </summary>
        /// <returns></returns>
        public static int GetNumInstances()
        {
            // Read without the lock, so the count may already be out of date when it is used.
            return statechartinstances.Count;
        }        

        // StartInstances and ExitInstances are generated by the state chart actn handler on <raise> and <exit> actions. They add and remove states from and to the 
        // executing set (executingstates), and there the StateChartEngine can know how many transitions are active, necessary for fullfilling 'preempt all transitions'.
        // start instance

        /// <summary>
        /// Start a given instance; should not be used by the user, but instead through StateChartActionHandler for example.
        /// </summary>
        /// <param name="instancename"></param>
        public static void StartInstance(InstanceId instancename)
        {
            // All pool access below is serialized on the dictionary itself; the interpreter call
            // runs while the lock is held, so a long start blocks every other pool call.
            lock (statechartinstances)
            {
                // The indexer throws KeyNotFoundException for an instance that was never added;
                // there is no silent no-op.
                statechartinstances[instancename].StartInstance(instancename);
            }
        }

        /// <summary>
        /// Start an instance of the statechart using the given targets and histories; should not 
        /// be used by the user, but instead through StateChartActionHandler.
        /// </summary>
        /// <param name="instancename"></param>
        /// <param name="targetIds"></param>
        /// <param name="histories"></param>
        public static void StartInstance(InstanceId instancename, List<string> targetIds, Dictionary<string, List<string>> histories)
        {
            lock (statechartinstances)
            {
                // Same lock and missing-key behaviour as the plain StartInstance; targets are
                // given as state ids here.
                statechartinstances[instancename].StartInstance(instancename, targetIds, histories);
            }
        }

        /// <summary>
        /// Start an instance of the statechart using the given targets list; should not 
        /// be used by the user, but instead through StateChartActionHandler.
        /// </summary>
        /// <param name="instancename"></param>
        /// <param name="targets"></param>
        /// <param name="histories"></param>
        public static void StartInstance(InstanceId instancename, List<BasicState> targets, Dictionary<string, List<string>> histories)
        {
            lock (statechartinstances)
            {
                // Overload taking the target states themselves rather than their ids.
                statechartinstances[instancename].StartInstance(instancename, targets, histories);
            }
        }

        // stop instance

        /// <summary>
        /// Stop a given instance; should not be used by the user, but instead through StateChartActionHandler where
        /// necessary.
        /// </summary>
        /// <param name="instancename"></param>
        public static void Stop(InstanceId instancename)
        {
            lock (statechartinstances)
            {
                // Throws KeyNotFoundException for an unknown instance, and does not remove it from
                // the pool; RemoveInstance does that.
                statechartinstances[instancename].Stop();
            }
        }

        // management

        /// <summary>
        /// Add a mapping from an instance to the StateChartTemplate, such that further calls 
        /// to SendEvent etc are possible.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="sc"></param>
        public static void AddInstance(InstanceId instance, StateChartTemplate sc)
        {
            lock (statechartinstances)
            {
                // Dictionary.Add throws on a duplicate instance id, so one id can be mapped only
                // once until it is removed.
                statechartinstances.Add(instance, sc.Interpreter);
            }
        }
        /// <summary>
        /// remove a mapping for the instance from the pool.
        /// </summary>
        /// <param name="instance"></param>
        public static void RemoveInstance(InstanceId instance)
        {
            // Null is ignored because Dictionary lookups throw on a null key; removing an unknown
            // id is also a no-op.
            if (instance == null) return;
            lock (statechartinstances)
            {
                if (statechartinstances.ContainsKey(instance))
                {
                    statechartinstances.Remove(instance);
                }
            }
        }

        /// <summary>
        /// get a list of instances that are contained in this pool
        /// </summary>
        /// <returns></returns>
        public static InstanceId[] GetInstances()
        {
            lock (statechartinstances)
            {
                InstanceId[] l = new InstanceId[statechartinstances.Keys.Count];
                // The keys are copied while locked so callers get a snapshot that stays valid when
                // the pool changes later.
                statechartinstances.Keys.CopyTo(l, 0);
                return l;
            }
        }

        /// <summary>
        /// For a given instance in the pool, get its associated template
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static StateChartTemplate GetTemplateByInstanceId(InstanceId instance)
        {
            lock (statechartinstances)
            {
                // Unlike SendEvent and IsInState, an unknown id returns null here instead of
                // throwing.
                if (statechartinstances.ContainsKey(instance))
                    return statechartinstances[instance].StateChartTemplate;
                return null;
            }
        }
        /// <summary>
        /// Send an event based on its string with some event data, to the instance given; you are 
        /// not allowed to send events to the instances if you don t have one, use thes funcitons 
        /// after CreateFromFile or CreateFromString for example. Also can use AddInstance to 
        /// associate a statechart with an instance.
        /// </summary>
        /// <param name="eventstring"></param>
        /// <param name="_eventdata"></param>
        /// <param name="instance"></param>
        public static void SendEvent(string eventstring, object _eventdata, InstanceId instance)
        {
            lock (statechartinstances)
            {
                // The event is handled while the pool lock is held; an interpreter call that
                // reaches back into the pool from another thread waiting on this lock would
                // deadlock, while the same thread can reenter because Monitor locks are reentrant.
                statechartinstances[instance].SendEvent(eventstring, _eventdata);
            }
        }
        /// <summary>
        /// Check if a state is in some instance. 
        /// </summary>
        /// <param name="statename"></param>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static bool IsInState(string statename, InstanceId instance)
        {
            lock (statechartinstances)
            {
                // Throws KeyNotFoundException if the instance is not in the pool, rather than
                // returning false.
                return statechartinstances[instance].IsInState(statename);
            }
        }
        /// <summary>
        /// For a given instance, get the interpreter for the attached statechart template.
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static StateChartInterpreter GetInterpreterByInstanceId(InstanceId instance)
        {
            lock (statechartinstances)
            {
                if (statechartinstances.ContainsKey(instance))
                    return statechartinstances[instance];
                return null;
            }
        }
        /// <summary>
        /// For a given template, get its associated interpreter; unless the statechart hasn t been 
        /// created via CreateFromFile or CreateFromString.
        /// </summary>
        /// <param name="sc"></param>
        /// <returns></returns>
        public static StateChartInterpreter GetInterpreterByStateChartTemplate(StateChartTemplate sc)
        {
            // No lock is needed because nothing in the pool is read; the result is null for a
            // template whose interpreter was never created.
            return sc.Interpreter;
        }

        /// <summary>
        /// Check if a given statechart instance is among the registered templates/instances in the pool.
        /// </summary>
        /// <param name="instanceId"></param>
        /// <returns></returns>
        public static bool HasInstance(InstanceId instanceId)
        {
            lock (statechartinstances)
            {
                // Null is checked because ContainsKey throws ArgumentNullException on a null key.
                if (instanceId == null) return false;
                return statechartinstances.ContainsKey(instanceId);
            }
        }
    }
}
