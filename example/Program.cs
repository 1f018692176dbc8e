// The host's part, in short: starts the game stand-in, defines the few game-side classes that implement the
// project's contracts, runs engine frames, changes scenes with SceneTransitionInteractor.Play() and reloads the
// combat scene with SyncSceneReloadInteractor.Reload(), printing what happens.
using System;
using System.Collections.Generic;
using System.Linq;
using Cysharp.Threading.Tasks;
using Game;
using Il2CppInterop.Runtime;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.ApplicationBusinessRules.Events;
using MELRERO.Scenes.ApplicationBusinessRules.GatewayInterfaces;
using MELRERO.Scenes.ApplicationBusinessRules.Presenter;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;
using static Il2CppInterop.Runtime.IL2CPP;

static class Program
{
    const string CombatScene = "Field_Enemies";

    static unsafe void Main()
    {
        // Registers the native bodies of the game's own classes, the SceneTransitionInteractor
        // constructor and Play among them, so it must run before those proxies are built; a second
        // call does nothing.
        GameHost.Start();
        // Shared with the OneFrame prints: Play sets NowChangingScene true before preloading and
        // false after fade in, just before the informant, so the fades and the wait print True and
        // the informant prints False.
        var state = new CurrentSceneState();
        // Only its pointer is used, to check which container the player goes into.
        var container = new DiContainer();
        // Every proxy below wraps this one object, and a virtual call on it finds the override
        // registered under that contract's method handle; each body returns a task pointer, or 0
        // for a void method.
        var game = NativeRuntime.New(NativeRuntime.DefineClass("ExampleGame",
            (Method<IPreLoadSceneInteractor>(100663335), (method, self, args) =>
                Il2CppObjectBaseToPtr(new MultiPreLoadScenePreLoadStarter("Field", new[] { "Field_UI", CombatScene }).Load(new Il2CppSystem.IProgress<float>((nint)args[0])))),
            (Method<IFadeOut>(100663315), (method, self, args) => Il2CppObjectBaseToPtr(OneFrame("fade out", state))),
            (Method<IFadeIn>(100663314), (method, self, args) => Il2CppObjectBaseToPtr(OneFrame("fade in", state))),
            (Method<ILoadWait>(100663326), (method, self, args) => Il2CppObjectBaseToPtr(OneFrame($"wait for {LoadedScenes()}", state))),
            (Method<IPrefabFactory>(100663333), (method, self, args) =>
            {
                Console.WriteLine("  create the object that crosses scenes");
                return il2cpp_object_new(Il2CppClassPointerStore<GameObject>.NativeClassPtr);
            }),
            (Method<ISceneTransitionFinishedInformant>(100663313), (method, self, args) =>
            {
                Console.WriteLine($"  informant notified (NowChangingScene: {state.NowChangingScene})");
                return 0;
            }),
            (Method<IPlayerRecorder>(100663331), (method, self, args) =>
            {
                // Runs after fade out and before the unload, so this is the old scene's handle, to
                // compare with the one printed once all scenes are loaded.
                Console.WriteLine($"  player snapshot ({CombatScene} handle {SceneManager.GetSceneByName(CombatScene).handle})");
                return 0;
            }),
            (Method<IPlayerRecorder>(100663332), (method, self, args) =>
            {
                // args[0] is the container that ReloadScene takes from the registry for the first
                // reloaded scene.
                Console.WriteLine($"  player instantiated into {((nint)args[0] == container.Pointer ? $"{CombatScene}'s container" : "no container")}");
                return 0;
            })));

        Console.WriteLine($"Scene transition to Field (NowChangingScene before: {state.NowChangingScene})");
        var progress = new List<float>();
        var transition = new SceneTransitionInteractor(new IPreLoadSceneInteractor(game), new IFadeIn(game), new IFadeOut(game), new ILoadWait(game),
            new Il2CppSystem.IProgress<float>(progress.Add), state, new IPrefabFactory(game), new ISceneTransitionFinishedInformant(game));
        // Yield hands each frame wait to Engine.NextFrame, so Play finishes only while frames are
        // run.
        Engine.RunUntilDone(transition.Play());
        Console.WriteLine($"  progress: {string.Join(" ", progress.Select(value => value.ToString("0.00")))}");
        Console.WriteLine($"  NowChangingScene after: {state.NowChangingScene}");
        Console.WriteLine($"  loaded scenes: {LoadedScenes()}");

        Console.WriteLine($"Reload of the combat scene {CombatScene}");
        var registry = new SceneContextRegistry();
        registry.Add(SceneManager.GetSceneByName(CombatScene), container);
        var reload = new SyncSceneReloadInteractor(registry, new CombatGateway(), new IPlayerRecorder(game), new IFadeIn(game), new IFadeOut(game)).Reload();
        // Continuations run inside TrySetResult, so this prints after the reloads and before the
        // player is instantiated.
        reload.AllSceneLoaded.GetAwaiter().OnCompleted(() =>
            Console.WriteLine($"  all scenes loaded: {LoadedScenes()} ({CombatScene} handle {SceneManager.GetSceneByName(CombatScene).handle})"));
        reload.SceneTransitionFinished.GetAwaiter().OnCompleted(() => Console.WriteLine("  scene transition finished"));
        Engine.RunUntilDone(reload);
    }

    /// <summary>
    /// NativeRuntime.Method keeps one record per class and token, so this is the handle the proxies
    /// call, and the override keys match it.
    /// </summary>
    static nint Method<TContract>(int token) => GetIl2CppMethodByToken(Il2CppClassPointerStore<TContract>.NativeClassPtr, token);

    static string LoadedScenes() => string.Join(", ", Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name));

    /// <summary>A game-side step that takes one frame.</summary>
    static async UniTask OneFrame(string step, CurrentSceneState state)
    {
        Console.WriteLine($"  {step} (NowChangingScene: {state.NowChangingScene})");
        // Each fade and the load wait thus cost one frame.
        await UniTask.Yield();
    }

    class CombatGateway : ISceneTypeGateWay
    {
        public override GameSceneType GetSceneType(string sceneName) => sceneName == CombatScene ? GameSceneType.Combat : GameSceneType.Environment;

        public override int CombatSceneCount() => 1;

        /// <summary>
        /// The index is ignored; the scene is looked up by name on each call.
        /// </summary>
        public override Scene GetCombatScene(int index) => SceneManager.GetSceneByName(CombatScene);
    }
}
