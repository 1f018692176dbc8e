/*
 * Checks the shared scene state object, the two-phase transition task, and how proxies behave on a
 * zero pointer or a failing native call.
 */
using System;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using MELRERO.Scenes.ApplicationBusinessRules;
using Xunit;

namespace Tests
{
    public unsafe class SceneStateTests
    {
        [Fact]
        public void NowChangingScene_StartsFalseAndIsSharedByEveryWrapperOfTheObject()
        {
            var state = new CurrentSceneState();
            Assert.False(state.NowChangingScene);

            state.NowChangingScene = true;

            // A fresh proxy over the same pointer sees the flag, so the value lives in the native
            // object and not in the wrapper.
            Assert.True(new CurrentSceneState(state.Pointer).NowChangingScene);
        }

        [Fact]
        public void SceneTransitionTask_EachPhaseFollowsItsOwnSource()
        {
            var finished = new UniTaskCompletionSource();
            var allLoaded = new UniTaskCompletionSource();
            var task = new SceneTransitionTask(finished, allLoaded);
            Assert.Equal(finished.Pointer, task._sceneTransitionFinished.Pointer);
            Assert.Equal(allLoaded.Pointer, task._allSceneLoaded.Pointer);

            // Finishing only the load phase leaves the transition unfinished. Converted to a
            // UniTask, the transition follows the finished phase, not the load phase.
            allLoaded.TrySetResult();

            Assert.True(task.AllSceneLoaded.GetAwaiter().IsCompleted);
            Assert.False(task.SceneTransitionFinished.GetAwaiter().IsCompleted);
            Assert.False(((UniTask)task).GetAwaiter().IsCompleted);

            finished.TrySetResult();

            Assert.True(task.SceneTransitionFinished.GetAwaiter().IsCompleted);
            Assert.True(((UniTask)task).GetAwaiter().IsCompleted);
        }

        [Fact]
        public void ProxyOverZeroPointer_ThrowsNullReference()
        {
            // Proxies over a zero pointer throw NullReferenceException, both for a property and
            // for a method.
            Assert.Throws<NullReferenceException>(() => new CurrentSceneState(0).NowChangingScene);
            Assert.Throws<NullReferenceException>(() => new ILoadWait(0).WaitLoadPlay());
        }

        [Fact]
        public void NativeFailures_SurfaceAsIl2CppException()
        {
            var menu = new ICheckPointMenuController(Native.Implement(
                (Native.Method<ICheckPointMenuController>(100663298), (method, self, args) => throw new InvalidOperationException("menu is broken"))));
            // A managed exception thrown inside an override comes back wrapped: the original
            // becomes the inner exception, and its text appears in the message.
            var thrown = Assert.Throws<Il2CppException>(menu.StartCheckPointMenu);
            Assert.IsType<InvalidOperationException>(thrown.InnerException);
            Assert.Contains("menu is broken", thrown.Message);

            // A class that does not implement the contract leaves the abstract method, which has no body.
            var notImplemented = new ILoadWait(Native.Implement());
            Assert.Throws<Il2CppException>(() => notImplemented.WaitLoadPlay());
        }
    }
}
