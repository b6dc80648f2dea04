/*
 * Lets a behaviour receive a component of type T through SetComponent.
 */
namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    public interface IApplicationComponentBehaviour<T>
    {
        void SetComponent(T component);
    }
}
