/*
 * Lets managed code call StartCheckPointMenu on a native IL2CPP object that implements this
 * interface. The static constructor finds the native class and method once; each call then
 * resolves the object's own override and invokes it through the IL2CPP runtime, rethrowing any
 * native exception as a managed one.
 */
using System;

namespace MELRERO.Scenes.ApplicationBusinessRules;

public class ICheckPointMenuController : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_StartCheckPointMenu_Public_Abstract_Virtual_New_Void_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe void StartCheckPointMenu()
    {
        // Only checks that this wrapper points at a native object; the result is dropped and the
        // pointer is fetched again in the call below.
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), ICheckPointMenuController.NativeMethodInfoPtr_StartCheckPointMenu_Public_Abstract_Virtual_New_Void_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static ICheckPointMenuController()
    {
        // The class pointer must be stored before the method lookup on the next line, which reads
        // it.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ICheckPointMenuController>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof (ICheckPointMenuController));
        ICheckPointMenuController.NativeMethodInfoPtr_StartCheckPointMenu_Public_Abstract_Virtual_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ICheckPointMenuController>.NativeClassPtr, 100663298);
    }

    public ICheckPointMenuController(nint pointer)
        : base(pointer)
    {
    }
}
