/// <summary>
/// InstanceId
/// </summary>

using System;

namespace GalsaNia.StateChart.Engine
{
    /// <summary>
    /// Abstract identity base whose Equals and GetHashCode defer to Object, so instances compare by
    /// reference unless a subclass overrides them.
    /// </summary>
    public abstract class InstanceId:Object
    {
        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }   
    };
}
