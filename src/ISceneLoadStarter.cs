/*
 * Starts a native asynchronous load that takes only a float progress reporter and returns a
 * UniTask with no result value. The static constructor fetches the class and method info. Load
 * converts the reporter to a pointer, invokes the object's override, rethrows a native exception
 * if one was raised, and wraps what comes back.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public class ISceneLoadStarter(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_IProgress_1_Single_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::Cysharp.Threading.Tasks.UniTask Load(global::Il2CppSystem.IProgress<float> progress)
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A null reporter is not rejected here; it travels as a zero pointer.
            var progressPtr1 = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(progress);
            void** __args = stackalloc void*[1] { progressPtr1.ToPointer(), };
            IntPtr exc = default;
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_IProgress_1_Single_0), ptr, __args, ref exc);
            // This check runs before the result is wrapped, so a failed call never produces a
            // task.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new global::Cysharp.Threading.Tasks.UniTask(result);
        }

        static ISceneLoadStarter()
        {
            Il2CppClassPointerStore<ISceneLoadStarter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(ISceneLoadStarter));
            NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_IProgress_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISceneLoadStarter>.NativeClassPtr, 100663337);
        }
    }
}
