/*
 * Gives managed code access to a native IL2CPP object whose class is found by name in the
 * ST.UI.Timeline assembly. The static constructor resolves the class pointer once, then the field
 * and method handles from it, and every member relies on those handles. QTEGameObject reads the
 * field straight out of the native object's memory. CreatePlayable and the parameterless
 * constructor forward to native methods through il2cpp_runtime_invoke and turn any native
 * exception into a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.Playables;

namespace ST.UI.Timeline;

[Serializable]
public class TimeLimitQTEAsset : PlayableAsset
{
    /// <summary>
    /// Set in the static constructor by looking up the native field named "QTEGameObject". The
    /// getter reads only the field's byte offset from it.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_QTEGameObject;
    private static readonly nint NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0;
    public unsafe ExposedReference<GameObject> QTEGameObject
    {
        get
        {
            // The field's address is the native object pointer plus the runtime-reported offset,
            // so this works whatever the field's position in the native layout.
            var value = (IntPtr)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_QTEGameObject));
            // The value at that address is boxed as the native ExposedReference class and wrapped.
            // The property has no setter, so the field cannot be written through it.
            return new ExposedReference<GameObject>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<ExposedReference<GameObject>>.NativeClassPtr, value));
        }
    }

    [CallerCount(0)]
    public virtual unsafe Playable CreatePlayable(PlayableGraph graph, GameObject owner)
    {
        // The graph struct is passed by the address of its value, the owner by its object pointer.
        IntPtr* intPtr = stackalloc IntPtr[2];
        intPtr[0] = (IntPtr)(&graph);
        intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(owner);
        IntPtr value = default(IntPtr);
        // The native method writes any thrown exception into value and leaves it zero on success.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref value);
        // Throws on the managed side only when value was set, so a native failure never passes
        // silently as a default Playable.
        Il2CppException.RaiseExceptionIfNecessary(value);
        // The runtime returns the Playable boxed; its value is copied out of the box.
        return *(Playable*)IL2CPP.il2cpp_object_unbox(result);
    }

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static TimeLimitQTEAsset()
    {
        // Everything after this depends on the class pointer, so this lookup has to come first.
        Il2CppClassPointerStore<TimeLimitQTEAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.UI.Timeline.dll", "ST.UI.Timeline", "TimeLimitQTEAsset");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimeLimitQTEAsset>.NativeClassPtr);
        NativeFieldInfoPtr_QTEGameObject = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimitQTEAsset>.NativeClassPtr, "QTEGameObject");
        // Methods are resolved by metadata token rather than by name.
        NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimitQTEAsset>.NativeClassPtr, 100663307);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimitQTEAsset>.NativeClassPtr, 100663308);
    }

    /// <summary>
    /// Wraps an existing native object and does not run the native constructor.
    /// </summary>
    public TimeLimitQTEAsset(IntPtr pointer)
        : base(pointer)
    {
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe TimeLimitQTEAsset()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimeLimitQTEAsset>.NativeClassPtr))
    {
        // The native constructor takes no arguments, so a null argument array is passed.
        IntPtr value = default(IntPtr);
        IntPtr* intPtr = null;
        // By now the object has been allocated by il2cpp_object_new in the chained constructor;
        // this call runs its native constructor on it.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, base.Pointer, (void**)intPtr, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
    }
}
