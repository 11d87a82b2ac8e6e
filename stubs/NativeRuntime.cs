// Stand-in for the game's native IL2CPP runtime (the host, which exists only inside the running
// game): a plain in-process model that the Il2CppInterop stand-in calls. It holds the game's class
// table as the proxies look it up; objects live in unmanaged memory as a 16-byte header holding the
// class, then the fields (a boxed value: its data after the header). Each native method body only
// records its call in Calls; get_InputAction returns the inputAction field and CreatePlayable a
// boxed Playable built from the graph it was given. Invoking a method with no body (an interface
// method that the object's class does not implement) reports a native exception.
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using UnityEngine.Playables;

namespace NativeHost;

/// <summary>One call that reached a native method body; an object argument is its pointer.</summary>
public sealed record NativeCall(string Class, string Method, IntPtr Receiver, object[] Args);

public static unsafe class NativeRuntime
{
    private const int HeaderSize = 16;

    private sealed class Class(string name, int size)
    {
        public readonly string Name = name;
        public int Size = size;
        public IntPtr Pointer;
        public readonly Dictionary<string, IntPtr> Fields = new();
        public readonly Dictionary<int, IntPtr> Methods = new();
    }

    private sealed record Field(int Offset);

    // A null Body marks a method with nothing to run (abstract). Params: a value type is read from
    // the argument's address, typeof(object) marks an object argument, passed as its pointer.
    private sealed record Method(Class Owner, string Name, Method Implements, Type[] Params, Func<IntPtr, object[], IntPtr> Body);

    private static readonly Dictionary<string, IntPtr> Classes = new();
    private static readonly Class ExceptionClass;

    /// <summary>Every call that reached a native method body, in order.</summary>
    public static readonly ConcurrentQueue<NativeCall> Calls = new();

    static NativeRuntime()
    {
        Func<IntPtr, object[], IntPtr> none = (_, _) => IntPtr.Zero;
        AddClass("mscorlib.dll", "System", "Object");
        ExceptionClass = AddClass("mscorlib.dll", "System", "Exception");
        AddClass("UnityEngine.CoreModule.dll", "UnityEngine", "ExposedReference`1", 16);
        var playable = AddClass("UnityEngine.CoreModule.dll", "UnityEngine.Playables", "Playable", sizeof(Playable));
        AddClass("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputAction/CallbackContext", 16);

        var qte = AddClass("ST.UI.Timeline.dll", "ST.UI.Timeline", "IQuickTimeEvent");
        var activate = AddMethod(qte, 100663297, "Activate", null, null);
        var inactivate = AddMethod(qte, 100663298, "Inactivate", null, null);
        var setProgress = AddMethod(qte, 100663299, "SetProgress", null, null, typeof(float));

        var adapter = AddClass("ST.UI.Timeline.dll", "ST.UI.Timeline", "SimpleQTEAdapter");
        foreach (var name in new[] { "progressor", "uIView", "uIButton", "onButtonPushed", "inputActionAsset", "active", "inputAction", "isUsed" })
            AddField(adapter, name, 8);
        var inputAction = il2cpp_field_get_offset(adapter.Fields["inputAction"]);
        AddMethod(adapter, 100663300, "get_InputAction", null, (obj, _) => *(IntPtr*)(obj + (int)inputAction));
        AddMethod(adapter, 100663301, "Awake", null, none);
        AddMethod(adapter, 100663302, "ST.UI.Timeline.IQuickTimeEvent.Activate", activate, none);
        AddMethod(adapter, 100663303, "ST.UI.Timeline.IQuickTimeEvent.Inactivate", inactivate, none);
        // The context's data begins with a pointer (its action state); that word is recorded.
        AddMethod(adapter, 100663304, "Input", null, none, typeof(IntPtr));
        AddMethod(adapter, 100663305, "ST.UI.Timeline.IQuickTimeEvent.SetProgress", setProgress, none, typeof(float));
        AddMethod(adapter, 100663306, ".ctor", null, none);

        var asset = AddClass("ST.UI.Timeline.dll", "ST.UI.Timeline", "TimeLimitQTEAsset");
        AddField(asset, "QTEGameObject", 16);
        AddMethod(asset, 100663307, "CreatePlayable", null,
            (_, args) => Box(playable, new Playable { Graph = ((PlayableGraph)args[0]).Handle }), typeof(PlayableGraph), typeof(object));
        AddMethod(asset, 100663308, ".ctor", null, none);

        var behaviour = AddClass("ST.UI.Timeline.dll", "ST.UI.Timeline", "TimeLimitQTEBehaviour");
        AddField(behaviour, "quickTimeEvent", 8);
        AddMethod(behaviour, 100663309, "OnGraphStart", null, none, typeof(Playable));
        AddMethod(behaviour, 100663310, "OnGraphStop", null, none, typeof(Playable));
        AddMethod(behaviour, 100663311, "OnBehaviourPlay", null, none, typeof(Playable), typeof(FrameData));
        AddMethod(behaviour, 100663312, "OnBehaviourPause", null, none, typeof(Playable), typeof(FrameData));
        AddMethod(behaviour, 100663313, "PrepareFrame", null, none, typeof(Playable), typeof(FrameData));
        AddMethod(behaviour, 100663314, ".ctor", null, none);
    }

    private static IntPtr Handle(object o) => GCHandle.ToIntPtr(GCHandle.Alloc(o));

    private static T Get<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

    private static Class AddClass(string image, string namespaze, string name, int size = 0)
    {
        var klass = new Class(name, size);
        Classes[$"{image}/{namespaze}.{name}"] = klass.Pointer = Handle(klass);
        return klass;
    }

    private static void AddField(Class klass, string name, int size)
    {
        klass.Fields[name] = Handle(new Field(HeaderSize + klass.Size));
        klass.Size += size;
    }

    private static Method AddMethod(Class klass, int token, string name, Method implements, Func<IntPtr, object[], IntPtr> body, params Type[] parameters)
    {
        var method = new Method(klass, name, implements, parameters, body);
        klass.Methods[token] = Handle(method);
        return method;
    }

    private static IntPtr Allocate(Class klass)
    {
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + klass.Size));
        *(IntPtr*)obj = klass.Pointer;
        return obj;
    }

    private static IntPtr Box<T>(Class klass, T value) where T : unmanaged => il2cpp_value_box(klass.Pointer, (IntPtr)(&value));

    public static IntPtr il2cpp_class_from_name(string image, string namespaze, string name) =>
        Classes.GetValueOrDefault($"{image}/{namespaze}.{name}");

    public static IntPtr il2cpp_class_get_field_from_name(IntPtr klass, string name) => Get<Class>(klass).Fields.GetValueOrDefault(name);

    public static IntPtr il2cpp_class_get_method_by_token(IntPtr klass, int token) => Get<Class>(klass).Methods.GetValueOrDefault(token);

    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
    }

    public static uint il2cpp_field_get_offset(IntPtr field) => (uint)Get<Field>(field).Offset;

    public static IntPtr il2cpp_object_new(IntPtr klass) => Allocate(Get<Class>(klass));

    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;

    public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
    {
        var valueClass = Get<Class>(klass);
        var obj = Allocate(valueClass);
        NativeMemory.Copy((void*)data, (void*)il2cpp_object_unbox(obj), (nuint)valueClass.Size);
        return obj;
    }

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

    /// <summary>The method of obj's own class that implements the interface method; else the method itself.</summary>
    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
    {
        var wanted = Get<Method>(method);
        return Get<Class>(*(IntPtr*)obj).Methods.Values.FirstOrDefault(m => Get<Method>(m).Implements == wanted, method);
    }

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
    {
        var called = Get<Method>(method);
        if (called.Body == null)
        {
            exc = Allocate(ExceptionClass);
            return IntPtr.Zero;
        }
        var args = called.Params.Select((type, i) => type == typeof(object) ? (IntPtr)param[i] : Marshal.PtrToStructure((IntPtr)param[i], type)).ToArray();
        Calls.Enqueue(new NativeCall(called.Owner.Name, called.Name, obj, args));
        return called.Body(obj, args);
    }
}
