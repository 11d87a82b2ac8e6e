// Stand-ins for the proxy types of the game's other generated assemblies (UnityEngine.CoreModule,
// Unity.InputSystem, Doozy) that src/ names: each only the constructor and members that src/ or the
// runtime stand-in uses. A class type wraps a native object; Playable, PlayableGraph and FrameData
// are plain value structs.
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
    public class MonoBehaviour(IntPtr pointer) : Il2CppObjectBase(pointer);

    public class GameObject(IntPtr pointer) : Il2CppObjectBase(pointer);

    /// <summary>A boxed ExposedReference&lt;T&gt; value.</summary>
    public class ExposedReference<T>(IntPtr pointer) : Il2CppObjectBase(pointer)
    {
        static ExposedReference() =>
            Il2CppClassPointerStore<ExposedReference<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "ExposedReference`1");
    }
}

namespace UnityEngine.Playables
{
    public class PlayableAsset(IntPtr pointer) : Il2CppObjectBase(pointer);

    public class PlayableBehaviour(IntPtr pointer) : Il2CppObjectBase(pointer);

    public struct PlayableGraph
    {
        public IntPtr Handle;
    }

    public struct Playable
    {
        public IntPtr Graph;
    }

    public struct FrameData
    {
        public ulong FrameId;
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent(IntPtr pointer) : Il2CppObjectBase(pointer);
}

namespace UnityEngine.InputSystem
{
    public class InputActionAsset(IntPtr pointer) : Il2CppObjectBase(pointer);

    public class InputAction(IntPtr pointer) : Il2CppObjectBase(pointer)
    {
        /// <summary>A boxed CallbackContext value.</summary>
        public class CallbackContext(IntPtr pointer) : Il2CppObjectBase(pointer);
    }
}

namespace Doozy.Engine.Progress
{
    public class Progressor(IntPtr pointer) : Il2CppObjectBase(pointer);
}

namespace Doozy.Engine.UI
{
    public class UIView(IntPtr pointer) : Il2CppObjectBase(pointer);

    public class UIButton(IntPtr pointer) : Il2CppObjectBase(pointer);
}
