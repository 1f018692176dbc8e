/*
 * Wraps a native container whose generic Resolve<T> returns an instance of the requested type. The
 * static constructor finds the open generic method once; the nested store then builds, per type
 * argument, the closed method that Resolve invokes, and the native result is converted to T.
 */
using System;

namespace MELRERO.Scenes.ApplicationBusinessRules;

public class ICustomContainer : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_T_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe T Resolve<T>()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        // Uses the closed method for this T, so the first call with a new T triggers the nested
        // store's one-time setup.
        IntPtr num = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), ICustomContainer.MethodInfoStoreGeneric_Resolve_Public_Abstract_Virtual_New_T_0<T>.Pointer), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(num, false, true);
    }

    static ICustomContainer()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ICustomContainer>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof (ICustomContainer));
        ICustomContainer.NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ICustomContainer>.NativeClassPtr, 100663302);
    }

    public ICustomContainer(nint pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Each closed T gets its own static Pointer, built once when first read: the open method
    /// becomes a reflection MethodInfo, is closed over T's native type, and is turned back into a
    /// native method handle. T must have a native class pointer stored, since that supplies the
    /// type argument; reading ICustomContainer's handle here also runs its static constructor
    /// first.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_Resolve_Public_Abstract_Virtual_New_T_0<T>
    {
        internal static IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(ICustomContainer.NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_T_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<ICustomContainer>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1]
        {
          Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr))
        }))));
    }
}
