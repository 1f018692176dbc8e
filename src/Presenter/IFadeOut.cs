/*
 * Wraps a native IL2CPP object so managed code can call its FadeOut method and await the result as
 * a UniTask. Native class and method handles are resolved once in the static constructor and
 * reused by every call.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRERO.Scenes.ApplicationBusinessRules.Presenter
{
    public class IFadeOut(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_FadeOut_Public_Abstract_Virtual_New_UniTask_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::Cysharp.Threading.Tasks.UniTask FadeOut()
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_FadeOut_Public_Abstract_Virtual_New_UniTask_0), ptr, null, ref exc);
            // A native exception written into exc is rethrown here as a managed exception, before
            // the result is wrapped.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new global::Cysharp.Threading.Tasks.UniTask(result);
        }

        static IFadeOut()
        {
            // The lookup uses the native assembly and namespace names, which differ from this
            // wrapper's own namespace.
            Il2CppClassPointerStore<IFadeOut>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules.Presenter", nameof(IFadeOut));
            NativeMethodInfoPtr_FadeOut_Public_Abstract_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IFadeOut>.NativeClassPtr, 100663315);
        }
    }
}
