/*
 * Wraps a native IL2CPP object that holds two UniTaskCompletionSource fields, one for transition
 * finished and one for all scenes loaded, and exposes them to managed code. The static constructor
 * looks up the class pointer, the field handles and the method handles once, and every member
 * after that depends on them. The properties and the implicit operator call the native methods
 * through il2cpp_runtime_invoke, turn a reported native exception into a managed throw, and wrap
 * the returned value as a UniTask. The underscore-named properties skip the native methods and
 * read or write the object's memory at each field's offset.
 */
namespace MELRERO.Scenes.ApplicationBusinessRules
{
    public class SceneTransitionTask : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handle filled in by the static constructor; the raw accessor for
        /// _sceneTransitionFinished uses it to get that field's byte offset in the native object.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__sceneTransitionFinished;
        private static readonly nint NativeFieldInfoPtr__allSceneLoaded;
        /// <summary>
        /// Method handles are looked up by metadata token in the static constructor, and each
        /// invoke below passes exactly one of them.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_get_SceneTransitionFinished_Public_get_UniTask_0;
        private static readonly nint NativeMethodInfoPtr_get_AllSceneLoaded_Public_get_UniTask_0;
        private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_UniTask_SceneTransitionTask_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_UniTaskCompletionSource_UniTaskCompletionSource_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        /// <summary>
        /// Runs the native getter instead of reading _sceneTransitionFinished itself, so the native
        /// method decides what task comes back.
        /// </summary>
        public unsafe Cysharp.Threading.Tasks.UniTask SceneTransitionFinished
        {
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885792, XrefRangeEnd = 885793, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                // Fails before the invoke if this wrapper has no native object; the result is
                // discarded and fetched again for the call.
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint num = default(nint);
                // The getter takes no parameters, so the argument array is null.
                // The native call reports a thrown exception through the out value, not by
                // unwinding into managed code.
                nint num2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SceneTransitionFinished_Public_get_UniTask_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref num);
                // A zero out value means no exception was reported, so control falls through and
                // the result is wrapped.
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(num);
                return new Cysharp.Threading.Tasks.UniTask(num2);
            }
        }
        /// <summary>
        /// Follows the same invoke, check and wrap steps as SceneTransitionFinished, but uses the
        /// all-scenes-loaded getter handle.
        /// </summary>
        public unsafe Cysharp.Threading.Tasks.UniTask AllSceneLoaded
        {
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(3)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 885794, RefRangeEnd = 885797, XrefRangeStart = 885793, XrefRangeEnd = 885794, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint num = default(nint);
                nint num2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AllSceneLoaded_Public_get_UniTask_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref num);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(num);
                return new Cysharp.Threading.Tasks.UniTask(num2);
            }
        }
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885797, XrefRangeEnd = 885798, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe static implicit operator Cysharp.Threading.Tasks.UniTask(SceneTransitionTask sceneTransitionTask)
        {
            nint num = default(nint);
            // Il2CppObjectBaseToPtr, unlike the NotNull form, does not reject null, so a null
            // argument reaches the native operator as 0. The stack buffer only has to last through
            // the synchronous invoke.
            nint* intPtr = stackalloc nint[1] { Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(sceneTransitionTask) };
            nint num2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_UniTask_SceneTransitionTask_0, 0, (void**)intPtr, ref num);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(num);
            return new Cysharp.Threading.Tasks.UniTask(num2);
        }
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(93)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe SceneTransitionTask(Cysharp.Threading.Tasks.UniTaskCompletionSource sceneTransitionFinished, Cysharp.Threading.Tasks.UniTaskCompletionSource allSceneLoaded)
            : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr))
        {
            nint num = default(nint);
            // The element order must match the native parameter order, sceneTransitionFinished
            // first and allSceneLoaded second. A null source is passed as 0.
            nint* intPtr = stackalloc nint[2]
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(sceneTransitionFinished),
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(allSceneLoaded)
            };
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_UniTaskCompletionSource_UniTaskCompletionSource_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref num);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(num);
        }
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885798, XrefRangeEnd = 885809, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe SceneTransitionTask()
            : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr))
        {
            nint num = default(nint);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref num);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(num);
        }
        /// <summary>
        /// Runs once, before any member of the type is first used, so every handle below is set
        /// before an invoke reads it.
        /// </summary>
        static SceneTransitionTask()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", "SceneTransitionTask");
            // Runs the native class's static initialization before its fields and methods are
            // looked up.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr);
            // Fields are found by name and methods by metadata token. Every later access depends
            // on these lookups succeeding.
            NativeFieldInfoPtr__sceneTransitionFinished = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr, "_sceneTransitionFinished");
            NativeFieldInfoPtr__allSceneLoaded = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr, "_allSceneLoaded");
            NativeMethodInfoPtr_get_SceneTransitionFinished_Public_get_UniTask_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr, 100663344);
            NativeMethodInfoPtr_get_AllSceneLoaded_Public_get_UniTask_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr, 100663345);
            NativeMethodInfoPtr_op_Implicit_Public_Static_UniTask_SceneTransitionTask_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr, 100663346);
            NativeMethodInfoPtr__ctor_Public_Void_UniTaskCompletionSource_UniTaskCompletionSource_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr, 100663347);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SceneTransitionTask>.NativeClassPtr, 100663348);
        }
        /// <summary>
        /// Binds a wrapper to a native object that already exists and runs no native constructor.
        /// </summary>
        public SceneTransitionTask(nint pointer)
            : base(pointer)
        {
        }
        /// <summary>
        /// The field slot's address is the object's address plus the field offset; for example, an
        /// object at A with offset 16 has its slot at A+16.
        /// </summary>
        public unsafe Cysharp.Threading.Tasks.UniTaskCompletionSource _sceneTransitionFinished
        {
            get
            {
                nint num = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sceneTransitionFinished));
                nint num2 = *(nint*)num;
                Cysharp.Threading.Tasks.UniTaskCompletionSource result;
                // An empty slot reads as null. Otherwise each read builds a new wrapper, so two
                // reads of the same native object are not reference-equal.
                if (num2 == 0)
                {
                    result = null;
                }
                else
                {
                    result = new Cysharp.Threading.Tasks.UniTaskCompletionSource(num2);
                }
                return result;
            }
            set
            {
                nint num = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the collector tracks the new
                // reference. A null value stores 0 and clears the field.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(num, (nint)((byte*)num + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sceneTransitionFinished)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// Reads and writes the _allSceneLoaded slot the same way as _sceneTransitionFinished,
        /// using this field's own offset.
        /// </summary>
        public unsafe Cysharp.Threading.Tasks.UniTaskCompletionSource _allSceneLoaded
        {
            get
            {
                nint num = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__allSceneLoaded));
                nint num2 = *(nint*)num;
                Cysharp.Threading.Tasks.UniTaskCompletionSource result;
                // As with the other field, a zero slot reads as null and anything else gets a new
                // wrapper on each read.
                if (num2 == 0)
                {
                    result = null;
                }
                else
                {
                    result = new Cysharp.Threading.Tasks.UniTaskCompletionSource(num2);
                }
                return result;
            }
            set
            {
                nint num = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The setter also uses the write barrier here; passing null clears the native
                // reference.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(num, (nint)((byte*)num + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__allSceneLoaded)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
