/*
 * Wraps a native IL2CPP object so its Notify method can be called from managed code. The static
 * constructor resolves the native class and method pointer once. Notify then dispatches through
 * the object's runtime type and rethrows any native exception.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRERO.Scenes.ApplicationBusinessRules.Events
{
    public class ISceneTransitionFinishedInformant(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_Notify_Public_Abstract_Virtual_New_Void_0;

        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe virtual void Notify()
        {
            // Throws instead of passing a null pointer to the native call.
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // Looking up the virtual method on the instance runs the override of the object's
            // actual class, not the abstract slot.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, NativeMethodInfoPtr_Notify_Public_Abstract_Virtual_New_Void_0), ptr, null, ref exc);
            // A non-null exc after the invoke is rethrown as a managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static ISceneTransitionFinishedInformant()
        {
            Il2CppClassPointerStore<ISceneTransitionFinishedInformant>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules.Events", nameof(ISceneTransitionFinishedInformant));
            NativeMethodInfoPtr_Notify_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISceneTransitionFinishedInformant>.NativeClassPtr, 100663313);
        }
    }
}
