/*
 * Loads scenes named by a sequence of strings through a native object, reports float progress, and
 * returns the native call's result as a UniTask. The static constructor resolves the class and
 * method info once. Each Load call builds a two-pointer argument array, dispatches to the object's
 * override, and raises any native exception.
 */
using System;
using System.Runtime.CompilerServices;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem.Collections.Generic;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public class ISceneLoader(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_IEnumerable_1_String_IProgress_1_Single_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual global::Cysharp.Threading.Tasks.UniTask Load(global::Il2CppSystem.Collections.Generic.IEnumerable<string> loadScenes, global::Il2CppSystem.IProgress<float> progress)
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The names stay a native enumerable; this wrapper neither reads nor counts them, so
            // an empty sequence is passed on like any other.
            var loadScenesPtr1 = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(loadScenes);
            var progressPtr2 = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(progress);
            // The argument order must match the native signature: scene names first, then
            // progress.
            void** __args = stackalloc void*[2] { loadScenesPtr1.ToPointer(), progressPtr2.ToPointer(), };
            IntPtr exc = default;
            var result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_IEnumerable_1_String_IProgress_1_Single_0), ptr, __args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new UniTask(result);
        }

        static ISceneLoader()
        {
            Il2CppClassPointerStore<ISceneLoader>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(ISceneLoader));
            NativeMethodInfoPtr_Load_Public_Abstract_Virtual_New_UniTask_IEnumerable_1_String_IProgress_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISceneLoader>.NativeClassPtr, 100663336);
        }
    }
}
