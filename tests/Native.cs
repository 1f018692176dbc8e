using System.Linq;
using System.Runtime.CompilerServices;
using Cysharp.Threading.Tasks;
using Game;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.SceneManagement;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Plays the game's other classes, which implement the contracts, and the host's frame loop.</summary>
    static class Native
    {
        static int classCount;

        [ModuleInitializer]
        internal static void StartGame() => GameHost.Start();

        /// <summary>A contract's method, by its proxy class and token.</summary>
        public static nint Method<TContract>(int token) => IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TContract>.NativeClassPtr, token);

        /// <summary>An object of a new native class that overrides the given contract methods.</summary>
        public static nint Implement(params (nint method, NativeMethod body)[] overrides) => NativeRuntime.New(NativeRuntime.DefineClass($"Test{++classCount}", overrides));

        public static nint NewObject<T>() => IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr);

        public static nint Done()
        {
            var source = new UniTaskCompletionSource();
            source.TrySetResult();
            return source.Pointer;
        }

        public static async UniTask<T> Completed<T>(T result)
        {
            await new UniTask(Done());
            return result;
        }

        /// <summary>Loads the one scene given, in Single mode, so a test starts from a known set.</summary>
        public static void StartIn(string scene)
        {
            var operation = SceneManager.LoadSceneAsync(scene, LoadSceneMode.Single);
            while (!operation.isDone)
                Engine.RunFrame();
        }

        public static string[] LoadedScenes() => Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name).ToArray();
    }
}
