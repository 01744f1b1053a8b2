// Stand-in for the native engine's bindings (the native library is not available here):
// the mouse button mask of agxSDK.GuiEventListener, passed to and from native code as an int.
namespace agxSDK {

public enum SWIGTYPE_agxSDK__GuiEventListener__MouseButtonMask {
}

}
