/*
 * Forwards position and direction calls to a native object: one getter returns a Vector3 and three
 * setters take a Vector3 or a Vector2. Every method follows the same path: take this wrapper's
 * native pointer, resolve the override of a method info that the static constructor looked up,
 * invoke it, and turn any native exception into a managed one. The static constructor must finish
 * before any call, which the runtime ensures on first use of the type.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    /// <summary>
    /// Wrapper over the native player-control contract: read and set the player's position, and set
    /// its movement and facing directions.
    /// </summary>
    public class IPlayerControl(nint pointer) : Il2CppObjectBase(pointer)
    {
        /// <summary>
        /// Method infos for the four native members, each resolved once from the class pointer in
        /// the static constructor and shared by all instances.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_GetCurrentPosition_Public_Abstract_Virtual_New_Vector3_0;
        private static readonly nint NativeMethodInfoPtr_SetPosition_Public_Abstract_Virtual_New_Void_Vector3_0;
        private static readonly nint NativeMethodInfoPtr_SetDirection_Public_Abstract_Virtual_New_Void_Vector2_0;
        private static readonly nint NativeMethodInfoPtr_SetFaceDirection_Public_Abstract_Virtual_New_Void_Vector2_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::UnityEngine.Vector3 GetCurrentPosition()
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // Looks up the implementation for the object's runtime class, so a subclass override
            // is what runs; no argument array is needed because the native method takes none.
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_GetCurrentPosition_Public_Abstract_Virtual_New_Vector3_0), ptr, null, ref exc);
            // If the native call threw, exc holds the exception object, and this rethrows it
            // before the result is touched.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The value comes back boxed; unboxing yields a pointer to the Vector3 data, which the
            // dereference copies out, so a boxed (1, 2, 3) returns a managed Vector3 (1, 2, 3).
            return *(global::UnityEngine.Vector3*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual void SetPosition(global::UnityEngine.Vector3 position)
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A value-type argument is passed as a pointer to its data.
            void** __args = stackalloc void*[1] { &position, };
            IntPtr exc = default;
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_SetPosition_Public_Abstract_Virtual_New_Void_Vector3_0), ptr, __args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual void SetDirection(global::UnityEngine.Vector2 direction)
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The pointer targets the direction parameter on this stack frame, so it is valid only
            // until the method returns; the native call completes within that time.
            void** __args = stackalloc void*[1] { &direction, };
            IntPtr exc = default;
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_SetDirection_Public_Abstract_Virtual_New_Void_Vector2_0), ptr, __args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual void SetFaceDirection(global::UnityEngine.Vector2 faceDirection)
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** __args = stackalloc void*[1] { &faceDirection, };
            IntPtr exc = default;
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_SetFaceDirection_Public_Abstract_Virtual_New_Void_Vector2_0), ptr, __args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static IPlayerControl()
        {
            // The class pointer must be stored first, since each method lookup below searches
            // within it by metadata token.
            Il2CppClassPointerStore<IPlayerControl>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(IPlayerControl));
            NativeMethodInfoPtr_GetCurrentPosition_Public_Abstract_Virtual_New_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlayerControl>.NativeClassPtr, 100663327);
            NativeMethodInfoPtr_SetPosition_Public_Abstract_Virtual_New_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlayerControl>.NativeClassPtr, 100663328);
            NativeMethodInfoPtr_SetDirection_Public_Abstract_Virtual_New_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlayerControl>.NativeClassPtr, 100663329);
            NativeMethodInfoPtr_SetFaceDirection_Public_Abstract_Virtual_New_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlayerControl>.NativeClassPtr, 100663330);
        }
    }
}
