/*
 * Checks that one scene transition, run to completion, calls its collaborators in a fixed order
 * and clears the changing flag before the final notification. Each collaborator is a handler that
 * records a label plus whether the shared CurrentSceneState reports a change in progress. The
 * interactor gets these handlers, the shared state and a progress sink. The test then compares the
 * recorded sequence, the final flag, the last progress value and the loaded scenes.
 */
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.ApplicationBusinessRules.Events;
using MELRERO.Scenes.ApplicationBusinessRules.Presenter;
using UnityEngine;
using Xunit;

namespace Tests
{
    public unsafe class SceneTransitionTests
    {
        [Fact]
        public void Play_RunsTheWholeChangeInOrder()
        {
            Native.StartIn("Boot");
            var state = new CurrentSceneState();
            var events = new List<string>();
            var reported = new List<float>();
            var prefab = Native.NewObject<GameObject>();
            // The flag is read when each handler runs, so "notify after" proves NowChangingScene
            // was already false when the finished informant was called.
            void Record(string name) => events.Add($"{name} {(state.NowChangingScene ? "while changing" : "after")}");
            var game = Native.Implement(
                (Native.Method<IPreLoadSceneInteractor>(100663335), (method, self, args) =>
                {
                    Record("preload");
                    // The preload handler starts a real load of "Field" plus "Field_UI", fed the
                    // progress object from its first argument, so the later wait sees both scenes
                    // loaded.
                    return IL2CPP.Il2CppObjectBaseToPtr(new MultiPreLoadScenePreLoadStarter("Field", new[] { "Field_UI" }).Load(new Il2CppSystem.IProgress<float>((nint)args[0])));
                }),
                (Native.Method<IFadeOut>(100663315), (method, self, args) => { Record("fade out"); return Native.Done(); }),
                (Native.Method<IPrefabFactory>(100663333), (method, self, args) => { Record("create"); return prefab; }),
                (Native.Method<ILoadWait>(100663326), (method, self, args) => { Record($"wait with {string.Join("+", Native.LoadedScenes())}"); return Native.Done(); }),
                (Native.Method<IFadeIn>(100663314), (method, self, args) => { Record("fade in"); return Native.Done(); }),
                (Native.Method<ISceneTransitionFinishedInformant>(100663313), (method, self, args) => { Record("notify"); return 0; }));
            var interactor = new SceneTransitionInteractor(new IPreLoadSceneInteractor(game), new IFadeIn(game), new IFadeOut(game), new ILoadWait(game),
                new Il2CppSystem.IProgress<float>(reported.Add), state, new IPrefabFactory(game), new ISceneTransitionFinishedInformant(game));

            // Play is driven to completion before anything is asserted.
            Engine.RunUntilDone(interactor.Play());

            Assert.Equal(new[]
            {
                "preload while changing", "fade out while changing", "create while changing", "wait with Field+Field_UI while changing",
                "fade in while changing", "notify after",
            }, events);
            Assert.False(state.NowChangingScene);
            // Only the last progress value is checked, and it must be 1 once loading finishes.
            Assert.Equal(1f, reported.Last());
            Assert.Equal(new[] { "Field", "Field_UI" }, Native.LoadedScenes());
        }
    }
}
