/*
 * Wraps a native IL2CPP MultiSceneLoader object so managed code can create it, read and write its
 * float progress array, and call its Load method. A static constructor looks up the native class,
 * field and method handles once; each member then works through the native object's pointer,
 * invoking native methods by handle and turning any native exception into a managed one.
 */
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace MELRERO.Scenes.ApplicationBusinessRules.Presenter;

public class MultiSceneLoader : Il2CppSystem.Object
{
    private static readonly nint ProgressValuesField;
    private static readonly nint LoadMethod;
    private static readonly nint DownloadSceneMethod;
    private static readonly nint ReportProgressMethod;
    private static readonly nint ConstructorMethod;

    /// <summary>
    /// Runs before any member is used, so every handle below is resolved first; the methods are
    /// found by metadata token rather than by name.
    /// </summary>
    static MultiSceneLoader()
    {
        Il2CppClassPointerStore<MultiSceneLoader>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Scene.ABR.dll", "MELRERO.Scenes.ApplicationBusinessRules.Presenter", "MultiSceneLoader");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultiSceneLoader>.NativeClassPtr);
        ProgressValuesField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MultiSceneLoader>.NativeClassPtr, "_progressValues");
        LoadMethod = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneLoader>.NativeClassPtr, 100663370);
        DownloadSceneMethod = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneLoader>.NativeClassPtr, 100663371);
        ReportProgressMethod = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneLoader>.NativeClassPtr, 100663372);
        ConstructorMethod = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultiSceneLoader>.NativeClassPtr, 100663373);
    }

    public MultiSceneLoader(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates an uninitialised native object, then runs its native constructor on it; a failure
    /// there is thrown here as a managed exception.
    /// </summary>
    public unsafe MultiSceneLoader() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MultiSceneLoader>.NativeClassPtr))
    {
        nint exception = default;
        IL2CPP.il2cpp_runtime_invoke(ConstructorMethod, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public unsafe Il2CppStructArray<float> _progressValues
    {
        get
        {
            nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the raw reference stored at the field's offset in the native object; a zero
            // pointer comes back as null instead of a wrapper.
            nint array = *(nint*)(self + (int)IL2CPP.il2cpp_field_get_offset(ProgressValuesField));
            return array == 0 ? null : new Il2CppStructArray<float>(array);
        }
        set
        {
            nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the garbage collector's write barrier so the collector tracks
            // the new array reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(ProgressValuesField), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe UniTask Load(string majorScene, Il2CppStringArray subScenes, Il2CppSystem.IProgress<float> progress)
    {
        nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The three arguments go in the order of the native signature: major scene name, sub-scene
        // names, then the progress sink.
        nint* args = stackalloc nint[3];
        args[0] = IL2CPP.ManagedStringToIl2Cpp(majorScene);
        args[1] = IL2CPP.Il2CppObjectBaseToPtr(subScenes);
        args[2] = IL2CPP.Il2CppObjectBaseToPtr(progress);
        nint exception = default;
        nint result = IL2CPP.il2cpp_runtime_invoke(LoadMethod, self, (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // The native call's return pointer becomes the UniTask handed back to the caller.
        return new UniTask(result);
    }
}
