/*
 * Holds the data for a scene transition in a native object: a sequence of scene names, a flag, a
 * prefab and a position. One constructor wraps an existing native pointer; the other allocates a
 * new native object and runs its native constructor. The four properties read and write the native
 * fields in place by adding each field's offset to the object's address, so native code sees
 * changes at once and nothing is cached on the managed side. The static constructor resolves
 * everything these members use.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine;
using Zenject;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    /// <summary>
    /// シーン遷移時のデータ
    /// </summary>
    public unsafe class SceneTransitionInputData : Il2CppSystem.Object
    {
        /// <summary>
        /// Wraps an existing native object without allocating or running any constructor; the other
        /// constructor chains here with a newly allocated object.
        /// </summary>
        public SceneTransitionInputData(nint pointer) : base(pointer) { }

        /// <summary>
        /// Allocates the native object, then runs its native constructor, which stores the four values.
        /// </summary>
        public SceneTransitionInputData(global::Il2CppSystem.Collections.Generic.IEnumerable<string> sceneNames, bool usePrefab, global::UnityEngine.GameObject prefab, global::UnityEngine.Vector3 position)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SceneTransitionInputData>.NativeClassPtr))
        {
            // Objects go as pointers, the flag and the position as pointers to their data, in the
            // native signature's order.
            void** __args = stackalloc void*[4] { (void*)IL2CPP.Il2CppObjectBaseToPtr(sceneNames), &usePrefab, (void*)IL2CPP.Il2CppObjectBaseToPtr(prefab), &position, };
            IntPtr exc = default;
            // The constructor is invoked through its method info directly rather than through a
            // virtual lookup, and it must run after allocation so the fields hold the given
            // values.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_String_Boolean_GameObject_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public global::Il2CppSystem.Collections.Generic.IEnumerable<string> SceneNames
        {
            get
            {
                // The field's address is the object's address plus the field offset, queried on
                // every access; for example, an object at 0x1000 with an offset of 0x10 gives
                // 0x1010, from which the stored object pointer is read.
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SceneNames));
                var value = *(System.IntPtr*)ptr;
                return value == IntPtr.Zero ? null : new global::Il2CppSystem.Collections.Generic.IEnumerable<string>(value);
            }
            set
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference fields are written through the GC write barrier so the collector
                // notices the new reference; a null value stores a zero pointer.
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SceneNames)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public bool UsePrefab
        {
            get
            {
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UsePrefab));
                // Value fields are read and written directly, since they hold no object reference
                // for the collector to track.
                return *(bool*)ptr;
            }
            set
            {
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UsePrefab));
                *(bool*)ptr = value;
            }
        }

        public global::UnityEngine.GameObject Prefab
        {
            get
            {
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Prefab));
                var value = *(System.IntPtr*)ptr;
                // A zero field reads as null; otherwise each read builds a new GameObject wrapper.
                return value == IntPtr.Zero ? null : new global::UnityEngine.GameObject(value);
            }
            set
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Prefab)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public global::UnityEngine.Vector3 Position
        {
            get
            {
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Position));
                return *(global::UnityEngine.Vector3*)ptr;
            }
            set
            {
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Position));
                *(global::UnityEngine.Vector3*)ptr = value;
            }
        }

        // Fields

        private static readonly System.IntPtr NativeFieldInfoPtr_SceneNames;
        private static readonly System.IntPtr NativeFieldInfoPtr_UsePrefab;
        private static readonly System.IntPtr NativeFieldInfoPtr_Prefab;
        private static readonly System.IntPtr NativeFieldInfoPtr_Position;
        /// <summary>
        /// The native constructor's method info, fetched by token and used only by the allocating
        /// constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_String_Boolean_GameObject_Vector3_0;

        static SceneTransitionInputData()
        {
            Il2CppClassPointerStore<SceneTransitionInputData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(SceneTransitionInputData));
            // The native class's static initializer runs before any lookup or allocation uses the
            // class.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneTransitionInputData>.NativeClassPtr);
            // Fields are found by name, so these strings must match the native field names
            // exactly.
            NativeFieldInfoPtr_SceneNames = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInputData>.NativeClassPtr, "SceneNames");
            NativeFieldInfoPtr_UsePrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInputData>.NativeClassPtr, "UsePrefab");
            NativeFieldInfoPtr_Prefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInputData>.NativeClassPtr, "Prefab");
            NativeFieldInfoPtr_Position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInputData>.NativeClassPtr, "Position");
            NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_String_Boolean_GameObject_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInputData>.NativeClassPtr, 100663339);
        }
    }
}
