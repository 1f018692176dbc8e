/*
 * Asks a native factory object to create a GameObject with no inputs and returns it wrapped, or
 * null. The method info is resolved once by the static constructor and dispatched through the
 * object's own override on each call.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public class IPrefabFactory(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_GameObject_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::UnityEngine.GameObject Create()
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_GameObject_0), ptr, null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer from the native side becomes null; otherwise the pointer is wrapped
            // in a new GameObject, so two calls never share one wrapper instance.
            return result == IntPtr.Zero ? null : new global::UnityEngine.GameObject(result);
        }

        static IPrefabFactory()
        {
            Il2CppClassPointerStore<IPrefabFactory>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(IPrefabFactory));
            NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPrefabFactory>.NativeClassPtr, 100663333);
        }
    }
}
