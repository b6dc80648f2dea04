// Stand-in for the engine's UnityEngine.SceneManagement and UnityEngine.Events namespaces, written for
// this project: its code names both namespaces but uses nothing from them, and a namespace exists
// only with a type in it.
namespace UnityEngine.SceneManagement
{
    internal static class NamespacePlaceholder { }
}

namespace UnityEngine.Events
{
    internal static class NamespacePlaceholder { }
}
