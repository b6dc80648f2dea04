using System;
using GalsaNia.StateChart.Engine;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Names the type of an action as it is written in the "type" attribute of its xml
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class ActionTypeAttribute : Attribute
    {
        private string name;

        public string Name
        {
            get { return name; }
        }

        public ActionTypeAttribute(string name)
        {
            this.name = name;
        }
    }

    /// <summary>
    /// Groups actions for the editor, e.g. "Logic"
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class ActionCategoryAttribute : Attribute
    {
        private string category;

        public string Category
        {
            get { return category; }
        }

        public ActionCategoryAttribute(string category)
        {
            this.category = category;
        }
    }

    /// <summary>
    /// An action that plays an animation of a scene object
    /// </summary>
    public interface IAnimationUser
    {
        string GetSceneObjectId();
        string GetAnimation();
    }

    /// <summary>
    /// An action that sets a visual state of a scene object
    /// </summary>
    public interface IVisualStateUser
    {
        string GetSceneObjectId();
        string GetVisualState();
    }

    /// <summary>
    /// An action holding script (a condition or an action) that needs the data binding's
    /// factory before it can read its xml
    /// </summary>
    public interface IScriptableAction
    {
        void SetBinding(IDataBindingFactory factory);
    }
}
