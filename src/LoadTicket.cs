/*
 * Managed proxies for a native value type `LoadTicket` and two nested native types. Each static
 * constructor runs once, before any member is used, and resolves its class pointer, field handles
 * and method handles. The class pointer is stored in `Il2CppClassPointerStore<T>`, which the
 * nested types read to find their own classes. Methods marshal their arguments into a pointer
 * array and call `il2cpp_runtime_invoke`, turning any native exception into a managed one before
 * wrapping the result. Properties read or write native fields directly, at the object pointer plus
 * the offset the runtime reports.
 */
using System;
using Il2CppInterop.Runtime;

namespace MELRERO.Scenes.ApplicationBusinessRules
{
    /// <summary>
    /// Managed handle for a native value type; `Pointer` refers to a boxed copy, so instance calls
    /// unbox it to reach the value's data.
    /// </summary>
    public sealed unsafe class LoadTicket : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Handle for the native `_asyncOperations` field, looked up by name in the static
        /// constructor; the property below asks the runtime for its offset on every access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__asyncOperations;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_AsyncOperation_0;
        private static readonly IntPtr NativeMethodInfoPtr_Load_Public_UniTask_0;
        
        /// <summary>
        /// Allocates a fresh native box of `LoadTicket`, then runs the native one-argument
        /// constructor on its unboxed data, so the fields are set inside that box.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(3)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 76766, RefRangeEnd = 76769, XrefRangeStart = 76766, XrefRangeEnd = 76769, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public LoadTicket(Il2CppSystem.Collections.Generic.IEnumerable<global::UnityEngine.AsyncOperation> asyncOperations) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr))
        {
            var ex = default(IntPtr);
            // The native call takes its arguments as an array of pointers; with one parameter it
            // holds exactly one entry, the native pointer of `asyncOperations`.
            IntPtr* ptr = stackalloc IntPtr[1] { IL2CPP.Il2CppObjectBaseToPtr(asyncOperations) };
            // Value-type methods are invoked on the unboxed data, not on the box itself; passing
            // `this.Pointer` unchanged would point the constructor at the wrong address.
            IL2CPP.il2cpp_runtime_invoke(LoadTicket.NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_AsyncOperation_0, IL2CPP.il2cpp_object_unbox(this.Pointer), (void**)ptr, ref ex);
            // The runtime stores a thrown native exception in `ex`; when it is non-zero this
            // raises it in managed code, so the constructor does not return normally.
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        [global::Il2CppInterop.Common.Attributes.CallerCount(2)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 885447, RefRangeEnd = 885449, XrefRangeStart = 885441, XrefRangeEnd = 885447, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public Cysharp.Threading.Tasks.UniTask Load()
        {
            // The result is discarded; the call matters only for the check it makes on `this`
            // before the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ex = default(IntPtr);
            // `null` argument array because the native `Load` has no parameters; the receiver is
            // unboxed, as in the constructor.
            var intPtr3 = IL2CPP.il2cpp_runtime_invoke(LoadTicket.NativeMethodInfoPtr_Load_Public_UniTask_0, IL2CPP.il2cpp_object_unbox(this.Pointer), null, ref ex);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
            // The returned pointer is wrapped as a `UniTask` without waiting on it; awaiting or
            // forgetting the task is left to the caller.
            return new Cysharp.Threading.Tasks.UniTask(intPtr3);
        }
        
        /// <summary>
        /// Resolves the class by assembly, namespace and type name as the native runtime knows
        /// them, which differ from this file's C# namespace. Renaming the managed namespace
        /// therefore has no effect on the lookup.
        /// </summary>
        static LoadTicket()
        {
            Il2CppClassPointerStore<LoadTicket>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", "LoadTicket");
            // Class initialisation must run before the field and method lookups that follow, which
            // all take this class pointer.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr);
            LoadTicket.NativeFieldInfoPtr__asyncOperations = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr, "_asyncOperations");
            // Methods are looked up by metadata token rather than by name, so these values must
            // match the native assembly actually loaded.
            LoadTicket.NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_AsyncOperation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr, 100663306);
            LoadTicket.NativeMethodInfoPtr_Load_Public_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr, 100663307);
        }
        
        /// <summary>
        /// Wraps an existing native object without running any native constructor; the getters
        /// further down use it to wrap boxed values.
        /// </summary>
        public LoadTicket(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppSystem.Collections.Generic.IEnumerable<global::UnityEngine.AsyncOperation> _asyncOperations
        {
            get
            {
                // Field address is the object pointer plus the runtime-reported offset; the offset
                // is fetched again on each access rather than cached.
                var intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(LoadTicket.NativeFieldInfoPtr__asyncOperations));
                var intPtr2 = *(IntPtr*)intPtr;
                // A zero reference maps to `null` instead of a wrapper around a zero pointer.
                return intPtr2 == IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.IEnumerable<global::UnityEngine.AsyncOperation>(intPtr2);
            }
            set
            {
                var ptr = this.Pointer;
                // The store goes through the runtime's write barrier so the garbage collector sees
                // the new reference; a raw pointer write would bypass it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(LoadTicket.NativeFieldInfoPtr__asyncOperations)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// Proxy for the nested native type `&lt;&gt;c`, found through `LoadTicket`'s class
        /// pointer. It exposes a static instance, a static `Func&lt;AsyncOperation, UniTask&gt;`
        /// whose signature matches `_Load_b__2_0`, and that method.
        /// </summary>
        [System.Serializable]
        [global::Il2CppInterop.Common.Attributes.ObfuscatedName("ST.Scenes.ApplicationBusinessRules.LoadTicket/<>c")]
        public sealed unsafe class __c : Il2CppSystem.Object
        {
            private static readonly IntPtr NativeFieldInfoPtr___9;
            private static readonly IntPtr NativeFieldInfoPtr___9__2_0;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr__Load_b__2_0_Internal_UniTask_AsyncOperation_0;
            
            /// <summary>
            /// This is a reference type, so unlike `LoadTicket` the constructor is invoked on
            /// `this.Pointer` directly, with no unboxing.
            /// </summary>
            [global::Il2CppInterop.Common.Attributes.CallerCount(1864)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public __c() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
            {
                var ex = default(IntPtr);
                IL2CPP.il2cpp_runtime_invoke(__c.NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, null, ref ex);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
            }

            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885392, XrefRangeEnd = 885393, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public Cysharp.Threading.Tasks.UniTask _Load_b__2_0(global::UnityEngine.AsyncOperation o)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ex = default(IntPtr);
                IntPtr* ptr = stackalloc IntPtr[1] { IL2CPP.Il2CppObjectBaseToPtr(o) };
                // Receiver passed without unboxing, since `__c` is a reference type; the one
                // argument is the native pointer of `o`.
                var intPtr2 = IL2CPP.il2cpp_runtime_invoke(LoadTicket.__c.NativeMethodInfoPtr__Load_b__2_0_Internal_UniTask_AsyncOperation_0, this.Pointer, (void**)ptr, ref ex);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
                return new Cysharp.Threading.Tasks.UniTask(intPtr2);
            }
            
            static __c()
            {
                // Looked up as a nested type of `LoadTicket`, so `LoadTicket`'s class pointer must
                // already be set when this runs.
                Il2CppClassPointerStore<LoadTicket.__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr, "<>c");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadTicket.__c>.NativeClassPtr);
                LoadTicket.__c.NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadTicket.__c>.NativeClassPtr, "<>9");
                LoadTicket.__c.NativeFieldInfoPtr___9__2_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadTicket.__c>.NativeClassPtr, "<>9__2_0");
                LoadTicket.__c.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadTicket.__c>.NativeClassPtr, 100663309);
                LoadTicket.__c.NativeMethodInfoPtr__Load_b__2_0_Internal_UniTask_AsyncOperation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadTicket.__c>.NativeClassPtr, 100663310);
            }
            
            public __c(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Static native field read through the runtime into a local; zero becomes `null`, and
            /// anything else is wrapped as a new `__c` proxy each time.
            /// </summary>
            public static LoadTicket.__c __9
            {
                get
                {
                    var intPtr2 = default(IntPtr);
                    IL2CPP.il2cpp_field_static_get_value(LoadTicket.__c.NativeFieldInfoPtr___9, (void*)&intPtr2);
                    return intPtr2 == IntPtr.Zero ? null : new LoadTicket.__c(intPtr2);
                }
                set
                {
                    IL2CPP.il2cpp_field_static_set_value(LoadTicket.__c.NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            /// <summary>
            /// Static native field holding a delegate from `AsyncOperation` to `UniTask`; each read
            /// builds a new wrapper around the stored pointer, or returns `null` if it is zero.
            /// </summary>
            public static Il2CppSystem.Func<global::UnityEngine.AsyncOperation, Cysharp.Threading.Tasks.UniTask> __9__2_0
            {
                get
                {
                    var intPtr2 = default(IntPtr);
                    IL2CPP.il2cpp_field_static_get_value(LoadTicket.__c.NativeFieldInfoPtr___9__2_0, (void*)&intPtr2);
                    return intPtr2 == IntPtr.Zero ? null : new Il2CppSystem.Func<global::UnityEngine.AsyncOperation, Cysharp.Threading.Tasks.UniTask>(intPtr2);
                }
                set
                {
                    IL2CPP.il2cpp_field_static_set_value(LoadTicket.__c.NativeFieldInfoPtr___9__2_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
        }

        /// <summary>
        /// Value type shaped like an async state machine: an `int` state, an
        /// `AsyncUniTaskMethodBuilder`, a `LoadTicket` value and a `UniTask.Awaiter`. `MoveNext`
        /// and `SetStateMachine` run natively on its unboxed data.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.ObfuscatedName("ST.Scenes.ApplicationBusinessRules.LoadTicket/<Load>d__2")]
        public sealed unsafe class _Load_d__2 : Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885393, XrefRangeEnd = 885441, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ex = default(IntPtr);
                // Runs one native step on the unboxed data of this boxed copy, so any progress
                // lands in this box only.
                IL2CPP.il2cpp_runtime_invoke(LoadTicket._Load_d__2.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(this.Pointer), null, ref ex);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
            }

            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ex = default(IntPtr);
                IntPtr* ptr = stackalloc IntPtr[1] { IL2CPP.Il2CppObjectBaseToPtr(stateMachine) };
                IL2CPP.il2cpp_runtime_invoke(LoadTicket._Load_d__2.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(this.Pointer), (void**)ptr, ref ex);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
            }
            
            /// <summary>
            /// Resolved as the nested type `&lt;Load&gt;d__2` of `LoadTicket`, so it depends on
            /// `LoadTicket`'s class pointer having been set first.
            /// </summary>
            static _Load_d__2()
            {
                Il2CppClassPointerStore<LoadTicket._Load_d__2>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr, "<Load>d__2");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadTicket._Load_d__2>.NativeClassPtr);
                LoadTicket._Load_d__2.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadTicket._Load_d__2>.NativeClassPtr, "<>1__state");
                LoadTicket._Load_d__2.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadTicket._Load_d__2>.NativeClassPtr, "<>t__builder");
                LoadTicket._Load_d__2.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadTicket._Load_d__2>.NativeClassPtr, "<>4__this");
                LoadTicket._Load_d__2.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadTicket._Load_d__2>.NativeClassPtr, "<>u__1");
                LoadTicket._Load_d__2.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadTicket._Load_d__2>.NativeClassPtr, 100663311);
                LoadTicket._Load_d__2.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadTicket._Load_d__2>.NativeClassPtr, 100663312);
            }
            
            public _Load_d__2(IntPtr pointer) : base(pointer)
            {
            }

            public int __1__state
            {
                get
                {
                    // A primitive `int` is read straight from the field address with no boxing;
                    // the setter below writes in place, changing this box's stored state.
                    var intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(LoadTicket._Load_d__2.NativeFieldInfoPtr___1__state));
                    return *(int*)intPtr;
                }
                set
                {
                    var intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(LoadTicket._Load_d__2.NativeFieldInfoPtr___1__state));
                    *(int*)intPtr = value;
                }
            }

            public Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    var intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(LoadTicket._Load_d__2.NativeFieldInfoPtr___t__builder));
                    // The builder is stored inline as a struct, so its bytes are boxed into a new
                    // native object; boxing takes a copy, so changes through the result do not
                    // reach this field, and there is no setter.
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, intPtr));
                }
            }

            public LoadTicket __4__this
            {
                get
                {
                    var intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(LoadTicket._Load_d__2.NativeFieldInfoPtr___4__this));
                    // `LoadTicket` is itself a value type held inline here, so it is boxed the
                    // same way and the returned wrapper is a separate copy.
                    return new LoadTicket(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<LoadTicket>.NativeClassPtr, intPtr));
                }
            }

            public Cysharp.Threading.Tasks.UniTask.Awaiter __u__1
            {
                get
                {
                    var intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(LoadTicket._Load_d__2.NativeFieldInfoPtr___u__1));
                    // The awaiter is also an inline struct; the getter returns a boxed copy, and
                    // no setter exists to write it back.
                    return new Cysharp.Threading.Tasks.UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.UniTask.Awaiter>.NativeClassPtr, intPtr));
                }
            }
        }
    }
}
