/*
 * Wraps a native IL2CPP scene-state object so managed code can create one and read or write its
 * NowChangingScene flag. The static constructor resolves the native class, field and constructor
 * handles once. The instance constructors and the property then reuse those cached handles.
 */
using System;
using System.Security;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace MELRERO.Scenes.ApplicationBusinessRules;

public class CurrentSceneState : Il2CppSystem.Object
{
    /// <summary>
    /// Handle to the native field; its byte offset is fetched from it on each property access.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_NowChangingScene;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(1864)]
    [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe CurrentSceneState()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CurrentSceneState>.NativeClassPtr))
    {
        // Receives any native exception pointer from the invoke; the next call rethrows it as a
        // managed exception.
        nint exception = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static CurrentSceneState()
    {
        Il2CppClassPointerStore<CurrentSceneState>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", "CurrentSceneState");
        // Runs the native class's static initialization before its field and method handles are
        // looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CurrentSceneState>.NativeClassPtr);
        NativeFieldInfoPtr_NowChangingScene = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CurrentSceneState>.NativeClassPtr, "NowChangingScene");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurrentSceneState>.NativeClassPtr, 100663297);
    }

    /// <summary>
    /// Wraps an existing native object at pointer without running the native constructor.
    /// </summary>
    public CurrentSceneState(nint pointer)
        : base(pointer)
    {
    }

    public unsafe bool NowChangingScene
    {
        get
        {
            // Reads the bool directly at the object's native address plus the field's offset; the
            // setter writes to the same location.
            return *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NowChangingScene));
        }
        set
        {
            *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NowChangingScene)) = value;
        }
    }
}
