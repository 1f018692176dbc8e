/*
 * Passes a prefab and a Vector3 position to a native object's Create method and returns the
 * GameObject it reports. The method info is fetched once in the static constructor. Each call
 * resolves the override for the object's runtime class, invokes it with a two-element argument
 * array, and rethrows any native exception.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    /// <summary>
    /// Wrapper over a native plant that builds a GameObject from a prefab at a position.
    /// </summary>
    public class IPrefabPlant(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_GameObject_GameObject_Vector3_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::UnityEngine.GameObject Create(global::UnityEngine.GameObject prefab, global::UnityEngine.Vector3 position)
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A null prefab becomes a zero pointer and is passed through as is.
            var prefabPtr1 = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(prefab);
            // The prefab goes as an object pointer, the position as a pointer to its data.
            void** __args = stackalloc void*[2] { prefabPtr1.ToPointer(), &position, };
            IntPtr exc = default;
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_GameObject_GameObject_Vector3_0), ptr, __args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer from the native call yields null; any other pointer is wrapped in a
            // fresh GameObject.
            return result == IntPtr.Zero ? null : new global::UnityEngine.GameObject(result);
        }

        static IPrefabPlant()
        {
            Il2CppClassPointerStore<IPrefabPlant>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(IPrefabPlant));
            // Looked up within the class pointer stored just above, so that assignment must come
            // first.
            NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_GameObject_GameObject_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPrefabPlant>.NativeClassPtr, 100663334);
        }
    }
}
