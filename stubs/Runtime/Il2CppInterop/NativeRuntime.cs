// Stand-in for the IL2CPP runtime's object model (not the real runtime): classes, fields, methods and objects
// live in this process. A native object is a zeroed block of unmanaged memory whose header sits before the
// pointer: the class handle at ptr-16 and a slot for a managed companion (GCHandle) at ptr-8. A handle of a
// class, field or method is a GCHandle of its record. Beyond what IL2CPP offers, this class holds the few
// calls with which a host (the game stand-in, tests, the example) plays the game's side.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime
{
    /// <summary>The body of a native method: it gets the method handle, the receiver and the argument slots.</summary>
    public unsafe delegate nint NativeMethod(nint method, nint self, void** args);

    public static unsafe class NativeRuntime
    {
        internal sealed class ClassRecord(string name, int valueSize)
        {
            public readonly string Name = name;
            public readonly int ValueSize = valueSize;
            public int FieldCount;
            public bool HasObjects;
            public readonly Dictionary<string, nint> Fields = new();
            public readonly Dictionary<int, nint> Methods = new();
            public readonly Dictionary<nint, nint> Overrides = new();
            public int Size => Math.Max(16 * FieldCount, ValueSize);
        }

        internal sealed class FieldRecord(int offset)
        {
            public readonly int Offset = offset;
            public nint StaticValue;
        }

        internal sealed class MethodRecord(string name)
        {
            public readonly string Name = name;
            public NativeMethod Body;
            public nint Open;
            public nint TypeArgument;
            public readonly Dictionary<nint, nint> Bound = new();
        }

        static readonly Dictionary<string, nint> classes = new();

        internal static nint Handle(object record) => GCHandle.ToIntPtr(GCHandle.Alloc(record));

        internal static T Record<T>(nint handle) => (T)GCHandle.FromIntPtr(handle).Target;

        internal static nint ClassOf(nint obj) => *(nint*)(obj - 16);

        /// <summary>The one class record for a name, made on first ask.</summary>
        internal static nint Class(string name, int valueSize = 0)
        {
            if (!classes.TryGetValue(name, out var klass))
                classes[name] = klass = Handle(new ClassRecord(name, valueSize));
            return klass;
        }

        internal static nint Field(nint klass, string name)
        {
            var record = Record<ClassRecord>(klass);
            if (!record.Fields.TryGetValue(name, out var field))
            {
                if (record.HasObjects)
                    throw new InvalidOperationException($"field {name} added to {record.Name} after its first object");
                record.Fields[name] = field = Handle(new FieldRecord(16 * record.FieldCount++));
            }
            return field;
        }

        internal static nint Method(nint klass, int token)
        {
            var record = Record<ClassRecord>(klass);
            if (!record.Methods.TryGetValue(token, out var method))
                record.Methods[token] = method = Handle(new MethodRecord($"{record.Name}#{token}"));
            return method;
        }

        /// <summary>The one record of an open generic method bound to a type argument (a class handle).</summary>
        internal static nint Bind(nint open, nint typeArgument)
        {
            var record = Record<MethodRecord>(open);
            if (!record.Bound.TryGetValue(typeArgument, out var bound))
                record.Bound[typeArgument] = bound = Handle(new MethodRecord(record.Name) { Open = open, TypeArgument = typeArgument });
            return bound;
        }

        /// <summary>The override of a method on the object's class, else the method itself.</summary>
        internal static nint VirtualMethod(nint obj, nint method)
        {
            var record = Record<MethodRecord>(method);
            var overrides = Record<ClassRecord>(ClassOf(obj)).Overrides;
            if (record.Open != 0)
                return overrides.TryGetValue(record.Open, out var open) ? Bind(open, record.TypeArgument) : method;
            return overrides.TryGetValue(method, out var over) ? over : method;
        }

        internal static nint Invoke(nint method, nint obj, void** args, ref nint exc)
        {
            var record = Record<MethodRecord>(method);
            var body = record.Open == 0 ? record.Body : Record<MethodRecord>(record.Open).Body;
            try
            {
                if (body == null)
                    throw new MissingMethodException($"native method {record.Name} has no body");
                return body(method, obj, args);
            }
            catch (Il2CppException e)
            {
                exc = e.NativeException;
            }
            catch (Exception e)
            {
                exc = New(Il2CppClassPointerStore<Il2CppSystem.Exception>.NativeClassPtr, e);
            }
            return 0;
        }

        internal static string ClassName(nint obj) => Record<ClassRecord>(ClassOf(obj)).Name;

        internal static int Size(nint klass) => Record<ClassRecord>(klass).Size;

        /// <summary>Makes a zeroed object of the class, with a managed companion if one is given.</summary>
        public static nint New(nint klass, object companion = null)
        {
            var record = Record<ClassRecord>(klass);
            record.HasObjects = true;
            var block = (byte*)NativeMemory.AllocZeroed((nuint)(16 + record.Size));
            *(nint*)block = klass;
            if (companion != null)
                *(nint*)(block + 8) = Handle(companion);
            return (nint)(block + 16);
        }

        /// <summary>The managed companion of a native object, or null.</summary>
        public static object Companion(nint obj)
        {
            var handle = *(nint*)(obj - 8);
            return handle == 0 ? null : GCHandle.FromIntPtr(handle).Target;
        }

        /// <summary>Gives a method (a handle from GetIl2CppMethodByToken) its native body.</summary>
        public static void SetBody(nint method, NativeMethod body) => Record<MethodRecord>(method).Body = body;

        /// <summary>Defines a native class that overrides the given methods of the classes it implements.</summary>
        public static nint DefineClass(string name, params (nint method, NativeMethod body)[] overrides)
        {
            var klass = Class(name);
            foreach (var (method, body) in overrides)
                Record<ClassRecord>(klass).Overrides[method] = Handle(new MethodRecord($"{name}.{Record<MethodRecord>(method).Name}") { Body = body });
            return klass;
        }

        /// <summary>The class handle that a generic method record is bound to; zero for a plain method.</summary>
        public static nint TypeArgument(nint method) => Record<MethodRecord>(method).TypeArgument;
    }
}
