using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    /// <summary>
    /// Only the class and one method pointer are resolved; this wrapper exposes no callable member.
    /// </summary>
    public class IPrefabPlant(nint pointer) : Il2CppObjectBase(pointer)
    {
        private static readonly nint NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_GameObject_GameObject_Vector3_0;

        static IPrefabPlant()
        {
            Il2CppClassPointerStore<IPrefabPlant>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", nameof(IPrefabPlant));
            // The lookup still runs on first use of the type, even though nothing here calls the
            // method.
            NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_GameObject_GameObject_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPrefabPlant>.NativeClassPtr, 100663334);
        }
    }
}
