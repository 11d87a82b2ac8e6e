/*
 * Lets managed code drive a native PlayableBehaviour object and reach the IQuickTimeEvent
 * reference it stores. The static constructor resolves the native class, the quickTimeEvent field
 * and six method handles by token. OnGraphStart, OnGraphStop, OnBehaviourPlay, OnBehaviourPause
 * and PrepareFrame each forward to the native method of the same name. They pack their struct
 * arguments by address into a stack-allocated array, then raise any exception the native call
 * reported. The quickTimeEvent accessors read and write the field directly in native memory.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.Playables;

namespace ST.UI.Timeline;

public class TimeLimitQTEBehaviour : PlayableBehaviour
{
    /// <summary>
    /// Set once in the static constructor. Both accessors use it only to get the field's byte
    /// offset.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_quickTimeEvent;
    private static readonly nint NativeMethodInfoPtr_OnGraphStart_Public_Virtual_Void_Playable_0;
    private static readonly nint NativeMethodInfoPtr_OnGraphStop_Public_Virtual_Void_Playable_0;
    private static readonly nint NativeMethodInfoPtr_OnBehaviourPlay_Public_Virtual_Void_Playable_FrameData_0;
    private static readonly nint NativeMethodInfoPtr_OnBehaviourPause_Public_Virtual_Void_Playable_FrameData_0;
    private static readonly nint NativeMethodInfoPtr_PrepareFrame_Public_Virtual_Void_Playable_FrameData_0;
    public unsafe IQuickTimeEvent quickTimeEvent
    {
        get
        {
            // The field holds an object reference, so the slot at this address is itself a native
            // pointer.
            var value = (IntPtr)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_quickTimeEvent));
            IntPtr intPtr = *(IntPtr*)value;
            // A zero pointer maps to null. Otherwise a new wrapper is built on every read, so two
            // reads return distinct managed objects over the same native object.
            return (intPtr == IntPtr.Zero) ? null : new IQuickTimeEvent(intPtr);
        }

        set
        {
            var intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
            var intPtr2 = (IntPtr)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_quickTimeEvent));
            // The store goes through the garbage collector's write barrier rather than a raw
            // pointer write, so the native collector records the new reference held by this
            // object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(base.Pointer, intPtr2, intPtr);
        }
    }

    [CallerCount(0)]
    public virtual unsafe void OnGraphStart(Playable playable)
    {
        // The Playable struct is passed by the address of its value.
        IntPtr* intPtr = stackalloc IntPtr[1];
        // The pointer aims at this method's own copy of the struct. It is valid only while the
        // call below runs, which is all the native side needs.
        intPtr[0] = (IntPtr)(&playable);
        IntPtr value = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnGraphStart_Public_Virtual_Void_Playable_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
    }

    [CallerCount(0)]
    public virtual unsafe void OnGraphStop(Playable playable)
    {
        // Same packing as OnGraphStart, with one slot for the Playable.
        IntPtr* intPtr = stackalloc IntPtr[1];
        intPtr[0] = (IntPtr)(&playable);
        IntPtr value = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnGraphStop_Public_Virtual_Void_Playable_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
    }

    [CallerCount(0)]
    public virtual unsafe void OnBehaviourPlay(Playable playable, FrameData info)
    {
        // Both structs are passed by the address of their values.
        IntPtr* intPtr = stackalloc IntPtr[2];
        // Slot order has to match the native parameter order: Playable first, FrameData second.
        intPtr[0] = (IntPtr)(&playable);
        intPtr[1] = (IntPtr)(&info);
        IntPtr value = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnBehaviourPlay_Public_Virtual_Void_Playable_FrameData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
    }

    [CallerCount(0)]
    public virtual unsafe void OnBehaviourPause(Playable playable, FrameData info)
    {
        // Both slots point at this frame's parameter copies. A native change to them does not
        // reach the caller.
        IntPtr* intPtr = stackalloc IntPtr[2];
        intPtr[0] = (IntPtr)(&playable);
        intPtr[1] = (IntPtr)(&info);
        IntPtr value = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnBehaviourPause_Public_Virtual_Void_Playable_FrameData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
    }

    [CallerCount(0)]
    public virtual unsafe void PrepareFrame(Playable playable, FrameData info)
    {
        // PrepareFrame uses the same two-slot layout and exception check as OnBehaviourPlay and
        // OnBehaviourPause.
        IntPtr* intPtr = stackalloc IntPtr[2];
        intPtr[0] = (IntPtr)(&playable);
        intPtr[1] = (IntPtr)(&info);
        IntPtr value = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PrepareFrame_Public_Virtual_Void_Playable_FrameData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
    }

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static TimeLimitQTEBehaviour()
    {
        Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.UI.Timeline.dll", "ST.UI.Timeline", "TimeLimitQTEBehaviour");
        // Runs the native class initialiser before any field or method of the class is looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr);
        NativeFieldInfoPtr_quickTimeEvent = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr, "quickTimeEvent");
        // The six method handles come from consecutive metadata tokens; each must stay paired with
        // the wrapper that invokes it.
        NativeMethodInfoPtr_OnGraphStart_Public_Virtual_Void_Playable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr, 100663309);
        NativeMethodInfoPtr_OnGraphStop_Public_Virtual_Void_Playable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr, 100663310);
        NativeMethodInfoPtr_OnBehaviourPlay_Public_Virtual_Void_Playable_FrameData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr, 100663311);
        NativeMethodInfoPtr_OnBehaviourPause_Public_Virtual_Void_Playable_FrameData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr, 100663312);
        NativeMethodInfoPtr_PrepareFrame_Public_Virtual_Void_Playable_FrameData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr, 100663313);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr, 100663314);
    }

    /// <summary>
    /// Used to wrap a native object that already exists, such as one handed back by the runtime.
    /// The native constructor is not run.
    /// </summary>
    public TimeLimitQTEBehaviour(IntPtr pointer)
        : base(pointer)
    {
    }

    [CallerCount(200)]
    [CachedScanResults(RefRangeStart = 29822, RefRangeEnd = 30022, XrefRangeStart = 29822, XrefRangeEnd = 30022, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe TimeLimitQTEBehaviour()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TimeLimitQTEBehaviour>.NativeClassPtr))
    {
        // Receives any exception from the native constructor. Zero means it succeeded.
        IntPtr value = default(IntPtr);
        IntPtr* intPtr = null;
        // Runs the native constructor on the object that il2cpp_object_new allocated in the
        // chained constructor, with no arguments.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, base.Pointer, (void**)intPtr, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
    }
}
