/*
 * Lets managed code call the three methods of the native ST.UI.Timeline IQuickTimeEvent class on
 * an existing native object. The static constructor finds the native class by assembly, namespace
 * and name, then resolves one method-info pointer per method by token. Each call asks the runtime
 * for the object's own virtual override of that method and invokes it with the object's native
 * pointer and an argument array. Any native exception is then rethrown as a managed one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.UI.Timeline;

public class IQuickTimeEvent : global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
	/// <summary>
	/// Set once by the static constructor; each call passes it to the virtual lookup, so an
	/// override in the object's native class is the one that runs.
	/// </summary>
	private static readonly global::System.IntPtr NativeMethodInfoPtr_Activate_Public_Abstract_Virtual_New_Void_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_Inactivate_Public_Abstract_Virtual_New_Void_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_SetProgress_Public_Abstract_Virtual_New_Void_Single_0;

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual unsafe void Activate()
	{
		// The result is discarded; the call is kept for its check on the wrapped pointer before
		// any native work begins.
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// A null argument array, since Activate takes no parameters.
		global::System.IntPtr* ptr = default(global::System.IntPtr*);
		global::System.IntPtr exc = default(global::System.IntPtr);
		// The override is looked up on every call because the wrapper may hold an object of a
		// derived native class.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), global::ST.UI.Timeline.IQuickTimeEvent.NativeMethodInfoPtr_Activate_Public_Abstract_Virtual_New_Void_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		// exc stays zero when the native method returns normally; otherwise it holds the native
		// exception, which is rethrown here.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual unsafe void Inactivate()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// A null argument array, since Inactivate takes no parameters.
		global::System.IntPtr* ptr = default(global::System.IntPtr*);
		global::System.IntPtr exc = default(global::System.IntPtr);
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), global::ST.UI.Timeline.IQuickTimeEvent.NativeMethodInfoPtr_Inactivate_Public_Abstract_Virtual_New_Void_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public virtual unsafe void SetProgress(float progress)
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// One argument slot: the float is passed by the address of its value.
		global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
		*ptr = (global::System.IntPtr)(&progress);
		global::System.IntPtr exc = default(global::System.IntPtr);
		// The argument slot points at the parameter's own storage, which lives in this frame for
		// the whole native call.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), global::ST.UI.Timeline.IQuickTimeEvent.NativeMethodInfoPtr_SetProgress_Public_Abstract_Virtual_New_Void_Single_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static IQuickTimeEvent()
	{
		// The class pointer must be stored first, because the method lookups below read it.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.UI.Timeline.IQuickTimeEvent>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.UI.Timeline.dll", "ST.UI.Timeline", "IQuickTimeEvent");
		global::ST.UI.Timeline.IQuickTimeEvent.NativeMethodInfoPtr_Activate_Public_Abstract_Virtual_New_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.UI.Timeline.IQuickTimeEvent>.NativeClassPtr, 100663297);
		global::ST.UI.Timeline.IQuickTimeEvent.NativeMethodInfoPtr_Inactivate_Public_Abstract_Virtual_New_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.UI.Timeline.IQuickTimeEvent>.NativeClassPtr, 100663298);
		global::ST.UI.Timeline.IQuickTimeEvent.NativeMethodInfoPtr_SetProgress_Public_Abstract_Virtual_New_Void_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.UI.Timeline.IQuickTimeEvent>.NativeClassPtr, 100663299);
	}

	/// <summary>
	/// Wraps a native object that already exists; no native object is created here.
	/// </summary>
	public IQuickTimeEvent(global::System.IntPtr pointer)
		: base(pointer)
	{
	}
}
