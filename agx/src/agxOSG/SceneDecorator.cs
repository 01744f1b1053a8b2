/*
 * Wraps a native scene-decoration object (lights, shadows, logo, text rows, background colours,
 * cursor and font settings) behind a disposable C# class that holds a handle to the native
 * instance. Each public method passes that handle and its arguments to a native entry point on
 * agxOSGSWIGPINVOKE, then checks whether the native side recorded an exception and, if so,
 * rethrows it in C#. Ownership of the native instance is tracked in swigCMemOwn and given up once,
 * in Dispose, after which the handle is zeroed so later calls pass a null pointer. Enums are
 * passed across as plain ints and cast back on return.
 */
namespace agxOSG
{

using System;
using System.Runtime.InteropServices;

public class SceneDecorator : agx.CSBase, IDisposable {
  /// <summary>
  /// Hides the base class field of the same name, so this class and agx.CSBase each keep their own
  /// handle. A HandleRef also keeps this wrapper reachable while a native call that received it is
  /// still running.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native instance on dispose. It is cleared before
  /// release so that a second Dispose, or the finalizer after an explicit Dispose, does not release
  /// twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything; cMemoryOwn decides whether
  /// Dispose later releases it.
  /// </summary>
  public SceneDecorator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native code: null maps to a zero handle rather
  /// than throwing.
  /// </summary>
  public static HandleRef getCPtr(SceneDecorator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was not called, since Dispose() suppresses finalization; the disposing
  /// flag is not consulted in the body, so both paths do the same work.
  /// </summary>
  ~SceneDecorator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises an explicit Dispose against another thread disposing the
    // same wrapper.
    lock(this) {
      // Reference-counted native types are released through unreference(); for other types the
      // shown code has no release path.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the release is caught and ignored, so execution
            // still reaches the handle reset below.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Because ownership was cleared just above, a repeated Dispose skips this throw and only
          // resets the handle, which the throw itself prevents from happening this time.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this, getCPtr returns a zero handle and every wrapped method passes a null native
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

	/// <summary>
	/// Distinct bits, so lights can be combined into a mask: ALL is 0x01 | 0x02 | 0x04 = 0x07, and
	/// LIGHT0 with LIGHT2 gives 0x05. Methods taking a Lights value cast it to int unchanged.
	/// </summary>
	public enum Lights {
		LIGHT0 = 0x01,
		LIGHT1 = 0x02,
		LIGHT2 = 0x04,
		ALL = 0x07
	}

	/// <summary>
	/// No explicit values, so SOFT_SHADOWMAP is 0 through NO_SHADOWS at 6; these ints cross to
	/// native code, so inserting or reordering members changes what each name sends.
	/// </summary>
	public enum ShadowMethod {
		SOFT_SHADOWMAP,
		SHADOWMAP,
		SHADOWVOLUME,
		PARALLELLSPLIT_SHADOWMAP,
		LIGHTSPACEPERSPECTIVE_SHADOWMAP,
		SHADOWTEXTURE,
		NO_SHADOWS
	}

	/// <summary>
	/// Sequential values 1 to 5 rather than bits, so locations cannot be combined with |.
	/// </summary>
	public enum LogoLocation {
		UPPER_LEFT = 0x01,
		LOWER_LEFT = 0x02,
		UPPER_RIGHT = 0x03,
		LOWER_RIGHT = 0x04,
		FREE = 0x05
	}

  /// <summary>
  /// Creates and owns a new native instance; enabledLights is a plain int, so a mask built from
  /// Lights must be cast, e.g. (int)(Lights.LIGHT0 | Lights.LIGHT1) = 3.
  /// </summary>
  public SceneDecorator(int windowSizeX, int windowSizeY, int enabledLights) : this(agxOSGSWIGPINVOKE.new_SceneDecorator__SWIG_0(windowSizeX, windowSizeY, enabledLights), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument constructor but leaves the light selection to the native default
  /// overload.
  /// </summary>
  public SceneDecorator(int windowSizeX, int windowSizeY) : this(agxOSGSWIGPINVOKE.new_SceneDecorator__SWIG_1(windowSizeX, windowSizeY), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setEnableShadows(bool flag)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnableShadows(swigCPtr, flag);
    // Every wrapped call follows this pattern: the native side records a failure instead of
    // unwinding through the interop boundary, and this check turns it into a C# exception right
    // after the call returns.
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool getEnableShadows()  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_getEnableShadows(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setEnable(bool flag)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnable(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool getEnable()  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_getEnable(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native query from getEnable; the C# side does not relate the two results.
  /// </summary>
  public  bool isEnabled()  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_isEnabled(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setLogoLocation(SceneDecorator.LogoLocation l)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setLogoLocation(swigCPtr, (int)l);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  SceneDecorator.LogoLocation getLogoLocation()  {
    // The native int is cast straight back to the enum; a value outside 1 to 5 yields an unnamed
    // LogoLocation rather than an error.
    SceneDecorator.LogoLocation ret = (SceneDecorator.LogoLocation)agxOSGSWIGPINVOKE.SceneDecorator_getLogoLocation(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setLogoPosition(float x, float y)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setLogoPosition(swigCPtr, x, y);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setEnableLogo(bool flag)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnableLogo(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool getEnableLogo()  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_getEnableLogo(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result, which the caller should check; the single-argument overload leaves
  /// density to the native side.
  /// </summary>
  public  bool setLogoFile(string filename, float density)  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_setLogoFile__SWIG_0(swigCPtr, filename, density);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool setLogoFile(string filename)  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_setLogoFile__SWIG_1(swigCPtr, filename);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setText(int row, string text)  {
        // Text is sent as UTF-8 bytes rather than a marshalled string, so characters outside ASCII
        // reach native code intact; setFontName and setLogoFile pass their strings directly
        // instead.
        byte[] textBytes = agx.agxSWIG.StringToUtf8Bytes(text);
    agxOSGSWIGPINVOKE.SceneDecorator_setText__SWIG_0(swigCPtr, row, textBytes);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as setText(row, text) but also passes a colour for that row.
  /// </summary>
  public  void setText(int row, string text, agx.Vec4f color)  {
        byte[] textBytes = agx.agxSWIG.StringToUtf8Bytes(text);
    agxOSGSWIGPINVOKE.SceneDecorator_setText__SWIG_1(swigCPtr, row, textBytes, color);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// lock_ is passed through unchanged; the one-argument overload below omits it and leaves it to
  /// the native default.
  /// </summary>
  public  void setEnableShaderState(bool flag, bool lock_)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnableShaderState__SWIG_0(swigCPtr, flag, lock_);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setEnableShaderState(bool flag)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnableShaderState__SWIG_1(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool getEnableShaderState()  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_getEnableShaderState(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void clearText()  {
    agxOSGSWIGPINVOKE.SceneDecorator_clearText(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool setBaseTexture(string imagePath)  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_setBaseTexture(swigCPtr, imagePath);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setMaximumLogoDimension(float x, float y)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setMaximumLogoDimension(swigCPtr, x, y);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two overloads map to separate native entry points; the one-argument form omits the count.
  /// </summary>
  public  bool removeChild(uint pos, uint numChildrenToRemove)  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_removeChild__SWIG_0(swigCPtr, pos, numChildrenToRemove);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool removeChild(uint pos)  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_removeChild__SWIG_1(swigCPtr, pos);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, unlike the other members, so a subclass can override it; the base version forwards to
  /// native code only.
  /// </summary>
  virtual public bool removeChildren(uint pos, uint numChildrenToRemove)  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_removeChildren(swigCPtr, pos, numChildrenToRemove);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void calculateLightPositions()  {
    agxOSGSWIGPINVOKE.SceneDecorator_calculateLightPositions(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  string getFontName()  {
    string ret = agxOSGSWIGPINVOKE.SceneDecorator_getFontName(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setFontName(string fontName)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setFontName(swigCPtr, fontName);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void updateWindowSize(int sizeX, int sizeY)  {
    agxOSGSWIGPINVOKE.SceneDecorator_updateWindowSize(swigCPtr, sizeX, sizeY);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setScreenPixelScale(float scale)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setScreenPixelScale(swigCPtr, scale);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  float getFontSize()  {
    float ret = agxOSGSWIGPINVOKE.SceneDecorator_getFontSize(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setFontSize(float fontSize)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setFontSize(swigCPtr, fontSize);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it passes no instance handle and works without a SceneDecorator; the enum is sent
  /// as its int value, e.g. LIGHT2 as 4.
  /// </summary>
  public  static uint lightToIndex(SceneDecorator.Lights l)  {
    uint ret = agxOSGSWIGPINVOKE.SceneDecorator_lightToIndex((int)l);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Lights value is passed as an int, so a combined mask such as ALL (7) reaches native code
  /// unchanged.
  /// </summary>
  public  void setEnableCalculateLightPositions(SceneDecorator.Lights l, bool f)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnableCalculateLightPositions(swigCPtr, (int)l, f);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool getEnableCalculateLightPositions(SceneDecorator.Lights l)  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_getEnableCalculateLightPositions(swigCPtr, (int)l);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean result is the native call's report; the caller decides what to do when it is
  /// false.
  /// </summary>
  public  bool setShadowLightSource(SceneDecorator.Lights l)  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_setShadowLightSource(swigCPtr, (int)l);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  LightSource getLightSource(SceneDecorator.Lights l)  {
    // The returned pointer is wrapped with ownership set to true, so the new LightSource wrapper,
    // not this object, is responsible for it through its own Dispose.
    LightSource ret = new LightSource(agxOSGSWIGPINVOKE.SceneDecorator_getLightSource(swigCPtr, (int)l), true);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setShadowMethod(SceneDecorator.ShadowMethod m)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setShadowMethod(swigCPtr, (int)m);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  SceneDecorator.ShadowMethod getShadowMethod()  {
    // Cast back like getLogoLocation: an int outside 0 to 6 gives an unnamed ShadowMethod.
    SceneDecorator.ShadowMethod ret = (SceneDecorator.ShadowMethod)agxOSGSWIGPINVOKE.SceneDecorator_getShadowMethod(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads differ only by argument count and vector type: one colour, two colours, or four
  /// corner colours (upper-left, upper-right, lower-left, lower-right), each in Vec4f or Vec3 form
  /// and each mapped to its own native entry point.
  /// </summary>
  public  void setBackgroundColor(agx.Vec4f color)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_0(swigCPtr, color);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setBackgroundColor(agx.Vec4f color1, agx.Vec4f color2)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_1(swigCPtr, color1, color2);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setBackgroundColor(agx.Vec4f colorUL, agx.Vec4f colorUR, agx.Vec4f colorLL, agx.Vec4f colorLR)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_2(swigCPtr, colorUL, colorUR, colorLL, colorLR);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setBackgroundColor(agx.Vec3 color)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_3(swigCPtr, color);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setBackgroundColor(agx.Vec3 upper, agx.Vec3 lower)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_4(swigCPtr, upper, lower);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setBackgroundColor(agx.Vec3 colorUL, agx.Vec3 colorUR, agx.Vec3 colorLL, agx.Vec3 colorLR)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_5(swigCPtr, colorUL, colorUR, colorLL, colorLR);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw int mask; Lights values must be cast and combined by the caller, e.g.
  /// (int)Lights.ALL = 7.
  /// </summary>
  public  void setEnableLights(int lightMask)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnableLights__SWIG_0(swigCPtr, lightMask);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native overload with no mask, leaving the choice of lights to the native default.
  /// </summary>
  public  void setEnableLights()  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnableLights__SWIG_1(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setEnableRenderedCursor(bool enable)  {
    agxOSGSWIGPINVOKE.SceneDecorator_setEnableRenderedCursor(swigCPtr, enable);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool getEnableRenderedCursor()  {
    bool ret = agxOSGSWIGPINVOKE.SceneDecorator_getEnableRenderedCursor(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the coordinates unchanged; no range or unit is checked on the C# side.
  /// </summary>
  public  void updateCursorPosition(float x, float y)  {
    agxOSGSWIGPINVOKE.SceneDecorator_updateCursorPosition(swigCPtr, x, y);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single native call with no arguments beyond the handle; nothing is reset on the C# side.
  /// </summary>
  public  void resetHUD()  {
    agxOSGSWIGPINVOKE.SceneDecorator_resetHUD(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
