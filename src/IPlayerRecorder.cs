/*
 * Forwards two calls to a native object: SnapShot, which takes no arguments, and
 * InstantiatePlayer, which receives a Zenject DiContainer. Both resolve the native override of a
 * method info looked up in the static constructor, invoke it on this object, and rethrow any
 * native exception. Neither returns a value, and no state is kept between calls.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Zenject;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public class IPlayerRecorder(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_SnapShot_Public_Abstract_Virtual_New_Void_0;
        private static readonly nint NativeMethodInfoPtr_InstantiatePlayer_Public_Abstract_Virtual_New_Void_DiContainer_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual void SnapShot()
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // Passing null as the argument array fits a native method with no parameters.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_SnapShot_Public_Abstract_Virtual_New_Void_0), ptr, null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual void InstantiatePlayer(global::Zenject.DiContainer diContainer)
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The container is converted without a null check, so a null container reaches the
            // native method as a zero pointer rather than failing here, unlike this object's own
            // pointer.
            var __diContainer = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(diContainer);
            void** __args = stackalloc void*[1] { __diContainer.ToPointer(), };
            IntPtr exc = default;
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_InstantiatePlayer_Public_Abstract_Virtual_New_Void_DiContainer_0), ptr, __args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static IPlayerRecorder()
        {
            Il2CppClassPointerStore<IPlayerRecorder>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(IPlayerRecorder));
            // Both method infos come from the same class pointer, which is set on the line above.
            NativeMethodInfoPtr_SnapShot_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlayerRecorder>.NativeClassPtr, 100663331);
            NativeMethodInfoPtr_InstantiatePlayer_Public_Abstract_Virtual_New_Void_DiContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlayerRecorder>.NativeClassPtr, 100663332);
        }
    }
}
