/*
 * Wraps a native scene transition whose Play takes input data and an action and returns a
 * transition task. Arguments are packed into a native argument array, the object's override is
 * invoked through the IL2CPP runtime, native exceptions are rethrown, and a zero result comes back
 * as null.
 */
using System;

namespace MELRERO.Scenes.ApplicationBusinessRules;

public class ISceneTransition : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_Play_Public_Abstract_Virtual_New_SceneTransitionTask_SceneTransitionInputData_Action_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe SceneTransitionTask Play(
      SceneTransitionInputData sceneTransitionInputData,
      Il2CppSystem.Action transitionAction)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Two slots in the native parameter order, input data first and action second; swapping
        // them would pass each object as the wrong parameter. The array lives on the stack only
        // for this call.
        IntPtr* intPtrPtr = stackalloc IntPtr[2];
        *intPtrPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(sceneTransitionInputData);
        // Il2CppObjectBaseToPtr, not the NotNull form, so a null argument is passed as a zero
        // pointer.
        intPtrPtr[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(transitionAction);
        IntPtr exception = IntPtr.Zero;
        IntPtr pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), ISceneTransition.NativeMethodInfoPtr_Play_Public_Abstract_Virtual_New_SceneTransitionTask_SceneTransitionInputData_Action_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtrPtr, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        return pointer == IntPtr.Zero ? null : new SceneTransitionTask(pointer);
    }

    static ISceneTransition()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ISceneTransition>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof (ISceneTransition));
        ISceneTransition.NativeMethodInfoPtr_Play_Public_Abstract_Virtual_New_SceneTransitionTask_SceneTransitionInputData_Action_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ISceneTransition>.NativeClassPtr, 100663305);
    }

    public ISceneTransition(nint pointer)
        : base(pointer)
    {
    }
}
