// Stand-in for the game host (not the game): the native bodies of the game's own classes that the proxies
// invoke, written plainly on the project's proxies and registered under the proxies' classes and tokens.
// The contracts (IFadeIn, ILoadWait, ...) get no bodies here: the game's other classes implement them.
using System.Linq;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.ApplicationBusinessRules.Events;
using MELRERO.Scenes.ApplicationBusinessRules.Presenter;
using UnityEngine;
using static Il2CppInterop.Runtime.IL2CPP;

namespace Game
{
    public static class GameHost
    {
        static bool started;

        /// <summary>Starts the game's side: registers the native bodies, once.</summary>
        public static unsafe void Start()
        {
            if (started)
                return;
            started = true;
            Body<CurrentSceneState>(100663297, (method, self, args) => 0);
            Body<SceneContainerNotFoundException>(100663338, (method, self, args) => 0);
            Body<SceneTransitionInputData>(100663339, (method, self, args) =>
            {
                var data = new SceneTransitionInputData(self);
                data.SceneNames = Arg<Il2CppSystem.Collections.Generic.IEnumerable<string>>(args, 0);
                data.UsePrefab = *(bool*)args[1];
                data.Prefab = Arg<GameObject>(args, 2);
                data.Position = *(Vector3*)args[3];
                return 0;
            });

            Body<SceneTransitionTask>(100663347, (method, self, args) =>
            {
                var task = new SceneTransitionTask(self);
                task._sceneTransitionFinished = Arg<UniTaskCompletionSource>(args, 0);
                task._allSceneLoaded = Arg<UniTaskCompletionSource>(args, 1);
                return 0;
            });
            Body<SceneTransitionTask>(100663348, (method, self, args) =>
            {
                var task = new SceneTransitionTask(self);
                task._sceneTransitionFinished = new UniTaskCompletionSource();
                task._allSceneLoaded = new UniTaskCompletionSource();
                return 0;
            });
            Body<SceneTransitionTask>(100663344, (method, self, args) => Il2CppObjectBaseToPtr(new SceneTransitionTask(self)._sceneTransitionFinished.Task));
            Body<SceneTransitionTask>(100663345, (method, self, args) => Il2CppObjectBaseToPtr(new SceneTransitionTask(self)._allSceneLoaded.Task));
            Body<SceneTransitionTask>(100663346, (method, self, args) => Il2CppObjectBaseToPtr(Arg<SceneTransitionTask>(args, 0)._sceneTransitionFinished.Task));

            Body<LoadTicket>(100663306, (method, self, args) =>
            {
                new LoadTicket(self)._asyncOperations = Arg<Il2CppSystem.Collections.Generic.IEnumerable<AsyncOperation>>(args, 0);
                return 0;
            });
            Body<LoadTicket>(100663307, (method, self, args) =>
            {
                var activate = LoadTicket.__c.__9 ??= new LoadTicket.__c();
                return Il2CppObjectBaseToPtr(UniTask.WhenAll(new LoadTicket(self)._asyncOperations.Select(activate._Load_b__2_0)));
            });
            Body<LoadTicket.__c>(100663309, (method, self, args) => 0);
            Body<LoadTicket.__c>(100663310, (method, self, args) => Il2CppObjectBaseToPtr(Activate(Arg<AsyncOperation>(args, 0))));

            Body<MultiSceneLoader>(100663373, (method, self, args) => 0);
            Body<MultiSceneLoader>(100663370, (method, self, args) =>
                Il2CppObjectBaseToPtr(Load(new MultiSceneLoader(self), Il2CppStringToManaged((nint)args[0]), Arg<Il2CppStringArray>(args, 1), Arg<Il2CppSystem.IProgress<float>>(args, 2))));

            Body<SceneTransitionInteractor>(100663340, (method, self, args) =>
            {
                var interactor = new SceneTransitionInteractor(self);
                interactor._preLoadSceneInteractor = Arg<IPreLoadSceneInteractor>(args, 0);
                interactor._fadeIn = Arg<IFadeIn>(args, 1);
                interactor._fadeOut = Arg<IFadeOut>(args, 2);
                interactor._loadWait = Arg<ILoadWait>(args, 3);
                interactor._progress = Arg<Il2CppSystem.IProgress<float>>(args, 4);
                interactor._currentSceneState = Arg<CurrentSceneState>(args, 5);
                interactor._prefabFactoryAcrossScene = Arg<IPrefabFactory>(args, 6);
                interactor._sceneTransitionFinishedInformant = Arg<ISceneTransitionFinishedInformant>(args, 7);
                return 0;
            });
            Body<SceneTransitionInteractor>(100663341, (method, self, args) => Il2CppObjectBaseToPtr(Play(new SceneTransitionInteractor(self))));
        }

        static void Body<T>(int token, NativeMethod body) => NativeRuntime.SetBody(GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token), body);

        static unsafe T Arg<T>(void** args, int index) => PointerToValueGeneric<T>((nint)args[index], false, true);

        /// <summary>LoadTicket's &lt;Load&gt;b__2_0: lets the operation activate and completes when it is done.</summary>
        static UniTask Activate(AsyncOperation asyncOperation)
        {
            asyncOperation.allowSceneActivation = true;
            return asyncOperation.ToUniTask();
        }

        static async UniTask Load(MultiSceneLoader loader, string majorScene, Il2CppStringArray subScenes, Il2CppSystem.IProgress<float> progress)
        {
            var starter = new MultiPreLoadScenePreLoadStarter(majorScene, subScenes);
            loader._progressValues = new Il2CppStructArray<float>(starter._progressValues);
            var ticket = await starter.Load(progress);
            await ticket.Load();
        }

        static async UniTask Play(SceneTransitionInteractor interactor)
        {
            interactor._currentSceneState.NowChangingScene = true;
            var ticket = await interactor._preLoadSceneInteractor.Load(interactor._progress);
            await interactor._fadeOut.FadeOut();
            interactor._prefabFactoryAcrossScene.Create();
            await ticket.Load();
            await interactor._loadWait.WaitLoadPlay();
            await interactor._fadeIn.FadeIn();
            interactor._currentSceneState.NowChangingScene = false;
            interactor._sceneTransitionFinishedInformant.Notify();
        }
    }
}
