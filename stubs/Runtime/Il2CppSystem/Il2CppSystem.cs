// Stand-in for the game's mscorlib as seen through Il2CppInterop (namespace Il2CppSystem; not the real one):
// proxies over native objects, whose managed state (a receiver, a sequence, a delegate) is the object's companion.
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object(nint pointer) : Il2CppObjectBase(pointer);

    public class ValueType(nint pointer) : Object(pointer);

    public class Exception(nint pointer) : Object(pointer);

    public class IProgress<T> : Object, System.IProgress<T>
    {
        public IProgress(nint pointer) : base(pointer) { }

        /// <summary>Stand-in only: a native progress object whose reports reach the managed receiver.</summary>
        public IProgress(System.Action<T> receiver) : base(NativeRuntime.New(Il2CppClassPointerStore<IProgress<T>>.NativeClassPtr, receiver)) { }

        public void Report(T value) => ((System.Action<T>)NativeRuntime.Companion(Pointer))(value);
    }

    public class Action : Object
    {
        public Action(nint pointer) : base(pointer) { }

        public Action(System.Action action) : base(NativeRuntime.New(Il2CppClassPointerStore<Action>.NativeClassPtr, action)) { }

        public void Invoke() => ((System.Action)NativeRuntime.Companion(Pointer))();
    }

    public class Func<T, TResult>(nint pointer) : Object(pointer);

    /// <summary>A native type object; its companion is the class handle.</summary>
    public class Type(nint pointer) : Object(pointer)
    {
        public static Type internal_from_handle(nint handle) => new(NativeRuntime.New(Il2CppClassPointerStore<Type>.NativeClassPtr, handle));
    }
}

namespace Il2CppSystem.Collections.Generic
{
    /// <summary>A native sequence made from a managed array, and enumerable as one.</summary>
    public class IEnumerable<T>(nint pointer) : Object(pointer), System.Collections.Generic.IEnumerable<T>
    {
        public static implicit operator IEnumerable<T>(T[] items) => new(NativeRuntime.New(Il2CppClassPointerStore<IEnumerable<T>>.NativeClassPtr, items));

        public System.Collections.Generic.IEnumerator<T> GetEnumerator() => ((System.Collections.Generic.IEnumerable<T>)NativeRuntime.Companion(Pointer)).GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Il2CppSystem.Reflection
{
    /// <summary>A native method object; its companion is the method handle.</summary>
    public class MethodInfo(nint pointer) : Object(pointer)
    {
        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments) =>
            new(NativeRuntime.New(Il2CppClassPointerStore<MethodInfo>.NativeClassPtr, NativeRuntime.Bind((nint)NativeRuntime.Companion(Pointer), (nint)NativeRuntime.Companion(typeArguments.Single().Pointer))));
    }
}

namespace Il2CppSystem.Runtime.CompilerServices
{
    public class IAsyncStateMachine(nint pointer) : Object(pointer);
}
