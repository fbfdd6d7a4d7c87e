// Stand-in for Unity's scene namespace: Module.cs names it, and nothing calls it.
namespace UnityEngine.SceneManagement { }
