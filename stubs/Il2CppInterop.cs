// Stand-in for Il2CppInterop.Runtime and Il2CppInterop.Common, which no package registry here
// serves: only the members that the proxies in src/ call. Where the real library calls the game's
// native IL2CPP runtime, this one calls NativeHost.NativeRuntime, the stand-in for that runtime.
using System.Runtime.CompilerServices;
using NativeHost;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) { }
    }

    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed proxy over one native object, known by its pointer.</summary>
    public class Il2CppObjectBase(IntPtr pointer)
    {
        public IntPtr Pointer { get; } = pointer;
    }
}

namespace Il2CppInterop.Runtime
{
    using Il2CppInterop.Runtime.InteropTypes;

    /// <summary>The native class of proxy type T, set by T's static constructor.</summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    /// <summary>A native exception that a native call reported, raised on the managed side.</summary>
    public class Il2CppException(IntPtr exception) : Exception($"native exception 0x{exception:X}")
    {
        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }

    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeRuntime.il2cpp_class_from_name(assemblyName, namespaze, className);

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.il2cpp_class_get_field_from_name(clazz, fieldName);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.il2cpp_class_get_method_by_token(clazz, token);

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.il2cpp_runtime_class_init(klass);

        public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.il2cpp_field_get_offset(field);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) =>
            NativeRuntime.il2cpp_runtime_invoke(method, obj, param, ref exc);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.il2cpp_object_get_virtual_method(obj, method);

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.il2cpp_object_new(klass);

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) =>
            NativeRuntime.il2cpp_gc_wbarrier_set_field(obj, targetAddress, gcObj);

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.il2cpp_value_box(klass, data);

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => NativeRuntime.il2cpp_object_unbox(obj);
    }
}
