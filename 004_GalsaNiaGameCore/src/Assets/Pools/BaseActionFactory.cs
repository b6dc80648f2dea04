using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.StateChart.Engine;

namespace GalsaNia.Game.Core.Assets.Pools
{
    /// <summary>
    /// Creates sequence actions from their xml and writes them back. An action is found by the
    /// name its class gives in [ActionType]; the action classes are looked up in the game core
    /// and in the assembly of the concrete factory, where a class derived from an action wins
    /// over its base (so a plug-in's actions replace the core's ones of the same name). A
    /// name no class carries gives an UnknownAction that keeps the xml as it is.
    /// </summary>
    public class BaseActionFactory
    {
        private Dictionary<string, Type> actionTypes;
        private IDataBindingFactory bindingFactory;

        public BaseActionFactory()
        {
            actionTypes = new Dictionary<string, Type>();

            RegisterActionTypes(typeof(BaseActionFactory).Assembly);
            if (GetType().Assembly != typeof(BaseActionFactory).Assembly)
                RegisterActionTypes(GetType().Assembly);
        }

        /// <summary>
        /// Sets the factory scripted actions (IScriptableAction) get their scripts from
        /// </summary>
        public virtual void Initialize(IDataBindingFactory bindingFactory)
        {
            this.bindingFactory = bindingFactory;
        }

        /// <summary>
        /// Registers every non-abstract action class of the assembly that carries [ActionType]
        /// </summary>
        protected void RegisterActionTypes(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsAbstract || !typeof(SeqAction).IsAssignableFrom(type))
                    continue;

                ActionTypeAttribute attribute = (ActionTypeAttribute)Attribute.GetCustomAttribute(type, typeof(ActionTypeAttribute), true);
                if (attribute != null)
                    RegisterActionType(attribute.Name, type);
            }
        }

        /// <summary>
        /// Maps the type name to the class; an already registered class is only replaced by one
        /// derived from it
        /// </summary>
        protected void RegisterActionType(string name, Type type)
        {
            Type registered;
            if (actionTypes.TryGetValue(name, out registered) && !registered.IsAssignableFrom(type))
                return;

            actionTypes[name] = type;
        }

        /// <summary>
        /// Creates an empty action of the given type name, an UnknownAction for an unknown name
        /// </summary>
        public virtual SeqAction CreateAction(string typeName)
        {
            Type type;
            if (typeName != null && actionTypes.TryGetValue(typeName, out type))
                return (SeqAction)Activator.CreateInstance(type, true);

            return new UnknownAction();
        }

        /// <summary>
        /// Builds the action described by the xml element (type, id and its own data)
        /// </summary>
        public SeqAction FromXml(XmlElement node)
        {
            string typeName = node.HasAttribute("type") ? node.GetAttribute("type") : null;

            SeqAction action = CreateAction(typeName);

            if (node.HasAttribute("id"))
                action.Id = node.GetAttribute("id");

            IScriptableAction scriptable = action as IScriptableAction;
            if (scriptable != null)
                scriptable.SetBinding(bindingFactory);

            action.FromXml(node);

            return action;
        }

        /// <summary>
        /// Writes type, id and the action's own data into the xml element
        /// </summary>
        public void ToXml(SeqAction action, XmlElement node)
        {
            node.SetAttribute("type", action.Type);
            if (!string.IsNullOrEmpty(action.Id))
                node.SetAttribute("id", action.Id);

            action.ToXml(node);
        }
    }
}
