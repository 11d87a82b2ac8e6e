// A mod's part, run against the runtime stand-in: builds a QTE, drives it through the timeline
// behaviour, and prints what it read and the native calls that were made.
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using NativeHost;
using ST.UI.Timeline;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.Playables;

var adapter = new SimpleQTEAdapter();
var behaviour = new TimeLimitQTEBehaviour();
var asset = new TimeLimitQTEAsset();

adapter.active = true;
adapter.isUsed = false;
// A bare native System.Object is wrapped as the action; only its pointer is used.
adapter.inputAction = new InputAction(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object")));
Console.WriteLine($"active={adapter.active} isUsed={adapter.isUsed} inputAction=0x{adapter.inputAction.Pointer:X}");

// The interface proxy wraps the adapter's pointer, so the Activate, SetProgress and Inactivate
// calls below are logged against the adapter under its implementing methods' names.
behaviour.quickTimeEvent = new IQuickTimeEvent(adapter.Pointer);
var playable = new Playable { Graph = (IntPtr)0x1000 };
var frame = new FrameData { FrameId = 1 };
behaviour.OnGraphStart(playable);
behaviour.OnBehaviourPlay(playable, frame);
behaviour.quickTimeEvent.Activate();
behaviour.quickTimeEvent.SetProgress(0.5f);
behaviour.PrepareFrame(playable, frame);
behaviour.quickTimeEvent.Inactivate();
behaviour.OnBehaviourPause(playable, frame);
behaviour.OnGraphStop(playable);

var exposed = new byte[16];
// QTEGameObject yields a boxed copy of the asset's 16-byte slot; unboxing skips the 16-byte header
// to reach the copied data.
Marshal.Copy(IL2CPP.il2cpp_object_unbox(asset.QTEGameObject.Pointer), exposed, 0, exposed.Length);
Console.WriteLine($"QTEGameObject={Convert.ToHexString(exposed)}");

// Playable and FrameData are structs, so without these cases they would print only their type
// names.
static string Show(object arg) => arg switch
{
    Playable p => $"Playable(graph 0x{p.Graph:X})",
    FrameData f => $"FrameData(frame {f.FrameId})",
    _ => arg.ToString(),
};
// Calls lists every logged call in order, including the three constructors run at the top.
foreach (var call in NativeRuntime.Calls)
    Console.WriteLine($"{call.Class}.{call.Method}({string.Join(", ", call.Args.Select(Show))}) on 0x{call.Receiver:X}");
