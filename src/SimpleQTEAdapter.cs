/*
 * Exposes a native IL2CPP object as a managed Unity component through Il2CppInterop. Each field
 * property reads or writes the native object's memory at an offset the runtime reports, and each
 * method forwards to the matching native method through il2cpp_runtime_invoke. The static
 * constructor resolves the native class and every field and method handle once, and all accessors
 * and calls depend on those handles. The proxy keeps no managed state of its own: all data lives
 * in the native object behind the pointer it wraps. Native exceptions come back through an out
 * pointer and are rethrown as managed exceptions after each call.
 */
using System;
using System.Runtime.CompilerServices;
using ST.UI.Timeline;
using Doozy.Engine.Progress;
using Doozy.Engine.UI;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;

namespace ST.UI.Timeline;

public class SimpleQTEAdapter : MonoBehaviour
{
	/// <summary>
	/// Wraps an existing native object by its pointer without allocating or running any native
	/// constructor.
	/// </summary>
	public SimpleQTEAdapter(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe Progressor progressor
	{
		get
		{
			// The field's address is the native object's base pointer plus the field's offset in
			// the native class. The offset is looked up on every access from the handle filled in
			// by the static constructor.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_progressor);
			// Reads the stored reference itself. A zero pointer means the native field is null, so
			// null is returned instead of a wrapper around nothing.
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			Progressor result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// A fresh wrapper is built on each read, so two reads give distinct managed
				// instances over the same native object.
				result = new Progressor(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through il2cpp_gc_wbarrier_set_field rather than a plain pointer write, so
			// the native garbage collector records the new reference. The value is converted
			// without the NotNull check used for this, so assigning null can clear the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_progressor), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same read and write pattern as progressor, applied to the uIView field.
	/// </summary>
	public unsafe UIView uIView
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_uIView);
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			UIView result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new UIView(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_uIView), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same read and write pattern as progressor, applied to the uIButton field.
	/// </summary>
	public unsafe UIButton uIButton
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_uIButton);
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			UIButton result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new UIButton(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_uIButton), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same pattern for the event object. The getter returns the wrapper over the native event, so
	/// listeners added through it go to the native instance.
	/// </summary>
	public unsafe UnityEvent onButtonPushed
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_onButtonPushed);
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			UnityEvent result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new UnityEvent(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_onButtonPushed), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same read and write pattern as progressor, applied to the inputActionAsset field.
	/// </summary>
	public unsafe InputActionAsset inputActionAsset
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_inputActionAsset);
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			InputActionAsset result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new InputActionAsset(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_inputActionAsset), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool active
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_active);
			// A bool is stored inline in the object, so it is read directly from the field address
			// with no null check and no wrapper.
			return *(bool*)intPtr;
		}
		set
		{
			// A plain write is enough here because no object reference is stored, so no write
			// barrier is involved.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(bool*)(intPtr + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_active)) = value;
		}
	}

	/// <summary>
	/// Reads the stored inputAction field directly. The InputAction property further down goes
	/// through the native getter method instead.
	/// </summary>
	public unsafe InputAction inputAction
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_inputAction);
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			InputAction result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new InputAction(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_inputAction), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool isUsed
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_isUsed);
			// Read and written exactly like active: an inline bool with no barrier.
			return *(bool*)intPtr;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(bool*)(intPtr + (int)IL2CPP.il2cpp_field_get_offset(SimpleQTEAdapter.NativeFieldInfoPtr_isUsed)) = value;
		}
	}

	/// <summary>
	/// Runs once before the type is first used. The class is resolved by assembly, namespace and
	/// name, and its native class initialisation runs before any field or method handle is taken
	/// from it.
	/// </summary>
	static SimpleQTEAdapter()
	{
		Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.UI.Timeline.dll", "ST.UI.Timeline", "SimpleQTEAdapter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr);
		// Field handles are looked up by their native names, which must match the field names in
		// the native class exactly for the offsets to be right.
		SimpleQTEAdapter.NativeFieldInfoPtr_progressor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, "progressor");
		SimpleQTEAdapter.NativeFieldInfoPtr_uIView = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, "uIView");
		SimpleQTEAdapter.NativeFieldInfoPtr_uIButton = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, "uIButton");
		SimpleQTEAdapter.NativeFieldInfoPtr_onButtonPushed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, "onButtonPushed");
		SimpleQTEAdapter.NativeFieldInfoPtr_inputActionAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, "inputActionAsset");
		SimpleQTEAdapter.NativeFieldInfoPtr_active = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, "active");
		SimpleQTEAdapter.NativeFieldInfoPtr_inputAction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, "inputAction");
		SimpleQTEAdapter.NativeFieldInfoPtr_isUsed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, "isUsed");
		// Method handles are looked up by metadata token rather than by name, so each token must
		// belong to the method its handle is named after.
		SimpleQTEAdapter.NativeMethodInfoPtr_get_InputAction_Private_get_InputAction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, 100663300);
		SimpleQTEAdapter.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, 100663301);
		SimpleQTEAdapter.NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_Activate_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, 100663302);
		SimpleQTEAdapter.NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_Inactivate_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, 100663303);
		SimpleQTEAdapter.NativeMethodInfoPtr_Input_Private_Void_CallbackContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, 100663304);
		SimpleQTEAdapter.NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_SetProgress_Private_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, 100663305);
		SimpleQTEAdapter.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr, 100663306);
	}

	/// <summary>
	/// Allocates a new native object of this class and wraps it through the pointer constructor. It
	/// then runs the native parameterless constructor on that object, passing a null argument array
	/// because there are no parameters.
	/// </summary>
	[CallerCount(290)]
	[CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SimpleQTEAdapter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SimpleQTEAdapter>.NativeClassPtr))
	{
		IntPtr exc = IntPtr.Zero;
		void** ptr = null;
		// A native exception is not thrown here; it is written into exc and rethrown as a managed
		// exception by the next line.
		IL2CPP.il2cpp_runtime_invoke(SimpleQTEAdapter.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Forwards to the native Awake with no arguments. Unity itself calls the native Awake when the
	/// component initialises, so calling this again repeats that work.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 907007, XrefRangeEnd = 907011, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		IntPtr exc = IntPtr.Zero;
		void** ptr = null;
		IL2CPP.il2cpp_runtime_invoke(SimpleQTEAdapter.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Forwards to the native Activate implementation with no arguments.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 907011, XrefRangeEnd = 907021, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void ST_UI_Timeline_IQuickTimeEvent_Activate()
	{
		IntPtr exc = IntPtr.Zero;
		void** ptr = null;
		IL2CPP.il2cpp_runtime_invoke(SimpleQTEAdapter.NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_Activate_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Forwards to the native Inactivate implementation with no arguments. It pairs with Activate,
	/// and the effect of each lives in native code.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 907021, XrefRangeEnd = 907031, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void ST_UI_Timeline_IQuickTimeEvent_Inactivate()
	{
		IntPtr exc = IntPtr.Zero;
		void** ptr = null;
		IL2CPP.il2cpp_runtime_invoke(SimpleQTEAdapter.NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_Inactivate_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Forwards an input callback to the native handler, for example as a listener on an input
	/// action.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 907031, XrefRangeEnd = 907033, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Input(InputAction.CallbackContext cx)
	{
		IntPtr exc = IntPtr.Zero;
		// CallbackContext is a struct on the native side. The wrapper's boxed native object is
		// unboxed, and the pointer to the raw struct data fills the single argument slot.
		void** ptr = stackalloc void*[1];
		*(IntPtr*)ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cx));
		IL2CPP.il2cpp_runtime_invoke(SimpleQTEAdapter.NativeMethodInfoPtr_Input_Private_Void_CallbackContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Forwards a progress value to the native method. No range check is made here, so any float,
	/// including negatives or NaN, reaches native code unchanged.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe void ST_UI_Timeline_IQuickTimeEvent_SetProgress(float progress)
	{
		IntPtr exc = IntPtr.Zero;
		// One argument slot: the float is passed by the address of its value.
		void** ptr = stackalloc void*[1];
		*(IntPtr*)ptr = (IntPtr)(&progress);
		IL2CPP.il2cpp_runtime_invoke(SimpleQTEAdapter.NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_SetProgress_Private_Virtual_Final_New_Void_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Goes through the native getter method rather than reading the inputAction field directly, so
	/// any logic in that getter runs on each access.
	/// </summary>
	public unsafe InputAction InputAction
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 907005, RefRangeEnd = 907007, XrefRangeStart = 907001, XrefRangeEnd = 907005, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = IntPtr.Zero;
			void** ptr = null;
			// Here the object pointer comes back as the return value of il2cpp_runtime_invoke. It
			// is checked for a pending exception before being wrapped.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(SimpleQTEAdapter.NativeMethodInfoPtr_get_InputAction_Private_get_InputAction_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			InputAction result2;
			// A zero result means the native getter returned null, so no wrapper is created.
			if (result == IntPtr.Zero)
			{
				result2 = null;
			}
			else
			{
				result2 = new InputAction(result);
			}
			return result2;
		}
	}

	/// <summary>
	/// Handles for the native fields, assigned only in the static constructor. Each one yields the
	/// field's offset within every instance of the class.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_progressor;

	private static readonly IntPtr NativeFieldInfoPtr_uIView;

	private static readonly IntPtr NativeFieldInfoPtr_uIButton;

	private static readonly IntPtr NativeFieldInfoPtr_onButtonPushed;

	private static readonly IntPtr NativeFieldInfoPtr_inputActionAsset;

	private static readonly IntPtr NativeFieldInfoPtr_active;

	private static readonly IntPtr NativeFieldInfoPtr_inputAction;

	private static readonly IntPtr NativeFieldInfoPtr_isUsed;

	/// <summary>
	/// Handles for the native methods, assigned only in the static constructor. Each one tells
	/// il2cpp_runtime_invoke which native method to call.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_InputAction_Private_get_InputAction_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_Activate_Private_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_Inactivate_Private_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Input_Private_Void_CallbackContext_0;

	private static readonly IntPtr NativeMethodInfoPtr_ST_UI_Timeline_IQuickTimeEvent_SetProgress_Private_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
