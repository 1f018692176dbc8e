// Stand-in for Il2CppInterop.Runtime's IL2CPP class and its runtime exports (not the real library): the members
// that the proxies call, each doing its work on the in-process object model of NativeRuntime.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static nint GetIl2CppClass(string assemblyName, string namespaze, string className) => NativeRuntime.Class($"{assemblyName}:{namespaze}.{className}");

        public static nint GetIl2CppNestedType(nint enclosingType, string nestedTypeName) => NativeRuntime.Class($"{NativeRuntime.Record<NativeRuntime.ClassRecord>(enclosingType).Name}/{nestedTypeName}");

        public static nint GetIl2CppField(nint clazz, string fieldName) => NativeRuntime.Field(clazz, fieldName);

        public static nint GetIl2CppMethodByToken(nint clazz, int token) => NativeRuntime.Method(clazz, token);

        /// <summary>No native class here has a static initialiser of its own.</summary>
        public static void il2cpp_runtime_class_init(nint klass) { }

        public static nint il2cpp_object_new(nint klass) => NativeRuntime.New(klass);

        public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, ref nint exc) => NativeRuntime.Invoke(method, obj, param, ref exc);

        public static nint il2cpp_object_get_virtual_method(nint obj, nint method) => NativeRuntime.VirtualMethod(obj, method);

        public static uint il2cpp_field_get_offset(nint field) => (uint)NativeRuntime.Record<NativeRuntime.FieldRecord>(field).Offset;

        public static void il2cpp_field_static_get_value(nint field, void* value) => *(nint*)value = NativeRuntime.Record<NativeRuntime.FieldRecord>(field).StaticValue;

        public static void il2cpp_field_static_set_value(nint field, void* value) => NativeRuntime.Record<NativeRuntime.FieldRecord>(field).StaticValue = (nint)value;

        public static void il2cpp_gc_wbarrier_set_field(nint obj, nint targetAddress, nint gcObj) => *(nint*)targetAddress = gcObj;

        /// <summary>A boxed value's data starts at the object pointer, so unboxing gives the pointer itself.</summary>
        public static nint il2cpp_object_unbox(nint obj) => obj;

        public static nint il2cpp_value_box(nint klass, nint data)
        {
            var obj = NativeRuntime.New(klass);
            var size = NativeRuntime.Size(klass);
            Buffer.MemoryCopy((void*)data, (void*)obj, size, size);
            return obj;
        }

        public static nint il2cpp_class_get_type(nint klass) => klass;

        public static nint il2cpp_method_get_object(nint method, nint refclass) => NativeRuntime.New(Il2CppClassPointerStore<Il2CppSystem.Reflection.MethodInfo>.NativeClassPtr, method);

        public static nint il2cpp_method_get_from_reflection(nint method) => (nint)NativeRuntime.Companion(method);

        public static nint ManagedStringToIl2Cpp(string str) => str == null ? 0 : NativeRuntime.New(Il2CppClassPointerStore<string>.NativeClassPtr, str);

        public static string Il2CppStringToManaged(nint il2CppString) => il2CppString == 0 ? null : (string)NativeRuntime.Companion(il2CppString);

        public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

        public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj == null || obj.Pointer == 0 ? throw new NullReferenceException() : obj.Pointer;

        /// <summary>Wraps a pointer in the proxy type T; zero gives null.</summary>
        public static T PointerToValueGeneric<T>(nint objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed) => objectPointer == 0 ? default : (T)Activator.CreateInstance(typeof(T), objectPointer);
    }

    /// <summary>
    /// The native class of T. Its static constructor runs T's, which stores the class of a proxy; a type with no
    /// native class of its own gets one under its own name.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static nint NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            if (NativeClassPtr == 0)
                NativeClassPtr = NativeRuntime.Class(typeof(T).ToString(), typeof(T).IsValueType ? System.Runtime.CompilerServices.Unsafe.SizeOf<T>() : 0);
        }
    }

    /// <summary>A native exception brought back to managed code.</summary>
    public class Il2CppException(nint exception) : Exception(Describe(exception), NativeRuntime.Companion(exception) as Exception)
    {
        public nint NativeException { get; } = exception;

        static string Describe(nint exception) => NativeRuntime.Companion(exception) is Exception e ? $"{NativeRuntime.ClassName(exception)}: {e.Message}" : NativeRuntime.ClassName(exception);

        public static void RaiseExceptionIfNecessary(nint returnedException)
        {
            if (returnedException != 0)
                throw new Il2CppException(returnedException);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed wrapper over a native object pointer.</summary>
    public class Il2CppObjectBase(nint pointer)
    {
        public nint Pointer { get; } = pointer;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array; its companion is the managed array that holds its items.</summary>
    public class Il2CppArrayBase<T> : Il2CppObjectBase, System.Collections.Generic.IEnumerable<T>
    {
        public Il2CppArrayBase(nint pointer) : base(pointer) { }

        public Il2CppArrayBase(T[] items) : base(NativeRuntime.New(Il2CppClassPointerStore<Il2CppArrayBase<T>>.NativeClassPtr, items)) { }

        public System.Collections.Generic.IEnumerator<T> GetEnumerator() => ((System.Collections.Generic.IEnumerable<T>)NativeRuntime.Companion(Pointer)).GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        public Il2CppStructArray(nint pointer) : base(pointer) { }

        public Il2CppStructArray(T[] items) : base(items) { }
    }

    public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(nint pointer) : base(pointer) { }

        public Il2CppReferenceArray(T[] items) : base(items) { }
    }

    public class Il2CppStringArray : Il2CppArrayBase<string>
    {
        public Il2CppStringArray(nint pointer) : base(pointer) { }

        public Il2CppStringArray(string[] items) : base(items) { }
    }
}
