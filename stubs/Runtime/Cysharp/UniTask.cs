// Stand-in for UniTask (Cysharp.Threading.Tasks) as seen through Il2CppInterop (not the real library): a task is
// a native object whose companion holds its state. Everything runs on the one thread that runs the engine's
// frames: a continuation runs when its task completes, or on the next frame after a Yield, never on the thread
// pool, so results are the same on every run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Cysharp.Threading.Tasks
{
    /// <summary>The managed state of a native task object.</summary>
    internal sealed class TaskCore
    {
        List<Action> continuations = new();
        public bool Done;
        public object Result;
        public Exception Error;

        public static nint New<TClass>() => NativeRuntime.New(Il2CppClassPointerStore<TClass>.NativeClassPtr, new TaskCore());

        public static TaskCore Of(nint task) => (TaskCore)NativeRuntime.Companion(task);

        public void OnCompleted(Action continuation)
        {
            if (Done)
                continuation();
            else
                continuations.Add(continuation);
        }

        public bool TrySet(object result, Exception error)
        {
            if (Done)
                return false;
            (Done, Result, Error) = (true, result, error);
            var waiting = continuations;
            continuations = null;
            foreach (var continuation in waiting)
                continuation();
            return true;
        }
    }

    /// <summary>
    /// A class over a native pointer, so a UniTask can be null, unlike the library's readonly
    /// struct, whose default is an already completed task.
    /// </summary>
    [AsyncMethodBuilder(typeof(AsyncUniTaskMethodBuilder))]
    public class UniTask(nint pointer) : Il2CppObjectBase(pointer)
    {
        public Awaiter GetAwaiter() => new(Pointer);

        /// <summary>Resumes the caller on the next engine frame.</summary>
        public static YieldAwaitable Yield(PlayerLoopTiming timing = PlayerLoopTiming.Update) => default;

        /// <summary>
        /// Awaits in the given order, so a fault surfaces only once every earlier task is done,
        /// unlike the library, which fails as soon as any task faults.
        /// </summary>
        public static async UniTask WhenAll(IEnumerable<UniTask> tasks)
        {
            foreach (var task in tasks.ToArray())
                await task;
        }

        public static async UniTask<T[]> WhenAll<T>(IEnumerable<UniTask<T>> tasks)
        {
            var all = tasks.ToArray();
            var results = new T[all.Length];
            for (var i = 0; i < all.Length; i++)
                results[i] = await all[i];
            return results;
        }

        public class Awaiter(nint pointer) : Il2CppObjectBase(pointer), ICriticalNotifyCompletion
        {
            internal TaskCore Core => TaskCore.Of(Pointer);

            public bool IsCompleted => Core.Done;

            public void GetResult()
            {
                if (Core.Error != null)
                    ExceptionDispatchInfo.Throw(Core.Error);
            }

            public void OnCompleted(Action continuation) => Core.OnCompleted(continuation);

            public void UnsafeOnCompleted(Action continuation) => Core.OnCompleted(continuation);
        }
    }

    [AsyncMethodBuilder(typeof(AsyncUniTaskMethodBuilder<>))]
    public class UniTask<T>(nint pointer) : UniTask(pointer)
    {
        public new Awaiter GetAwaiter() => new(Pointer);

        public new class Awaiter(nint pointer) : UniTask.Awaiter(pointer)
        {
            public new T GetResult()
            {
                base.GetResult();
                return (T)Core.Result;
            }
        }
    }

    public class UniTaskCompletionSource : Il2CppObjectBase
    {
        public UniTaskCompletionSource() : base(TaskCore.New<UniTaskCompletionSource>()) { }

        public UniTaskCompletionSource(nint pointer) : base(pointer) { }

        public UniTask Task => new(Pointer);

        public bool TrySetResult() => TaskCore.Of(Pointer).TrySet(null, null);
    }

    public static class UnityAsyncExtensions
    {
        /// <summary>Completes on the first frame that finds the operation done.</summary>
        public static async UniTask ToUniTask(this UnityEngine.AsyncOperation asyncOperation)
        {
            while (!asyncOperation.isDone)
                await UniTask.Yield();
        }
    }

    /// <summary>
    /// Only two stages, numbered 0 and 1, unlike the library's enum, which has many more stages and
    /// other values for these two.
    /// </summary>
    public enum PlayerLoopTiming
    {
        FixedUpdate,
        Update,
    }

    public readonly struct YieldAwaitable
    {
        public Awaiter GetAwaiter() => default;

        public readonly struct Awaiter : ICriticalNotifyCompletion
        {
            public bool IsCompleted => false;

            public void GetResult() { }

            public void OnCompleted(Action continuation) => UnityEngine.Engine.NextFrame(continuation);

            public void UnsafeOnCompleted(Action continuation) => UnityEngine.Engine.NextFrame(continuation);
        }
    }
}

namespace Cysharp.Threading.Tasks.CompilerServices
{
    /// <summary>Runs an async UniTask method: its task is the native object behind this builder.</summary>
    public class AsyncUniTaskMethodBuilder(nint pointer) : Il2CppObjectBase(pointer)
    {
        IAsyncStateMachine machine;

        public static AsyncUniTaskMethodBuilder Create() => new(TaskCore.New<UniTask>());

        public UniTask Task => new(Pointer);

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine => stateMachine.MoveNext();

        public void SetStateMachine(IAsyncStateMachine stateMachine) { }

        public void SetResult() => TaskCore.Of(Pointer).TrySet(null, null);

        public void SetException(Exception exception) => TaskCore.Of(Pointer).TrySet(null, exception);

        // The state machine is boxed once, at its first wait; later steps run on that box.
        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine => awaiter.OnCompleted((machine ??= stateMachine).MoveNext);

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine => awaiter.UnsafeOnCompleted((machine ??= stateMachine).MoveNext);
    }

    public class AsyncUniTaskMethodBuilder<T>(nint pointer) : AsyncUniTaskMethodBuilder(pointer)
    {
        public static new AsyncUniTaskMethodBuilder<T> Create() => new(TaskCore.New<UniTask<T>>());

        public new UniTask<T> Task => new(Pointer);

        public void SetResult(T result) => TaskCore.Of(Pointer).TrySet(result, null);

        // The compiler looks for the builder's members on this type itself, not on its base.
        public new void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine => base.Start(ref stateMachine);

        public new void SetStateMachine(IAsyncStateMachine stateMachine) { }

        public new void SetException(Exception exception) => base.SetException(exception);

        public new void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine => base.AwaitOnCompleted(ref awaiter, ref stateMachine);

        public new void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine => base.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
    }
}
