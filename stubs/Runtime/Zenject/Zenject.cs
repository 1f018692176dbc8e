// Stand-in for Zenject (not the real library): a container is a native object, since the proxies pass it as a
// pointer, and the registry gives the container registered for a scene.
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using UnityEngine.SceneManagement;

namespace Zenject
{
    public class DiContainer : Il2CppSystem.Object
    {
        public DiContainer() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DiContainer>.NativeClassPtr)) { }

        public DiContainer(nint pointer) : base(pointer) { }
    }

    public class SceneContextRegistry
    {
        readonly Dictionary<string, DiContainer> containers = new();

        /// <summary>Stand-in only: what a scene's context does when the scene starts.</summary>
        public void Add(Scene scene, DiContainer container) => containers[scene.name] = container;

        public DiContainer GetContainerForScene(Scene scene) => containers.GetValueOrDefault(scene.name);
    }
}
