/*
 * Wraps a native reload use case so managed code can call Reload, which resolves the object's
 * override through the IL2CPP runtime, raises any native exception as a managed one, and returns
 * the resulting transition task wrapper.
 */
using System;

namespace MELRERO.Scenes.ApplicationBusinessRules;

public class IReloadSceneUseCase : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_Reload_Public_Abstract_Virtual_New_SceneTransitionTask_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe SceneTransitionTask Reload()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        IntPtr pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), IReloadSceneUseCase.NativeMethodInfoPtr_Reload_Public_Abstract_Virtual_New_SceneTransitionTask_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero pointer yields null, so callers must handle a null task.
        return pointer == IntPtr.Zero ? null : new SceneTransitionTask(pointer);
    }

    static IReloadSceneUseCase()
    {
        // The class pointer is set first because the token lookup below reads it.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IReloadSceneUseCase>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof (IReloadSceneUseCase));
        IReloadSceneUseCase.NativeMethodInfoPtr_Reload_Public_Abstract_Virtual_New_SceneTransitionTask_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IReloadSceneUseCase>.NativeClassPtr, 100663303);
    }

    /// <summary>
    /// Wraps an existing native object given by pointer; it creates no native object.
    /// </summary>
    public IReloadSceneUseCase(nint pointer)
        : base(pointer)
    {
    }
}
