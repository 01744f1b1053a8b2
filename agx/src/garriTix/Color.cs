/*
 * Wraps a native color object for managed code. Each Color holds a pointer to a native instance
 * and forwards every channel read and write, HSV conversion and named-color lookup through the
 * garriTixSWIGPINVOKE interop class. Constructors and static factories get a native pointer and
 * wrap it with ownership set to true, so the wrapper must release it through Dispose or its
 * finalizer. After each native call, SWIGPendingException is checked and any error the native side
 * recorded is rethrown, so a failure appears as a managed exception right after the call that
 * caused it. Equality and hashing follow the native pointer, not the channel values. Disposing
 * sets the pointer to zero, and later calls pass that zero handle to the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace garriTix {
  /// <summary>
  /// Derives from agx.CSBase. Its isReferencedClass() and unreference() decide in Dispose how the
  /// native object is released. IDisposable lets callers free the native memory at a known point
  /// instead of waiting for the finalizer, which matters when the factories below are called in
  /// loops.
  /// </summary>
  public class Color : agx.CSBase, IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native address. Passing a HandleRef rather than a bare IntPtr to
  /// the interop calls keeps the wrapper reachable until the call returns, so the finalizer cannot
  /// free the native object while a call is still using it. The field is only ever replaced as a
  /// whole, and after Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object. Every public
  /// constructor and factory in this class passes true. Dispose sets it to false before releasing,
  /// so a second Dispose, or a finalizer run after an explicit Dispose, skips the release.
  /// </summary>
  protected bool swigCMemOwn;
    /// <summary>
    /// Base constructor for every other constructor and for every factory result. It stores the raw
    /// pointer as given and does not check it. A zero pointer is accepted, and Dispose then skips
    /// the release because it needs a nonzero handle.
    /// </summary>
    public Color(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null Color into a zero handle, so the methods that take a Color argument (fromHSV,
  /// RGBToHSV, HSVToRGB) can pass null without a NullReferenceException on the managed side. What
  /// the native call does with a zero pointer is decided on the native side, not here.
  /// </summary>
  public static HandleRef getCPtr(Color obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the pointer. swigCMemOwn is left as it was, and the previous native object is
  /// not released. A caller of this method must deal with the old object itself and make sure the
  /// ownership flag is right for the new pointer before Dispose runs.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so that objects Equals treats as equal also get equal hash codes.
  /// After Dispose every instance holds IntPtr.Zero, so all disposed Colors hash alike and also
  /// compare equal to each other.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they were created
  /// separately. Two distinct native objects with identical channel values are not equal. For
  /// example, Color.Red().Equals(Color.Red()) is true only if the native side returns the same
  /// pointer both times. To compare colors by value, compare r(), g(), b() and a().
  /// </summary>
  public override bool Equals(System.Object rhs) {
    var c = rhs as Color;
    // Any argument that is not a Color, including null, is passed on to the base class comparison.
    if (c == null)
      return base.Equals(rhs);
    return this.swigCPtr.Handle == c.swigCPtr.Handle;
  }

  /// <summary>
  /// ReferenceEquals is used instead of == so this operator does not call itself. Traced: null ==
  /// null gives true, null == x gives false, and x == null reaches Equals with a null argument.
  /// </summary>
  public static bool operator ==(Color o1, Color o2)
  {
    if( ReferenceEquals(o1, null) )
      return ReferenceEquals(o2, null);
    // Because this goes through Equals, == on Colors compares native handles, not channel values.
    return o1.Equals(o2);
  }

  public static bool operator !=(Color o1, Color o2)
  {
    // Defined as the negation of ==, so the two operators can never disagree.
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It runs on
  /// the finalizer thread, which is why Dispose(bool) takes a lock.
  /// </summary>
  ~Color() {
    Dispose(false);
  }

  public void Dispose() {
    // Releases the native object first, so the finalizer is suppressed only after the release step
    // has run.
    Dispose(true);
    // Tells the runtime that the finalizer is no longer needed; ownership has already been cleared
    // by Dispose(true).
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag does not choose the path here: an explicit Dispose and the finalizer run
  /// the same steps. Locking on this serializes a Dispose racing with the finalizer, or two threads
  /// disposing at once, so only one of them sees swigCMemOwn as true.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
            // The release path depends on the base class. When isReferencedClass() is true the
            // object goes through unreference(); otherwise delete_Color is called.
            if (isReferencedClass()) {
        // Both conditions are needed. A wrapper built with cMemoryOwn false, or with a zero
        // pointer, releases nothing.
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Cleared before the release call, so if the release is entered again or a second
          // Dispose arrives, it finds nothing left to do.
          swigCMemOwn = false;
          try {
                      unreference();
                    }
                    catch (global::System.AccessViolationException) {
          }
        }
      }
      else {
        // Same guard as the referenced branch, for classes that are deleted directly.
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Flag cleared first, for the same reason as in the referenced branch.
          swigCMemOwn = false;
          // Frees the native object through the interop layer. After this the old address must not
          // be used.
          garriTixSWIGPINVOKE.delete_Color(swigCPtr);
        }
      }
      // The handle is set to zero on every path, including when this wrapper never owned the
      // memory. From here on Equals and GetHashCode see IntPtr.Zero, and any later interop call
      // receives a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Maps index access to get and set. No managed bounds check is made, so the valid index range is
  /// whatever the native get and set accept; a recorded native error surfaces through the
  /// pending-exception check in those methods. The setter passes the value first and the index
  /// second, matching set(float v, int i).
  /// </summary>
  public float this[int index] {
    get {
      return get(index);
    }
    set {
      set(value, index);
    }
  }

  /// <summary>
  /// The chained constructor has already stored the new pointer with ownership when the
  /// pending-exception check runs. If that check throws, no reference to the wrapper escapes, and
  /// only its finalizer can release the native object.
  /// </summary>
  public Color() : this(garriTixSWIGPINVOKE.new_Color__SWIG_0(), true) {
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the four channels in the same order that r(), g(), b() and a() read them back.
  /// </summary>
  public Color(float r, float g, float b, float a) : this(garriTixSWIGPINVOKE.new_Color__SWIG_1(r, g, b, a), true) {
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-channel form; the alpha value is set by the native constructor, not in this code.
  /// </summary>
  public Color(float r, float g, float b) : this(garriTixSWIGPINVOKE.new_Color__SWIG_2(r, g, b), true) {
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the color from an agx.Vec3f plus a separate alpha; the vector is handed straight to the
  /// interop call.
  /// </summary>
  public Color(agx.Vec3f color, float a) : this(garriTixSWIGPINVOKE.new_Color__SWIG_3(color, a), true) {
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vec3f form without alpha; as with the three-float constructor, alpha comes from the native
  /// side.
  /// </summary>
  public Color(agx.Vec3f color) : this(garriTixSWIGPINVOKE.new_Color__SWIG_4(color), true) {
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value form; how c is applied to the channels is decided by the native constructor.
  /// </summary>
  public Color(float c) : this(garriTixSWIGPINVOKE.new_Color__SWIG_5(c), true) {
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The channel readers do not cache anything. Each call reads the current native value, so a
  /// change made through set, the indexer or fromHSV is visible right away. The value is stored in
  /// ret before the pending-exception check, so it is only returned if no native error was
  /// recorded.
  /// </summary>
  public float r() {
    float ret = garriTixSWIGPINVOKE.Color_r__SWIG_0(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read-then-check pattern as r(), for the second channel.
  /// </summary>
  public float g() {
    float ret = garriTixSWIGPINVOKE.Color_g__SWIG_0(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read-then-check pattern as r(), for the third channel.
  /// </summary>
  public float b() {
    float ret = garriTixSWIGPINVOKE.Color_b__SWIG_0(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read-then-check pattern as r(), for the fourth channel, the one the four-float
  /// constructor receives as a.
  /// </summary>
  public float a() {
    float ret = garriTixSWIGPINVOKE.Color_a__SWIG_0(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an agx.Vec4 straight from the interop call. Unlike asHSV, the result is not wrapped in
  /// a new owning Color, so there is no Color here for the caller to dispose.
  /// </summary>
  public agx.Vec4 asVec4() {
    agx.Vec4 ret = garriTixSWIGPINVOKE.Color_asVec4(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this color in place and creates no new object. Every other wrapper holding the same
  /// native pointer sees the change too, since they all read through that pointer.
  /// </summary>
  public void fromHSV(float h, float s, float v) {
    garriTixSWIGPINVOKE.Color_fromHSV__SWIG_0(swigCPtr, h, s, v);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the three HSV values from another Color, passed by native pointer. A null argument
  /// reaches the native side as a zero handle through getCPtr. This instance is the one that gets
  /// changed.
  /// </summary>
  public void fromHSV(Color hsv) {
    garriTixSWIGPINVOKE.Color_fromHSV__SWIG_1(swigCPtr, Color.getCPtr(hsv));
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves this color unchanged and returns a new wrapper that owns the converted result. The
  /// caller must dispose that result; otherwise it is released only when the finalizer runs.
  /// </summary>
  public Color asHSV() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_asHSV(swigCPtr), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static form of asHSV. The argument is only read, and the result is a separate, owning Color.
  /// </summary>
  public static Color RGBToHSV(Color rgb) {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_RGBToHSV(Color.getCPtr(rgb)), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static conversion the other way. Like RGBToHSV, it returns a new owning wrapper and leaves its
  /// argument unchanged.
  /// </summary>
  public static Color HSVToRGB(Color rgb) {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_HSVToRGB(Color.getCPtr(rgb)), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a native color by index. getNumColors gives the count, but this method does not check
  /// the index against it; any error the native side records is thrown by the check below. The
  /// result owns its pointer, like every other factory here.
  /// </summary>
  public static Color getColor(uint arg0) {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_getColor(arg0), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports how many entries getColor can be asked for, so callers can loop from 0 up to, but not
  /// including, this count.
  /// </summary>
  public static uint getNumColors() {
    uint ret = garriTixSWIGPINVOKE.Color_getNumColors();
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and each named factory below follow one pattern: fetch a pointer from the interop class,
  /// wrap it with ownership set to true, then check for a pending exception. The returned wrapper
  /// releases that pointer when disposed, so results used briefly are best kept in a using block.
  /// </summary>
  public static Color Wheat() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Wheat(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkKhaki() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkKhaki(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkGoldenrod() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkGoldenrod(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color YellowGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_YellowGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color PaleGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_PaleGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color SpringGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_SpringGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is constructed before the pending-exception check. If the check throws, the
  /// already-wrapped pointer is released only by the finalizer.
  /// </summary>
  public static Color AliceBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_AliceBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color OrangeRed() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_OrangeRed(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightSalmon() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightSalmon(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color SlateBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_SlateBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Aquamarine() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Aquamarine(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color OliveDrab() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_OliveDrab(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color PapayaWhip() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_PapayaWhip(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LemonChiffon() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LemonChiffon(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color OldLace() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_OldLace(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color FloralWhite() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_FloralWhite(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparing two Maroon() results with == tests whether their native addresses match, not whether
  /// their colors match.
  /// </summary>
  public static Color Maroon() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Maroon(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Linen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Linen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightSlateBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightSlateBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkSlateGray() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkSlateGray(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color CadetBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_CadetBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color NavajoWhite() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_NavajoWhite(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Violet() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Violet(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color PaleVioletRed() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_PaleVioletRed(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightGoldenrod() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightGoldenrod(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Cornsilk() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Cornsilk(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns its own wrapper object, even if the native side hands back an address that
  /// another wrapper already holds.
  /// </summary>
  public static Color Silver() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Silver(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkCyan() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkCyan(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkOrchid() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkOrchid(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color AntiqueWhite() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_AntiqueWhite(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumSpringGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumSpringGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color IndianRed() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_IndianRed(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Sienna() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Sienna(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color ForestGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_ForestGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightSlateGray() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightSlateGray(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color BlanchedAlmond() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_BlanchedAlmond(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Moccasin() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Moccasin(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LimeGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LimeGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color HotPink() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_HotPink(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color PeachPuff() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_PeachPuff(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DimGray() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DimGray(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Purple() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Purple(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumSlateBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumSlateBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Brown() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Brown(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Color.Red() == Color.Red() compares the two native handles. Use the channel readers to check
  /// whether two colors look the same.
  /// </summary>
  public static Color Red() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Red(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Teal() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Teal(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Burlywood() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Burlywood(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MintCream() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MintCream(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Khaki() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Khaki(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DodgerBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DodgerBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkOrange() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkOrange(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result can be changed in place with set, the indexer or fromHSV, like any other Color,
  /// because it owns its pointer.
  /// </summary>
  public static Color White() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_White(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DeepSkyBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DeepSkyBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Orchid() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Orchid(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Ivory() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Ivory(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkMagenta() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkMagenta(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightCyan() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightCyan(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightSeaGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightSeaGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumPurple() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumPurple(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightSteelBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightSteelBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handing this result to fromHSV, RGBToHSV or HSVToRGB passes only its pointer; ownership stays
  /// with this wrapper.
  /// </summary>
  public static Color Green() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Green(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkSeaGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkSeaGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumOrchid() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumOrchid(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Bisque() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Bisque(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Cyan() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Cyan(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Thistle() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Thistle(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightPink() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightPink(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color CornflowerBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_CornflowerBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightSkyBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightSkyBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Beige() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Beige(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Aqua() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Aqua(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing in this code caches the result; every call goes through the interop layer again.
  /// </summary>
  public static Color DarkGray() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkGray(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color PowderBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_PowderBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color GreenYellow() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_GreenYellow(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Lime() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Lime(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumVioletRed() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumVioletRed(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Salmon() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Salmon(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Firebrick() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Firebrick(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color RosyBrown() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_RosyBrown(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Lavender() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Lavender(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Navy() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Navy(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkSlateBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkSlateBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumAquamarine() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumAquamarine(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkViolet() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkViolet(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Yellow() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Yellow(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Chartreuse() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Chartreuse(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Gold() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Gold(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color WhiteSmoke() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_WhiteSmoke(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color SkyBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_SkyBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color VioletRed() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_VioletRed(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LavenderBlush() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LavenderBlush(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Turquoise() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Turquoise(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Magenta() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Magenta(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned object's Equals and GetHashCode use its native address until it is disposed, and
  /// IntPtr.Zero after that.
  /// </summary>
  public static Color Blue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Blue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Tomato() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Tomato(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Tan() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Tan(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color SeaGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_SeaGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color SandyBrown() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_SandyBrown(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Pink() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Pink(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Goldenrod() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Goldenrod(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumTurquoise() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumTurquoise(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkSalmon() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkSalmon(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Gainsboro() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Gainsboro(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Peru() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Peru(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color SlateGray() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_SlateGray(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Olive() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Olive(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Seashell() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Seashell(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color SteelBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_SteelBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DeepPink() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DeepPink(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color SaddleBrown() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_SaddleBrown(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color RoyalBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_RoyalBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color PaleTurquoise() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_PaleTurquoise(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkOliveGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkOliveGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper's index access goes through get and set on the same native pointer.
  /// </summary>
  public static Color Gray() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Gray(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkRed() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkRed(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkTurquoise() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkTurquoise(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Plum() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Plum(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MediumSeaGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MediumSeaGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color GhostWhite() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_GhostWhite(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color DarkGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_DarkGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Snow() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Snow(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LawnGreen() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LawnGreen(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightYellow() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightYellow(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Azure() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Azure(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MidnightBlue() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MidnightBlue(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Once disposed, a Color obtained here holds IntPtr.Zero, and any later interop call on it
  /// receives that zero handle.
  /// </summary>
  public static Color Black() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Black(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color MistyRose() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_MistyRose(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightGray() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightGray(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color PaleGoldenrod() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_PaleGoldenrod(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightCoral() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightCoral(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Orange() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Orange(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Honeydew() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Honeydew(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color BlueViolet() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_BlueViolet(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color LightGoldenrodYellow() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_LightGoldenrodYellow(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color Chocolate() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Chocolate(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every factory in this class, it returns a new owning wrapper.
  /// </summary>
  public static Color Fuschia() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Fuschia(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last named factory; it follows the same create, wrap and check pattern as those above.
  /// </summary>
  public static Color Coral() {
    Color ret = new Color(garriTixSWIGPINVOKE.Color_Coral(), true);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native read backing the indexer getter. The index is passed through unchecked, and any error
  /// recorded by the native side is thrown after the call.
  /// </summary>
  public float get(int i) {
    float ret = garriTixSWIGPINVOKE.Color_get(swigCPtr, i);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native write backing the indexer setter. The value comes first and the index second, the
  /// reverse of the indexer's own order. The change is made in place, so every wrapper sharing this
  /// pointer sees it.
  /// </summary>
  public void set(float v, int i) {
    garriTixSWIGPINVOKE.Color_set(swigCPtr, v, i);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
