/*
 * Wraps a native SceneTransitionInteractor object in the IL2CPP runtime so managed code can read
 * and write its eight reference fields, construct it and call Play. A static constructor resolves
 * the native class, its field descriptors and its two method descriptors once. Each property finds
 * its field at the object pointer plus the offset the runtime reports. Each call goes through
 * il2cpp_runtime_invoke with arguments packed into a pointer array, and a native exception comes
 * back through an out pointer and is rethrown. The nested _Play_d__9 type exposes the native async
 * state machine behind Play in the same way.
 */
using System;
using System.Reflection;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.ApplicationBusinessRules.Events;
using MELRERO.Scenes.ApplicationBusinessRules.Presenter;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    /// <summary>
    /// An instance holds only the native pointer given to the base class and all state lives in the
    /// native object, so two wrappers built from one pointer see the same field values.
    /// </summary>
    public class SceneTransitionInteractor : Il2CppSystem.Object
    {
        /// <summary>
        /// Reads and writes the native _preLoadSceneInteractor field; the seven reference
        /// properties below repeat this exact pattern with their own field descriptors.
        /// </summary>
        public unsafe IPreLoadSceneInteractor _preLoadSceneInteractor
        {
            get
            {
                // The offset is asked of the runtime on each access and is not kept in a field.
                // For example, an object at 0x1000 with a field offset of 0x18 gives a slot
                // address of 0x1018.
                IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__preLoadSceneInteractor));
                // The slot holds the referenced object's native pointer, or zero when the native
                // field is null.
                IntPtr intPtr = *(IntPtr*)num;
                IPreLoadSceneInteractor result;
                // A zero pointer maps to a managed null instead of a wrapper around address zero.
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    // A new wrapper is built on every read, so two reads return distinct managed
                    // objects over the same native object; compare their Pointer values, not the
                    // wrappers, to test identity.
                    result = new IPreLoadSceneInteractor(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr pointer = this.Pointer;
                // The store goes through the GC write barrier and not a plain pointer write, so
                // the native collector learns of the new reference held by this object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__preLoadSceneInteractor)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same read and write pattern as _preLoadSceneInteractor, over the _fadeIn field and its
        /// own descriptor.
        /// </summary>
        public unsafe MELRERO.Scenes.ApplicationBusinessRules.Presenter.IFadeIn _fadeIn
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__fadeIn));
                IntPtr intPtr = *(IntPtr*)num;
                MELRERO.Scenes.ApplicationBusinessRules.Presenter.IFadeIn result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new MELRERO.Scenes.ApplicationBusinessRules.Presenter.IFadeIn(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr pointer = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__fadeIn)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same pattern over the _fadeOut field; its type comes from the Presenter namespace, fully
        /// qualified like _fadeIn.
        /// </summary>
        public unsafe MELRERO.Scenes.ApplicationBusinessRules.Presenter.IFadeOut _fadeOut
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__fadeOut));
                IntPtr intPtr = *(IntPtr*)num;
                MELRERO.Scenes.ApplicationBusinessRules.Presenter.IFadeOut result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new MELRERO.Scenes.ApplicationBusinessRules.Presenter.IFadeOut(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr pointer = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__fadeOut)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same pattern over the _loadWait field.
        /// </summary>
        public unsafe ILoadWait _loadWait
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__loadWait));
                IntPtr intPtr = *(IntPtr*)num;
                ILoadWait result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new ILoadWait(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr pointer = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__loadWait)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same pattern over the _currentSceneState field; the value is a reference-type wrapper,
        /// so it also goes through the write barrier.
        /// </summary>
        public unsafe CurrentSceneState _currentSceneState
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__currentSceneState));
                IntPtr intPtr = *(IntPtr*)num;
                CurrentSceneState result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new CurrentSceneState(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr pointer = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__currentSceneState)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same pattern over the _prefabFactoryAcrossScene field.
        /// </summary>
        public unsafe IPrefabFactory _prefabFactoryAcrossScene
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__prefabFactoryAcrossScene));
                IntPtr intPtr = *(IntPtr*)num;
                IPrefabFactory result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new IPrefabFactory(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr pointer = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__prefabFactoryAcrossScene)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Typed as the runtime's IProgress&lt;float&gt; and not System.IProgress&lt;float&gt;, so
        /// only a wrapper of the native interface can be stored here.
        /// </summary>
        public unsafe Il2CppSystem.IProgress<float> _progress
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__progress));
                IntPtr intPtr = *(IntPtr*)num;
                Il2CppSystem.IProgress<float> result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new Il2CppSystem.IProgress<float>(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr pointer = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__progress)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same pattern over the _sceneTransitionFinishedInformant field, whose type is taken from
        /// the Events namespace.
        /// </summary>
        public unsafe MELRERO.Scenes.ApplicationBusinessRules.Events.ISceneTransitionFinishedInformant _sceneTransitionFinishedInformant
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__sceneTransitionFinishedInformant));
                IntPtr intPtr = *(IntPtr*)num;
                MELRERO.Scenes.ApplicationBusinessRules.Events.ISceneTransitionFinishedInformant result;
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new MELRERO.Scenes.ApplicationBusinessRules.Events.ISceneTransitionFinishedInformant(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr pointer = this.Pointer;
                IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor.NativeFieldInfoPtr__sceneTransitionFinishedInformant)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The chained constructor first allocates a new native object with il2cpp_object_new; that
        /// allocation runs no constructor code, which is why the native constructor is invoked
        /// explicitly in the body.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885742, XrefRangeEnd = 885786, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SceneTransitionInteractor(IPreLoadSceneInteractor preLoadSceneInteractor, MELRERO.Scenes.ApplicationBusinessRules.Presenter.IFadeIn fadeIn, MELRERO.Scenes.ApplicationBusinessRules.Presenter.IFadeOut fadeOut, ILoadWait loadWait, Il2CppSystem.IProgress<float> progress, CurrentSceneState currentSceneState, IPrefabFactory prefabFactoryAcrossScene, MELRERO.Scenes.ApplicationBusinessRules.Events.ISceneTransitionFinishedInformant sceneTransitionFinishedInformant) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr))
        {
            // Out slot for a native exception pointer; it starts at zero and stays zero when the
            // call succeeds.
            IntPtr intPtr = default(IntPtr);
            // One slot per native parameter. The array lives on this stack frame, which is enough
            // because the runtime reads it only during the invoke below.
            void** ptr = stackalloc void*[8];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(preLoadSceneInteractor);
            ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fadeIn);
            ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(fadeOut);
            ptr[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(loadWait);
            // The slots follow the native constructor's parameter order, not the field order:
            // progress sits in slot 4 before currentSceneState in slot 5, although the _progress
            // field is declared after _currentSceneState. Swapping them would hand objects of the
            // wrong type to the native code.
            ptr[4] = (void*)IL2CPP.Il2CppObjectBaseToPtr(progress);
            ptr[5] = (void*)IL2CPP.Il2CppObjectBaseToPtr(currentSceneState);
            ptr[6] = (void*)IL2CPP.Il2CppObjectBaseToPtr(prefabFactoryAcrossScene);
            ptr[7] = (void*)IL2CPP.Il2CppObjectBaseToPtr(sceneTransitionFinishedInformant);
            // Runs the native constructor on the object just allocated, passing this.Pointer as
            // the instance.
            IL2CPP.il2cpp_runtime_invoke(SceneTransitionInteractor.NativeMethodInfoPtr__ctor_Public_Void_IPreLoadSceneInteractor_IFadeIn_IFadeOut_ILoadWait_IProgress_1_Single_CurrentSceneState_IPrefabFactory_ISceneTransitionFinishedInformant_0, this.Pointer, ptr, ref intPtr);
            // Turns a non-zero exception pointer into a managed exception, so a failing native
            // constructor makes this constructor throw instead of returning a wrapper.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Starts the native Play method on this object and hands its task back to managed code.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885786, XrefRangeEnd = 885792, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe virtual UniTask Play()
        {
            // Checks that this wrapper refers to a native object before the instance call is made.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            // Play takes no arguments, so null stands in for the argument array; the return value
            // is the pointer the runtime gives back for the native task.
            IntPtr pointer = IL2CPP.il2cpp_runtime_invoke(SceneTransitionInteractor.NativeMethodInfoPtr_Play_Public_Virtual_Final_New_UniTask_0, this.Pointer, null, ref intPtr);
            // Any native exception raised while starting Play is rethrown here, before a task is
            // returned.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Wraps the returned pointer so callers can await the native task through UniTask.
            return new UniTask(pointer);
        }

        /// <summary>
        /// Runs once before the type is first used. Every property and call above relies on the
        /// pointers it stores, and the class pointer is set first because each later lookup takes
        /// it as input.
        /// </summary>
        static SceneTransitionInteractor()
        {
            // Finds the class by assembly file name, namespace and type name.
            Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Scene.ABR.dll", "MELRERO.Scenes.ApplicationBusinessRules", "SceneTransitionInteractor");
            // Runs the native class initialization before any field or method descriptor is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr);
            // Fields are found by their native names, so each string must match the native
            // declaration exactly, including the leading underscore.
            SceneTransitionInteractor.NativeFieldInfoPtr__preLoadSceneInteractor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "_preLoadSceneInteractor");
            SceneTransitionInteractor.NativeFieldInfoPtr__fadeIn = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "_fadeIn");
            SceneTransitionInteractor.NativeFieldInfoPtr__fadeOut = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "_fadeOut");
            SceneTransitionInteractor.NativeFieldInfoPtr__loadWait = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "_loadWait");
            SceneTransitionInteractor.NativeFieldInfoPtr__currentSceneState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "_currentSceneState");
            SceneTransitionInteractor.NativeFieldInfoPtr__prefabFactoryAcrossScene = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "_prefabFactoryAcrossScene");
            SceneTransitionInteractor.NativeFieldInfoPtr__progress = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "_progress");
            SceneTransitionInteractor.NativeFieldInfoPtr__sceneTransitionFinishedInformant = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "_sceneTransitionFinishedInformant");
            // The constructor and Play are resolved by metadata token within the class instead of
            // by name.
            SceneTransitionInteractor.NativeMethodInfoPtr__ctor_Public_Void_IPreLoadSceneInteractor_IFadeIn_IFadeOut_ILoadWait_IProgress_1_Single_CurrentSceneState_IPrefabFactory_ISceneTransitionFinishedInformant_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, 100663340);
            SceneTransitionInteractor.NativeMethodInfoPtr_Play_Public_Virtual_Final_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, 100663341);
        }

        /// <summary>
        /// Wraps an existing native object without allocating or running any constructor; __4__this
        /// in the nested type uses it to wrap the pointer it reads.
        /// </summary>
        public SceneTransitionInteractor(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Wrapper over the native value-type state machine of Play. Its value-type fields are read
        /// by boxing, and its methods run on the unboxed data.
        /// </summary>
        [ObfuscatedName("MELRERO.Scenes.ApplicationBusinessRules.SceneTransitionInteractor/<Play>d__9")]
        public sealed class _Play_d__9 : Il2CppSystem.ValueType
        {
            /// <summary>
            /// Read and written directly at its offset with no write barrier, since an int holds no
            /// reference the collector must track.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    return *(int*)((IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___1__state)));
                }
                set
                {
                    *(int*)((IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___1__state))) = value;
                }
            }

            /// <summary>
            /// Read-only: the getter boxes the builder's current bytes into a new object. Boxing
            /// makes a separate copy, so changes made through the returned wrapper do not reach the
            /// state machine.
            /// </summary>
            public unsafe AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    IntPtr value = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___t__builder));
                    return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, value));
                }
            }

            /// <summary>
            /// A reference field, so unlike the value-type fields it has a setter, and that setter
            /// stores through the write barrier.
            /// </summary>
            public unsafe SceneTransitionInteractor __4__this
            {
                get
                {
                    IntPtr num = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___4__this));
                    IntPtr intPtr = *(IntPtr*)num;
                    SceneTransitionInteractor result;
                    if (intPtr == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        result = new SceneTransitionInteractor(intPtr);
                    }
                    return result;
                }
                set
                {
                    IntPtr pointer = this.Pointer;
                    IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// _asyncOpration_5__2 holds a LoadTicket value and is read the same boxed-copy way as
            /// the builder, with no setter.
            /// </summary>
            public unsafe LoadTicket _asyncOpration_5__2
            {
                get
                {
                    IntPtr value = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr__asyncOpration_5__2));
                    return new LoadTicket(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr, value));
                }
            }

            /// <summary>
            /// __u__1 holds a plain UniTask awaiter and is returned as a boxed copy.
            /// </summary>
            public unsafe UniTask.Awaiter __u__1
            {
                get
                {
                    IntPtr value = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___u__1));
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, value));
                }
            }

            /// <summary>
            /// __u__2 holds an awaiter of a UniTask that yields a LoadTicket, kept apart from
            /// __u__1 because the two awaiter types differ.
            /// </summary>
            public unsafe UniTask<LoadTicket>.Awaiter __u__2
            {
                get
                {
                    IntPtr value = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___u__2));
                    return new UniTask<LoadTicket>.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask<LoadTicket>.Awaiter>.NativeClassPtr, value));
                }
            }

            /// <summary>
            /// Advances the native state machine by one step.
            /// </summary>
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885687, XrefRangeEnd = 885742, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = default(IntPtr);
                // The instance passed is the unboxed data address, because the native method
                // belongs to a value type and expects a pointer to its fields, not to the box
                // header.
                IL2CPP.il2cpp_runtime_invoke(SceneTransitionInteractor._Play_d__9.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(this.Pointer), null, ref intPtr);
                // A native exception thrown inside the step is rethrown here as a managed
                // exception.
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }

            /// <summary>
            /// Forwards a state machine reference to the native SetStateMachine, again on the
            /// unboxed data.
            /// </summary>
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = default(IntPtr);
                // A single argument slot, holding the native pointer behind stateMachine.
                void** ptr = stackalloc void*[1];
                *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(SceneTransitionInteractor._Play_d__9.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(this.Pointer), ptr, ref intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }

            /// <summary>
            /// Needs the outer class pointer, because the nested type is found inside that class by
            /// name.
            /// </summary>
            static _Play_d__9()
            {
                // The nested type is looked up by its native name, which differs from the managed
                // wrapper's name.
                Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SceneTransitionInteractor>.NativeClassPtr, "<Play>d__9");
                // Runs native class initialization for the nested type before its fields are
                // resolved.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr);
                // Native field names are used as they stand, special characters included.
                SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr, "<>1__state");
                SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr, "<>t__builder");
                SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr, "<>4__this");
                SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr__asyncOpration_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr, "<asyncOpration>5__2");
                SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr, "<>u__1");
                SceneTransitionInteractor._Play_d__9.NativeFieldInfoPtr___u__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr, "<>u__2");
                // Both state machine methods are resolved by metadata token, like the outer
                // class's methods.
                SceneTransitionInteractor._Play_d__9.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr, 100663342);
                SceneTransitionInteractor._Play_d__9.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInteractor._Play_d__9>.NativeClassPtr, 100663343);
            }

            /// <summary>
            /// Wraps an existing native boxed value without copying or initializing anything.
            /// </summary>
            public _Play_d__9(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Field descriptors set once by the static constructor; each property passes one to
            /// il2cpp_field_get_offset on every access.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr__asyncOpration_5__2;

            private static readonly IntPtr NativeFieldInfoPtr___u__1;

            private static readonly IntPtr NativeFieldInfoPtr___u__2;

            /// <summary>
            /// Method descriptors set once by the static constructor and passed to
            /// il2cpp_runtime_invoke on every call.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
        }

        /// <summary>
        /// Descriptor for the native _preLoadSceneInteractor field; this and the seven descriptors
        /// below are set only in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__preLoadSceneInteractor;

        private static readonly IntPtr NativeFieldInfoPtr__fadeIn;

        private static readonly IntPtr NativeFieldInfoPtr__fadeOut;

        private static readonly IntPtr NativeFieldInfoPtr__loadWait;

        private static readonly IntPtr NativeFieldInfoPtr__currentSceneState;

        private static readonly IntPtr NativeFieldInfoPtr__prefabFactoryAcrossScene;

        private static readonly IntPtr NativeFieldInfoPtr__progress;

        private static readonly IntPtr NativeFieldInfoPtr__sceneTransitionFinishedInformant;

        /// <summary>
        /// Descriptor of the native eight-argument constructor, invoked by the public constructor
        /// after allocation.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IPreLoadSceneInteractor_IFadeIn_IFadeOut_ILoadWait_IProgress_1_Single_CurrentSceneState_IPrefabFactory_ISceneTransitionFinishedInformant_0;

        /// <summary>
        /// Descriptor of the native Play method, invoked by Play.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Play_Public_Virtual_Final_New_UniTask_0;
    }
}
