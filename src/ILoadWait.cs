/*
 * Calls a native asynchronous wait method, WaitLoadPlay, on an existing native object and hands
 * back its result as a UniTask. The static constructor resolves the native class and method once.
 * Each call then looks up the override for the object's actual class, invokes it with no
 * arguments, and rethrows any native exception.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public class ILoadWait(nint pointer) : Il2CppObjectBase(pointer)
    {
        /// <summary>
        /// Native method info, set once in the static constructor and read on every WaitLoadPlay
        /// call.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_WaitLoadPlay_Public_Abstract_Virtual_New_UniTask_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::Cysharp.Threading.Tasks.UniTask WaitLoadPlay()
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_WaitLoadPlay_Public_Abstract_Virtual_New_UniTask_0), ptr, null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new global::Cysharp.Threading.Tasks.UniTask(result);
        }

        static ILoadWait()
        {
            Il2CppClassPointerStore<ILoadWait>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(ILoadWait));
            NativeMethodInfoPtr_WaitLoadPlay_Public_Abstract_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadWait>.NativeClassPtr, 100663326);
        }
    }
}
