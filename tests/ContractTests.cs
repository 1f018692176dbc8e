/*
 * Checks that the game's contract proxies carry calls across to native implementations and carry
 * results back. Each test builds a native object with Native.Implement, whose overrides are keyed
 * by contract method, record what they receive into a list and return a pointer. The proxy under
 * test wraps that object, so calling a proxy method dispatches to the matching override. The test
 * then compares the recorded calls and the unwrapped results. Overrides read their arguments from
 * the args pointer: each slot holds an object pointer, or, for a value type, a pointer to the
 * value.
 */
using System.Collections.Generic;
using System.Linq;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.ApplicationBusinessRules.Events;
using MELRERO.Scenes.ApplicationBusinessRules.Presenter;
using UnityEngine;
using Xunit;
using Zenject;

namespace Tests
{
    /// <summary>
    /// Marked unsafe because the overrides dereference the native argument slots and box a value
    /// from a stack address.
    /// </summary>
    public unsafe class ContractTests
    {
        [Fact]
        public void SceneTransitionInputData_ReadsBackWhatItWasBuiltWith()
        {
            // The prefab is a bare native GameObject, and it is compared by pointer, not by proxy
            // reference.
            var prefab = new GameObject(Native.NewObject<GameObject>());
            var withPrefab = new SceneTransitionInputData(new[] { "Field", "Field_UI" }, true, prefab, new Vector3(1, 2, 3));
            Assert.Equal(new[] { "Field", "Field_UI" }, withPrefab.SceneNames);
            Assert.True(withPrefab.UsePrefab);
            Assert.Equal(prefab.Pointer, withPrefab.Prefab.Pointer);
            Assert.Equal(new Vector3(1, 2, 3), withPrefab.Position);

            // Without a prefab, null and a default position are accepted, and Prefab reads back as
            // null.
            var withoutPrefab = new SceneTransitionInputData(new[] { "Field" }, false, null, default);
            Assert.False(withoutPrefab.UsePrefab);
            Assert.Null(withoutPrefab.Prefab);
        }

        [Fact]
        public void ContainerFinder_GivesContainersThatResolveByType()
        {
            var enemy = Native.NewObject<GameObject>();
            var di = new DiContainer();
            // Maps a native class pointer to the object that Resolve should give for that type, so
            // one override can serve every type argument it lists.
            var registered = new Dictionary<nint, nint>
            {
                [Il2CppClassPointerStore<GameObject>.NativeClassPtr] = enemy,
                [Il2CppClassPointerStore<DiContainer>.NativeClassPtr] = di.Pointer,
            };
            // The override receives the instantiated generic method, and
            // NativeRuntime.TypeArgument recovers its type argument, which picks the object from
            // the map; so Resolve<GameObject>() gives enemy and Resolve<DiContainer>() gives di.
            var container = Native.Implement((Native.Method<ICustomContainer>(100663302), (method, self, args) => registered[NativeRuntime.TypeArgument(method)]));
            // The first argument slot holds a native string pointer. Only "Enemy" gives the
            // container; any other name raises a native exception wrapping a
            // SceneContainerNotFoundException object. The other two finder methods return zero.
            var finder = new ICurrentSceneContainerFinder(Native.Implement(
                (Native.Method<ICurrentSceneContainerFinder>(100663299), (method, self, args) => IL2CPP.Il2CppStringToManaged(*(nint*)args) == "Enemy"
                    ? container
                    : throw new Il2CppException(new SceneContainerNotFoundException().Pointer)),
                (Native.Method<ICurrentSceneContainerFinder>(100663300), (method, self, args) => 0),
                (Native.Method<ICurrentSceneContainerFinder>(100663301), (method, self, args) => 0)));

            var found = finder.GetCustomContainer("Enemy");
            // The result is a proxy over exactly the object the override returned.
            Assert.Equal(container, found.Pointer);
            Assert.Equal(enemy, found.Resolve<GameObject>().Pointer);
            Assert.Equal(di.Pointer, found.Resolve<DiContainer>().Pointer);

            // The exception surfaces as Il2CppException, and its message carries the native
            // exception's type name.
            var notFound = Assert.Throws<Il2CppException>(() => finder.GetCustomContainer("Boss"));
            Assert.Contains(nameof(SceneContainerNotFoundException), notFound.Message);
            // A zero pointer from an override comes back as null rather than as a proxy.
            Assert.Null(finder.GetBaseCombatContainer());
            Assert.Null(finder.GetObjectSceneContainer());
        }

        [Fact]
        public void TaskContracts_HandTheirArgumentsOnAndTheImplementationsTaskBack()
        {
            // Every task-returning override hands back this one source's pointer, so each proxy
            // result can be checked against it by pointer.
            var task = new UniTaskCompletionSource();
            var received = new List<string>();
            // Records the call's name in call order and returns the shared task.
            nint Returns(string call)
            {
                received.Add(call);
                return task.Pointer;
            }
            // An empty ticket, which the preload override returns wrapped in an already finished
            // task.
            var ticket = new LoadTicket(new AsyncOperation[0]);
            var game = Native.Implement(
                (Native.Method<ISceneStartInteractor>(100663304), (method, self, args) => Returns("start")),
                (Native.Method<ILoadWait>(100663326), (method, self, args) => Returns("wait")),
                (Native.Method<IFadeIn>(100663314), (method, self, args) => Returns("fade in")),
                (Native.Method<IFadeOut>(100663315), (method, self, args) => Returns("fade out")),
                (Native.Method<ISceneLoadStarter>(100663337), (method, self, args) =>
                {
                    // The progress argument is a native progress object whose companion is the
                    // test's progress.Add, so this report lands in the managed list.
                    new Il2CppSystem.IProgress<float>((nint)args[0]).Report(0.5f);
                    return Returns("load start");
                }),
                (Native.Method<ISceneLoader>(100663336), (method, self, args) =>
                {
                    // For this contract the scene names come first and the progress second;
                    // enumerating the native sequence reads the names back, giving
                    // "Field+Field_UI".
                    new Il2CppSystem.IProgress<float>((nint)args[1]).Report(0.25f);
                    return Returns("load " + string.Join("+", new Il2CppSystem.Collections.Generic.IEnumerable<string>((nint)args[0])));
                }),
                (Native.Method<IPreLoadSceneInteractor>(100663335), (method, self, args) =>
                {
                    received.Add("preload");
                    // Native.Completed gives a task that has already finished with the ticket, so
                    // the result can be read below without running frames.
                    return IL2CPP.Il2CppObjectBaseToPtr(Native.Completed(ticket));
                }));
            var progress = new List<float>();

            var tasks = new[]
            {
                new ISceneStartInteractor(game).Play(),
                new ILoadWait(game).WaitLoadPlay(),
                new IFadeIn(game).FadeIn(),
                new IFadeOut(game).FadeOut(),
                new ISceneLoadStarter(game).Load(new Il2CppSystem.IProgress<float>(progress.Add)),
                new ISceneLoader(game).Load(new[] { "Field", "Field_UI" }, new Il2CppSystem.IProgress<float>(progress.Add)),
            };
            // Preload is called with a null progress, which the override never reads.
            var preload = new IPreLoadSceneInteractor(game).Load(null);

            // The proxies run their overrides synchronously, so this order is the call order
            // above, with preload last.
            Assert.Equal(new[] { "start", "wait", "fade in", "fade out", "load start", "load Field+Field_UI", "preload" }, received);
            // 0.5 comes from the load starter and 0.25 from the scene loader, in the order they
            // were called.
            Assert.Equal(new[] { 0.5f, 0.25f }, progress);
            Assert.All(tasks, t => Assert.Equal(task.Pointer, t.Pointer));
            Assert.Equal(ticket.Pointer, preload.GetAwaiter().GetResult().Pointer);
        }

        [Fact]
        public void TransitionContracts_ReachTheImplementationAndHandItsResultBack()
        {
            var received = new List<string>();
            // Both sources stay unfinished; the transition task is only compared by pointer and
            // never awaited.
            var transition = new SceneTransitionTask(new UniTaskCompletionSource(), new UniTaskCompletionSource());
            var game = Native.Implement(
                (Native.Method<IReloadSceneUseCase>(100663303), (method, self, args) => { received.Add("reload"); return transition.Pointer; }),
                (Native.Method<ISceneTransition>(100663305), (method, self, args) =>
                {
                    // The first slot holds the input data's pointer, which a new proxy reads back.
                    // The second slot holds the native action, which is invoked before returning,
                    // so "action" lands right after "play Field".
                    var input = new SceneTransitionInputData(*(nint*)args);
                    received.Add("play " + string.Join("+", input.SceneNames));
                    new Il2CppSystem.Action(((nint*)args)[1]).Invoke();
                    return transition.Pointer;
                }),
                (Native.Method<ISceneTransitionFinishedInformant>(100663313), (method, self, args) => { received.Add("notify"); return 0; }),
                (Native.Method<ICheckPointMenuController>(100663298), (method, self, args) => { received.Add("menu"); return 0; }));

            // Reload takes no arguments and hands back the implementation's transition task
            // unchanged, compared by pointer.
            Assert.Equal(transition.Pointer, new IReloadSceneUseCase(game).Reload().Pointer);
            var input = new SceneTransitionInputData(new[] { "Field" }, false, null, default);
            Assert.Equal(transition.Pointer, new ISceneTransition(game).Play(input, new Il2CppSystem.Action(() => received.Add("action"))).Pointer);
            // Void contract methods return zero from their overrides, so only the recorded calls
            // show that they ran.
            new ISceneTransitionFinishedInformant(game).Notify();
            new ICheckPointMenuController(game).StartCheckPointMenu();

            Assert.Equal(new[] { "reload", "play Field", "action", "notify", "menu" }, received);
        }

        [Fact]
        public void PlayerAndPrefabContracts_HandArgumentsOnAndResultsBack()
        {
            var received = new List<string>();
            // The implementation's stored position, shared by the get and set overrides.
            var position = new Vector3();
            var container = new DiContainer();
            var made = Native.NewObject<GameObject>();
            var prefab = Native.NewObject<GameObject>();
            // Switched on later to make the factory override return zero.
            var madeNone = false;
            var game = Native.Implement(
                (Native.Method<IPlayerRecorder>(100663331), (method, self, args) => { received.Add("snapshot"); return 0; }),
                (Native.Method<IPlayerRecorder>(100663332), (method, self, args) => { received.Add((nint)args[0] == container.Pointer ? "into the container" : "elsewhere"); return 0; }),
                (Native.Method<IPlayerControl>(100663327), (method, self, args) =>
                {
                    // Boxes a copy of the stored position as a native Vector3, which the proxy
                    // unboxes, so a set followed by a get returns the same value.
                    var current = position;
                    return IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Vector3>.NativeClassPtr, (nint)(&current));
                }),
                (Native.Method<IPlayerControl>(100663328), (method, self, args) => { position = *(Vector3*)args[0]; return 0; }),
                (Native.Method<IPlayerControl>(100663329), (method, self, args) => { received.Add($"direction {*(Vector2*)args[0]}"); return 0; }),
                (Native.Method<IPlayerControl>(100663330), (method, self, args) => { received.Add($"face {*(Vector2*)args[0]}"); return 0; }),
                (Native.Method<IPrefabFactory>(100663333), (method, self, args) => madeNone ? 0 : made),
                (Native.Method<IPrefabPlant>(100663334), (method, self, args) =>
                {
                    // Both arguments are checked: the prefab by pointer, and the position by
                    // dereferencing its slot and formatting it through the record struct's text
                    // form.
                    received.Add($"plant {((nint)args[0] == prefab ? "the prefab" : "another")} at {*(Vector3*)args[1]}");
                    return made;
                }));

            var recorder = new IPlayerRecorder(game);
            recorder.SnapShot();
            // The override checks the container by pointer, so a different object would record
            // "elsewhere".
            recorder.InstantiatePlayer(container);
            var control = new IPlayerControl(game);
            control.SetPosition(new Vector3(4, 5, 6));
            Assert.Equal(new Vector3(4, 5, 6), control.GetCurrentPosition());
            control.SetDirection(new Vector2(1, 0));
            control.SetFaceDirection(new Vector2(0, -1));
            Assert.Equal(made, new IPrefabFactory(game).Create().Pointer);
            // From here the factory override returns zero, which the proxy turns into null.
            madeNone = true;
            Assert.Null(new IPrefabFactory(game).Create());
            Assert.Equal(made, new IPrefabPlant(game).Create(new GameObject(prefab), new Vector3(7, 8, 9)).Pointer);

            // GetCurrentPosition, SetPosition and both Create calls on the factory record nothing,
            // so these five entries are the whole log, in call order.
            Assert.Equal(new[]
            {
                "snapshot", "into the container", $"direction {new Vector2(1, 0)}", $"face {new Vector2(0, -1)}", $"plant the prefab at {new Vector3(7, 8, 9)}",
            }, received);
        }
    }
}
