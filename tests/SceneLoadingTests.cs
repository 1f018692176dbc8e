/*
 * Drives the scene preloader, the multi-scene loader and the reload interactor against the
 * frame-stepped scene manager. Each test first resets the loaded scenes to one known scene. It
 * then runs frames until the task under test is done. Finally it checks the reported progress and
 * which scenes ended up loaded. A scene reaches the loaded list only when its operation finishes,
 * and an operation finishes only once activation is allowed, which tells a held preload apart from
 * a completed load.
 */
using System.Collections.Generic;
using System.Linq;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.ApplicationBusinessRules.GatewayInterfaces;
using MELRERO.Scenes.ApplicationBusinessRules.Presenter;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Zenject;

namespace Tests
{
    public unsafe class SceneLoadingTests
    {
        /// <summary>
        /// The full set in load order: the main scene followed by its additional scenes.
        /// </summary>
        static readonly string[] FieldScenes = { "Field", "Field_UI", "Field_Enemies" };

        /// <summary>
        /// Preloads the field set, feeds every progress report into the given list, and returns the
        /// ticket that later activates the scenes.
        /// </summary>
        static LoadTicket Preload(List<float> reported)
        {
            var load = new MultiPreLoadScenePreLoadStarter("Field", new[] { "Field_UI", "Field_Enemies" }).Load(new Il2CppSystem.IProgress<float>(reported.Add));
            Engine.RunUntilDone(load);
            return load.GetAwaiter().GetResult();
        }

        [Fact]
        public void Preload_ReportsTheAverageOverTheScenesAndHoldsThemBack()
        {
            Native.StartIn("Boot");
            var reported = new List<float>();

            Preload(reported);

            // Three scenes, each rising 0.3 a frame up to 0.9 and then counted as 1.
            float[] expected = { 0, 0, 0, 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 2.2f / 3, 2.6f / 3, 1 };
            // Compared with a tolerance because the averages come from float division.
            Assert.Equal(expected, reported, (a, b) => System.Math.Abs(a - b) < 1e-5);
            // Only Boot is loaded, so no preload operation has finished, since a scene enters this
            // list only when its operation finishes.
            Assert.Equal(new[] { "Boot" }, Native.LoadedScenes());
        }

        [Fact]
        public void LoadTicket_ActivatesEveryPreloadedScene()
        {
            Native.StartIn("Boot");
            var ticket = Preload(new List<float>());

            // The ticket's load lets the held scenes finish. Boot is gone afterwards, so loading
            // the set replaced the scenes that were loaded before it.
            Engine.RunUntilDone(ticket.Load());

            Assert.Equal(FieldScenes, Native.LoadedScenes());
        }

        [Fact]
        public void MultiSceneLoader_LoadsTheScenesAndKeepsEveryProgressValueAtOne()
        {
            Native.StartIn("Boot");
            var reported = new List<float>();
            var loader = new MultiSceneLoader();

            Engine.RunUntilDone(loader.Load("Field", new Il2CppStringArray(new[] { "Field_UI", "Field_Enemies" }), new Il2CppSystem.IProgress<float>(reported.Add)));

            Assert.Equal(FieldScenes, Native.LoadedScenes());
            // One progress slot per scene, each at 1 once its scene has loaded.
            Assert.Equal(new[] { 1f, 1f, 1f }, loader._progressValues.ToArray());
            Assert.Equal(1f, reported.Last());
        }

        /// <summary>
        /// A scene type gateway that treats exactly the named scenes as combat scenes.
        /// GetCombatScene looks the name up among the loaded scenes and gives a default Scene with
        /// a null name when that scene is not loaded.
        /// </summary>
        class Gateway(params string[] combatScenes) : ISceneTypeGateWay
        {
            public override GameSceneType GetSceneType(string sceneName) => combatScenes.Contains(sceneName) ? GameSceneType.Combat : GameSceneType.Undefined;

            public override int CombatSceneCount() => combatScenes.Length;

            public override Scene GetCombatScene(int index) => SceneManager.GetSceneByName(combatScenes[index]);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Reload_ReloadsTheCombatSceneBetweenTheFadesAndPutsThePlayerBackIfThereIsOne(bool hasCombatScene)
        {
            Native.StartIn("Combat");
            var events = new List<string>();
            var container = new DiContainer();
            var registry = new SceneContextRegistry();
            // The registry keys by scene name, so this container still matches the Combat scene
            // after a reload gives it a new handle.
            registry.Add(SceneManager.GetSceneByName("Combat"), container);
            // Fade in stays unfinished until the test completes this source, which keeps the
            // transition's final phase open.
            var fadeInDone = new UniTaskCompletionSource();
            var fades = Native.Implement(
                (Native.Method<IFadeOut>(100663315), (method, self, args) => { events.Add("fade out"); return Native.Done(); }),
                (Native.Method<IFadeIn>(100663314), (method, self, args) => { events.Add("fade in"); return fadeInDone.Pointer; }));
            var combatBefore = SceneManager.GetSceneByName("Combat").handle;
            var recorder = Native.Implement(
                (Native.Method<IPlayerRecorder>(100663331), (method, self, args) =>
                {
                    // Handles change on every load, so finding the original handle still in place
                    // means the snapshot ran before the reload.
                    events.Add(SceneManager.GetSceneByName("Combat").handle == combatBefore ? "snapshot" : "snapshot after reload");
                    return 0;
                }),
                (Native.Method<IPlayerRecorder>(100663332), (method, self, args) =>
                {
                    events.Add((nint)args[0] == container.Pointer ? "player into the combat container" : "player into another container");
                    return 0;
                }));
            var interactor = new SyncSceneReloadInteractor(registry, hasCombatScene ? new Gateway("Combat") : new Gateway(), new IPlayerRecorder(recorder), new IFadeIn(fades), new IFadeOut(fades));

            var task = interactor.Reload();
            // Records, at the moment all scenes report loaded, whether Combat is present with a
            // new handle.
            task.AllSceneLoaded.GetAwaiter().OnCompleted(() =>
            {
                var combat = SceneManager.GetSceneByName("Combat");
                events.Add(combat.name != null && combat.handle != combatBefore ? "reloaded" : "not reloaded");
            });
            Engine.RunUntilDone(task.AllSceneLoaded);

            // Without a combat scene nothing is reloaded and no player is put back, but both fades
            // still run.
            Assert.Equal(hasCombatScene
                ? new[] { "fade out", "snapshot", "reloaded", "player into the combat container", "fade in" }
                : new[] { "fade out", "snapshot", "not reloaded", "fade in" }, events);
            // All scenes have loaded, but the transition still waits on fade in.
            Assert.False(task.SceneTransitionFinished.GetAwaiter().IsCompleted);

            fadeInDone.TrySetResult();

            // Finishing the fade completes the transition at once, without running another frame.
            Assert.True(task.SceneTransitionFinished.GetAwaiter().IsCompleted);
            Assert.Equal(new[] { "Combat" }, Native.LoadedScenes());
        }

        [Fact]
        public void GetAllCombatScene_YieldsTheGatewaysCombatScenesOnly()
        {
            Native.StartIn("Combat");
            var registry = new SceneContextRegistry();

            // Only GetAllCombatScene is called here, so the recorder and both fades are left null.
            Assert.Empty(new SyncSceneReloadInteractor(registry, new Gateway(), null, null, null).GetAllCombatScene());
            Assert.Equal(new[] { "Combat" }, new SyncSceneReloadInteractor(registry, new Gateway("Combat"), null, null, null).GetAllCombatScene().Select(scene => scene.name));
        }
    }
}
