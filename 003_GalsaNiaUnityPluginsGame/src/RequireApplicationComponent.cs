using System;

namespace GalsaNia.UnityPlugins.Game
{
    /// <summary>
    /// Marks an application component that may only initialize after the named component (or a
    /// subclass of it) has finished initializing. A class may carry several of these, and they are
    /// inherited, so a subclass also waits for everything its base class requires.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireApplicationComponent : Attribute
    {
        private Type _requiredComponent;
        public Type RequiredComponent
        {
            get { return _requiredComponent; }
        }

        public RequireApplicationComponent(Type requiredComponent)
        {
            _requiredComponent = requiredComponent;
        }
    }
}
