/*
 * Exercises the proxy types against the native runtime model, checking both native memory and the
 * log of calls that reached native bodies. Every check on calls goes through Native.AssertCalls,
 * which filters the shared Calls queue by receiver, so each test builds its own fresh objects.
 * Field tests write through one proxy and read through another over the same pointer. Method tests
 * compare logged arguments by value, and the QTE tests cover interface dispatch and the exception
 * raised when a class lacks an implementation.
 */
using Doozy.Engine.Progress;
using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using NativeHost;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.Playables;

namespace ST.UI.Timeline.Tests;

static class Native
{
    /// <summary>
    /// Any native System.Object serves where a test needs a distinct pointer.
    /// </summary>
    public static IntPtr NewObject() => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object"));

    /// <summary>Asserts the native calls made on receiver, in order: each method's name, then its arguments.</summary>
    public static void AssertCalls(IntPtr receiver, params (string Method, object[] Args)[] expected)
    {
        // Calls is static and shared by every test, so filtering by receiver leaves only this
        // object's calls.
        var calls = NativeRuntime.Calls.Where(c => c.Receiver == receiver).ToArray();
        // Names are compared first, so a missing, extra or reordered call fails here before the
        // loop can index past either array.
        Assert.Equal(expected.Select(e => e.Method), calls.Select(c => c.Method));
        for (var i = 0; i < calls.Length; i++)
            Assert.Equal(expected[i].Args, calls[i].Args);
    }
}

public class SimpleQTEAdapterTests
{
    [Fact]
    public void Fields_are_written_to_native_memory_and_read_back_through_another_proxy()
    {
        var adapter = new SimpleQTEAdapter();
        var objects = Enumerable.Range(0, 6).Select(_ => Native.NewObject()).ToArray();
        adapter.progressor = new Progressor(objects[0]);
        adapter.uIView = new UIView(objects[1]);
        adapter.uIButton = new UIButton(objects[2]);
        adapter.onButtonPushed = new UnityEvent(objects[3]);
        adapter.inputActionAsset = new InputActionAsset(objects[4]);
        adapter.inputAction = new InputAction(objects[5]);
        adapter.active = true;

        // A second proxy over the same pointer sees every value, so the state lives in native
        // memory, not in either proxy.
        var same = new SimpleQTEAdapter(adapter.Pointer);
        Assert.Equal(objects, new[] { same.progressor.Pointer, same.uIView.Pointer, same.uIButton.Pointer, same.onButtonPushed.Pointer, same.inputActionAsset.Pointer, same.inputAction.Pointer });
        Assert.True(same.active);
        // isUsed was never set, so it reads the zeroed memory of the new object.
        Assert.False(same.isUsed);

        same.isUsed = true;
        same.active = false;
        same.uIView = null;
        Assert.True(adapter.isUsed);
        Assert.False(adapter.active);
        Assert.Null(adapter.uIView);
        // progressor sits at offset 16, just before uIView at 24; writing null to uIView must
        // leave it intact.
        Assert.Equal(objects[0], adapter.progressor.Pointer);
    }

    [Fact]
    public unsafe void Constructors_allocate_an_object_of_their_class_and_run_its_native_constructor()
    {
        static void AssertConstructed<T>(Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase proxy)
        {
            // The first word of the object's header is its class pointer.
            Assert.Equal(Il2CppClassPointerStore<T>.NativeClassPtr, *(IntPtr*)proxy.Pointer);
            // Single means the native constructor ran once on this object and nothing else was
            // logged for it.
            var call = Assert.Single(NativeRuntime.Calls, c => c.Receiver == proxy.Pointer);
            Assert.Equal((typeof(T).Name, ".ctor"), (call.Class, call.Method));
        }
        AssertConstructed<SimpleQTEAdapter>(new SimpleQTEAdapter());
        AssertConstructed<TimeLimitQTEAsset>(new TimeLimitQTEAsset());
        AssertConstructed<TimeLimitQTEBehaviour>(new TimeLimitQTEBehaviour());
    }

    [Fact]
    public unsafe void Native_methods_run_on_the_adapter_with_their_arguments()
    {
        var adapter = new SimpleQTEAdapter();
        // A fresh adapter's inputAction word is zero, so the getter yields null; this read is
        // itself logged as get_InputAction.
        Assert.Null(adapter.InputAction);
        var action = Native.NewObject();
        adapter.inputAction = new InputAction(action);
        var state = Native.NewObject();
        // state fills the first word of the 16-byte context, so it is the argument expected for
        // Input below.
        var data = stackalloc IntPtr[2] { state, IntPtr.Zero };
        var context = new InputAction.CallbackContext(IL2CPP.il2cpp_value_box(IL2CPP.GetIl2CppClass("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputAction/CallbackContext"), (IntPtr)data));

        adapter.Awake();
        adapter.Input(context);
        Assert.Equal(action, adapter.InputAction.Pointer);
        adapter.ST_UI_Timeline_IQuickTimeEvent_Activate();
        adapter.ST_UI_Timeline_IQuickTimeEvent_SetProgress(0.25f);
        adapter.ST_UI_Timeline_IQuickTimeEvent_Inactivate();

        // get_InputAction appears twice, once for each read of the property.
        Native.AssertCalls(adapter.Pointer, (".ctor", []), ("get_InputAction", []), ("Awake", []), ("Input", [state]), ("get_InputAction", []),
            ("ST.UI.Timeline.IQuickTimeEvent.Activate", []), ("ST.UI.Timeline.IQuickTimeEvent.SetProgress", [0.25f]), ("ST.UI.Timeline.IQuickTimeEvent.Inactivate", []));
    }
}

public class IQuickTimeEventTests
{
    [Fact]
    public void Calls_through_a_behaviours_quickTimeEvent_reach_the_adapters_own_methods()
    {
        var behaviour = new TimeLimitQTEBehaviour();
        Assert.Null(behaviour.quickTimeEvent);
        var adapter = new SimpleQTEAdapter();
        behaviour.quickTimeEvent = new IQuickTimeEvent(adapter.Pointer);

        // Reading back through a fresh behaviour proxy shows the adapter pointer was stored in the
        // behaviour's field.
        var qte = new TimeLimitQTEBehaviour(behaviour.Pointer).quickTimeEvent;
        qte.Activate();
        qte.SetProgress(0.75f);
        qte.Inactivate();

        Native.AssertCalls(adapter.Pointer, (".ctor", []), ("ST.UI.Timeline.IQuickTimeEvent.Activate", []),
            ("ST.UI.Timeline.IQuickTimeEvent.SetProgress", [0.75f]), ("ST.UI.Timeline.IQuickTimeEvent.Inactivate", []));
    }

    [Fact]
    public void Calls_on_an_object_whose_class_does_not_implement_it_raise_Il2CppException()
    {
        var asset = new TimeLimitQTEAsset();
        // The asset's class implements no interface method, so lookup falls back to the bodiless
        // interface method and the runtime reports a native exception.
        var qte = new IQuickTimeEvent(asset.Pointer);
        Assert.Throws<Il2CppException>(qte.Activate);
        Assert.Throws<Il2CppException>(qte.Inactivate);
        Assert.Throws<Il2CppException>(() => qte.SetProgress(1f));
        // A failed invoke returns before logging, so only the constructor is recorded.
        Native.AssertCalls(asset.Pointer, (".ctor", []));
    }
}

public class TimeLimitQTETests
{
    [Fact]
    public void Behaviour_callbacks_reach_their_native_methods_with_the_values_passed()
    {
        var behaviour = new TimeLimitQTEBehaviour();
        var playable = new Playable { Graph = Native.NewObject() };
        var frame = new FrameData { FrameId = 42 };

        behaviour.OnGraphStart(playable);
        behaviour.OnBehaviourPlay(playable, frame);
        behaviour.PrepareFrame(playable, frame);
        behaviour.OnBehaviourPause(playable, frame);
        behaviour.OnGraphStop(playable);

        Native.AssertCalls(behaviour.Pointer, (".ctor", []), ("OnGraphStart", [playable]), ("OnBehaviourPlay", [playable, frame]),
            ("PrepareFrame", [playable, frame]), ("OnBehaviourPause", [playable, frame]), ("OnGraphStop", [playable]));
    }

    [Fact]
    public unsafe void QTEGameObject_is_a_boxed_copy_of_the_assets_inline_slot()
    {
        var asset = new TimeLimitQTEAsset();
        // QTEGameObject is the asset's first field, so the slot starts 16 bytes in, after the
        // header.
        var slot = (byte*)asset.Pointer + IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TimeLimitQTEAsset>.NativeClassPtr, "QTEGameObject"));
        for (var i = 0; i < 16; i++)
            slot[i] = (byte)(i + 1);

        var boxed = asset.QTEGameObject;
        var copy = (byte*)IL2CPP.il2cpp_object_unbox(boxed.Pointer);
        // Changing the slot after the read shows the boxed value is a copy: its first byte stays
        // 1.
        slot[0] = 0;

        // The boxed object's header names the native ExposedReference`1 class, which the proxy's
        // static constructor stores for every T.
        Assert.Equal(Il2CppClassPointerStore<ExposedReference<GameObject>>.NativeClassPtr, *(IntPtr*)boxed.Pointer);
        Assert.Equal(Enumerable.Range(1, 16).Select(i => (byte)i), new ReadOnlySpan<byte>(copy, 16).ToArray());
    }

    [Fact]
    public void CreatePlayable_returns_the_playable_that_the_native_method_built_from_the_graph()
    {
        var asset = new TimeLimitQTEAsset();
        var graph = new PlayableGraph { Handle = Native.NewObject() };
        var owner = new GameObject(Native.NewObject());

        Assert.Equal(graph.Handle, asset.CreatePlayable(graph, owner).Graph);
        // The owner parameter is an object, so it is logged as its pointer; the graph is logged by
        // value.
        Native.AssertCalls(asset.Pointer, (".ctor", []), ("CreatePlayable", [graph, owner.Pointer]));
    }
}
