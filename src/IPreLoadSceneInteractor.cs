/*
 * Starts a native asynchronous load that reports progress as floats and yields a LoadTicket,
 * returned to the caller as a UniTask of LoadTicket. The static constructor resolves the native
 * class and method info once. Load then dispatches to the object's own override with the progress
 * object as its only argument, and rethrows any native exception before wrapping the result.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public class IPreLoadSceneInteractor(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_1_LoadTicket_IProgress_1_Single_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::Cysharp.Threading.Tasks.UniTask<LoadTicket> Load(global::Il2CppSystem.IProgress<float> progress)
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A null progress is passed as a zero pointer; the implementation decides whether it
            // accepts that.
            var progressPtr1 = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(progress);
            void** __args = stackalloc void*[1] { progressPtr1.ToPointer(), };
            IntPtr exc = default;
            // Dispatch goes through the virtual-method lookup, so the implementation that runs is
            // the one on the object's runtime class.
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_1_LoadTicket_IProgress_1_Single_0), ptr, __args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The raw returned pointer is passed straight to the pointer constructor of UniTask of
            // LoadTicket.
            return new global::Cysharp.Threading.Tasks.UniTask<LoadTicket>(result);
        }

        static IPreLoadSceneInteractor()
        {
            Il2CppClassPointerStore<IPreLoadSceneInteractor>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(IPreLoadSceneInteractor));
            NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_1_LoadTicket_IProgress_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPreLoadSceneInteractor>.NativeClassPtr, 100663335);
        }
    }
}
