// Stand-in for the Unity namespaces UnityEngine.Events and UnityEngine.EventSystems: some scripts
// name them in a using directive and use none of their types, so they are declared empty.
namespace UnityEngine.Events {
}

namespace UnityEngine.EventSystems {
}
