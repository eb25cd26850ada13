// Stand-in for the Unity engine, written for this project: two scripts name these namespaces in a
// using directive and call nothing in them; each holds one empty type so that the directive resolves.
namespace UnityEngine.UI { public static class Placeholder { } }
namespace UnityEngine.SceneManagement { public static class Placeholder { } }
