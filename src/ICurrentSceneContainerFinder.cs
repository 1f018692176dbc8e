/*
 * Wraps a native scene-container finder so managed code can ask it for containers, either by a
 * contract name or for two fixed kinds. Each method resolves the target object's override of one
 * abstract native method, invokes it, turns a thrown native exception into a managed one, and
 * wraps the returned native pointer as an ICustomContainer, or gives null when the pointer is
 * zero. The method handles used are filled once by the static constructor from the class pointer
 * it looks up first.
 */
using System;

namespace MELRERO.Scenes.ApplicationBusinessRules;

public class ICurrentSceneContainerFinder : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    /// <summary>
    /// Native method handles, one per wrapper method, set only in the static constructor and read
    /// on every call.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_GetCustomContainer_Public_Abstract_Virtual_New_ICustomContainer_String_0;
    private static readonly nint NativeMethodInfoPtr_GetBaseCombatContainer_Public_Abstract_Virtual_New_ICustomContainer_0;
    private static readonly nint NativeMethodInfoPtr_GetObjectSceneContainer_Public_Abstract_Virtual_New_ICustomContainer_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe ICustomContainer GetCustomContainer(string targetContractName)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        // The argument is passed as a native string; its pointer is kept in a local so that the
        // local's address can serve as the one-element argument array below.
        IntPtr num = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(targetContractName);
        // il2cpp_object_get_virtual_method picks the override for the object's runtime class, so
        // each implementation of the interface runs its own code.
        IntPtr pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), ICurrentSceneContainerFinder.NativeMethodInfoPtr_GetCustomContainer_Public_Abstract_Virtual_New_ICustomContainer_String_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) &num, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        // Callers must handle null: a zero result is not wrapped, so no ICustomContainer returned
        // here holds a zero pointer.
        return pointer == IntPtr.Zero ? null : new ICustomContainer(pointer);
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe ICustomContainer GetBaseCombatContainer()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        // Takes no arguments, so null is passed as the argument array.
        IntPtr pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), ICurrentSceneContainerFinder.NativeMethodInfoPtr_GetBaseCombatContainer_Public_Abstract_Virtual_New_ICustomContainer_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        return pointer == IntPtr.Zero ? null : new ICustomContainer(pointer);
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe ICustomContainer GetObjectSceneContainer()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        IntPtr pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), ICurrentSceneContainerFinder.NativeMethodInfoPtr_GetObjectSceneContainer_Public_Abstract_Virtual_New_ICustomContainer_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        return pointer == IntPtr.Zero ? null : new ICustomContainer(pointer);
    }

    static ICurrentSceneContainerFinder()
    {
        // The lookup uses the native assembly and namespace strings given here, not the C#
        // namespace above, but nameof ties it to this class name, so renaming the class changes
        // which native class is sought.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ICurrentSceneContainerFinder>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof (ICurrentSceneContainerFinder));
        ICurrentSceneContainerFinder.NativeMethodInfoPtr_GetCustomContainer_Public_Abstract_Virtual_New_ICustomContainer_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ICurrentSceneContainerFinder>.NativeClassPtr, 100663299);
        ICurrentSceneContainerFinder.NativeMethodInfoPtr_GetBaseCombatContainer_Public_Abstract_Virtual_New_ICustomContainer_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ICurrentSceneContainerFinder>.NativeClassPtr, 100663300);
        ICurrentSceneContainerFinder.NativeMethodInfoPtr_GetObjectSceneContainer_Public_Abstract_Virtual_New_ICustomContainer_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ICurrentSceneContainerFinder>.NativeClassPtr, 100663301);
    }

    public ICurrentSceneContainerFinder(nint pointer)
        : base(pointer)
    {
    }
}
