/*
 * Wraps a native interactor whose Play method returns a UniTask; the call goes through the
 * runtime's virtual dispatch and native exceptions are rethrown in managed code.
 */
using System;
using Cysharp.Threading.Tasks;

namespace MELRERO.Scenes.ApplicationBusinessRules;

public class ISceneStartInteractor : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_Play_Public_Abstract_Virtual_New_UniTask_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public virtual unsafe UniTask Play()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = IntPtr.Zero;
        IntPtr num = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), ISceneStartInteractor.NativeMethodInfoPtr_Play_Public_Abstract_Virtual_New_UniTask_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        // Unlike the class-returning wrappers, no zero check is made; the returned pointer is
        // handed straight to the UniTask constructor.
        return new UniTask(num);
    }

    static ISceneStartInteractor()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ISceneStartInteractor>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof (ISceneStartInteractor));
        // Looked up by token against the class pointer set just above, so the two statements must
        // stay in this order.
        ISceneStartInteractor.NativeMethodInfoPtr_Play_Public_Abstract_Virtual_New_UniTask_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ISceneStartInteractor>.NativeClassPtr, 100663304);
    }

    public ISceneStartInteractor(nint pointer)
        : base(pointer)
    {
    }
}
