// Stand-in for the Unity engine (a plain stand-in, not Unity): a player loop that the host runs frame by frame,
// scene loading by name, and the few engine types that the project names.
using System;
using System.Collections.Generic;
using System.Linq;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>Stand-in only: the player loop, which a host (tests, example) runs by hand.</summary>
    public static class Engine
    {
        static List<Action> yielded = new();
        internal static readonly List<SceneOperation> Operations = new();

        internal static void NextFrame(Action continuation) => yielded.Add(continuation);

        /// <summary>Runs one frame: advances the scene operations, then resumes what yielded.</summary>
        public static void RunFrame()
        {
            foreach (var operation in Operations.ToArray())
                operation.Step();
            var resumed = yielded;
            yielded = new();
            foreach (var continuation in resumed)
                continuation();
        }

        /// <summary>Runs frames until the task is done, then rethrows its exception if it failed.</summary>
        public static void RunUntilDone(UniTask task, int maxFrames = 1000)
        {
            var awaiter = task.GetAwaiter();
            for (var frame = 0; !awaiter.IsCompleted; frame++)
            {
                if (frame == maxFrames)
                    throw new TimeoutException($"the task is not done after {maxFrames} frames");
                RunFrame();
            }
            awaiter.GetResult();
        }
    }

    public class AsyncOperation(nint pointer) : Il2CppSystem.Object(pointer)
    {
        SceneOperation Operation => (SceneOperation)NativeRuntime.Companion(Pointer);

        public float progress => Operation.Progress;

        public bool isDone => Operation.IsDone;

        public bool allowSceneActivation
        {
            get => Operation.AllowActivation;
            set => Operation.AllowActivation = value;
        }
    }

    public class GameObject(nint pointer) : Il2CppSystem.Object(pointer);

    public record struct Vector3(float x, float y, float z);

    public record struct Vector2(float x, float y);
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive,
    }

    public readonly struct Scene
    {
        internal Scene(string name, int handle)
        {
            this.name = name;
            this.handle = handle;
        }

        public string name { get; }

        /// <summary>New for every load of a scene.</summary>
        public int handle { get; }
    }

    public static class SceneManager
    {
        static readonly List<Scene> loaded = new();
        static int lastHandle;

        public static int sceneCount => loaded.Count;

        public static Scene GetSceneAt(int index) => loaded[index];

        public static Scene GetSceneByName(string name) => loaded.FirstOrDefault(scene => scene.name == name);

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) => Start(() =>
        {
            if (mode == LoadSceneMode.Single)
                loaded.Clear();
            loaded.Add(new Scene(sceneName, ++lastHandle));
        });

        public static AsyncOperation UnloadSceneAsync(Scene scene) => Start(() => loaded.RemoveAll(s => s.handle == scene.handle));

        static AsyncOperation Start(Action finish)
        {
            var operation = new SceneOperation(finish);
            Engine.Operations.Add(operation);
            return new AsyncOperation(NativeRuntime.New(Il2CppClassPointerStore<AsyncOperation>.NativeClassPtr, operation));
        }
    }

    /// <summary>
    /// A scene load or unload: its progress rises by 0.3 a frame and holds at 0.9 while activation is not allowed;
    /// once allowed, the next frame finishes it.
    /// </summary>
    internal sealed class SceneOperation(Action finish)
    {
        public float Progress;
        public bool IsDone;
        public bool AllowActivation = true;

        public void Step()
        {
            if (Progress < 0.9f)
                Progress = Math.Min(0.9f, Progress + 0.3f);
            else if (AllowActivation)
            {
                (Progress, IsDone) = (1f, true);
                Engine.Operations.Remove(this);
                finish();
            }
        }
    }
}
