/*
 * Wraps a native IL2CPP object so managed code can call its FadeIn method and await the result as
 * a UniTask. The static constructor resolves the native class and method handles once, and each
 * FadeIn call dispatches through them.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRERO.Scenes.ApplicationBusinessRules.Presenter
{
    public class IFadeIn(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_FadeIn_Public_Abstract_Virtual_New_UniTask_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::Cysharp.Threading.Tasks.UniTask FadeIn()
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // Looks up the override on the object's runtime class, not the declared slot, then
            // invokes it with no arguments.
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_FadeIn_Public_Abstract_Virtual_New_UniTask_0), ptr, null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new global::Cysharp.Threading.Tasks.UniTask(result);
        }

        static IFadeIn()
        {
            Il2CppClassPointerStore<IFadeIn>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules.Presenter", nameof(IFadeIn));
            // The method handle is found by metadata token within the class resolved on the line
            // above, so that lookup must come first.
            NativeMethodInfoPtr_FadeIn_Public_Abstract_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IFadeIn>.NativeClassPtr, 100663314);
        }
    }
}
