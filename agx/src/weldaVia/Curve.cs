/*
 * Wraps a native plot curve built from two DataSeries, one for x and one for y, with an optional
 * name. Point data comes back as owning CurvePointVector wrappers through getAllValues,
 * getNewValues and getOldValues, while getDataSeriesX and getDataSeriesY return non-owning views
 * of the series. Styling (name, color, line type, symbol, width) is set and read through native
 * calls, and getDescription and setFromDescription pass a JSON value to the native curve. Every
 * native call is followed by a check that rethrows any exception the native side recorded.
 */
namespace weldaVia {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class Curve : agx.Referenced {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// cMemoryOwn decides whether Dispose frees the native curve; the base Referenced gets the
        /// upcast pointer while swigCPtr keeps the Curve pointer.
        /// </summary>
        public Curve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.Curve_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(Curve obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

    /// <summary>
    /// Clearing swigCMemOwn before the release makes a second call, for example from a finalizer,
    /// skip it. A referenced curve drops one reference through unreference(), and any
    /// AccessViolationException from that is swallowed so disposal still finishes.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            weldaViaSWIGPINVOKE.delete_Curve(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Both pointers are replaced so calls through this class and through the base reach the same
    /// native object.
    /// </summary>
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.Curve_SWIGUpcast(cPtr));
    }

        /// <summary>
        /// Values cross to native code as their int positions: LINE_SOLID is 0, LINE_DASHED 1,
        /// LINE_NONE 2.
        /// </summary>
        public enum Line {
            LINE_SOLID,
            LINE_DASHED,
            LINE_NONE
        }

        /// <summary>
        /// Passed as ints in declaration order, so SYMBOL_CROSS is 0 and SYMBOl_NONE is 3.
        /// </summary>
        public enum Symbol {
            SYMBOL_CROSS,
            SYMBOL_CIRCLE,
            SYMBOl_DOT,
            SYMBOl_NONE
        }

        /// <summary>
        /// Both series are passed as native pointers, so a null series becomes a zero handle; the
        /// name is sent as UTF-8 bytes.
        /// </summary>
        public Curve(DataSeries xValues, DataSeries yValues, string name) : this(weldaViaSWIGPINVOKE.new_Curve__SWIG_0(DataSeries.getCPtr(xValues), DataSeries.getCPtr(yValues), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public Curve(DataSeries xValues, DataSeries yValues) : this(weldaViaSWIGPINVOKE.new_Curve__SWIG_1(DataSeries.getCPtr(xValues), DataSeries.getCPtr(yValues)), true) {
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned vector is created with ownership, so disposing it deletes the native vector
        /// it wraps.
        /// </summary>
        public CurvePointVector getAllValues() {
            CurvePointVector ret = new CurvePointVector(weldaViaSWIGPINVOKE.Curve_getAllValues(swigCPtr), true);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CurvePointVector getNewValues() {
            CurvePointVector ret = new CurvePointVector(weldaViaSWIGPINVOKE.Curve_getNewValues(swigCPtr), true);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CurvePointVector getOldValues() {
            CurvePointVector ret = new CurvePointVector(weldaViaSWIGPINVOKE.Curve_getOldValues(swigCPtr), true);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setName(string name) {
            weldaViaSWIGPINVOKE.Curve_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The name comes back as UTF-8 bytes and is decoded to a .NET string.
        /// </summary>
        public string getName() {
            string ret = agx.agxSWIG.Utf8BytesToString(weldaViaSWIGPINVOKE.Curve_getName(swigCPtr));
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setColor(agx.Vec4 color) {
            weldaViaSWIGPINVOKE.Curve_setColor(swigCPtr, color);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public agx.Vec4 getColor() {
            agx.Vec4 ret = weldaViaSWIGPINVOKE.Curve_getColor(swigCPtr);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The enum is sent as its int value, e.g. LINE_NONE as 2; getLineType casts the returned
        /// int straight back to Curve.Line.
        /// </summary>
        public void setLineType(Curve.Line line) {
            weldaViaSWIGPINVOKE.Curve_setLineType(swigCPtr, (int)line);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public Curve.Line getLineType() {
            int ret = weldaViaSWIGPINVOKE.Curve_getLineType(swigCPtr);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return (Curve.Line)ret;
        }

        public void setSymbol(Curve.Symbol symbol) {
            weldaViaSWIGPINVOKE.Curve_setSymbol(swigCPtr, (int)symbol);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public Curve.Symbol getSymbol() {
            int ret = weldaViaSWIGPINVOKE.Curve_getSymbol(swigCPtr);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return (Curve.Symbol)ret;
        }

        public void setLineWidth(double lineWidth) {
            weldaViaSWIGPINVOKE.Curve_setLineWidth(swigCPtr, lineWidth);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public double getLineWidth() {
            double ret = weldaViaSWIGPINVOKE.Curve_getLineWidth(swigCPtr);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public ulong getCurveID() {
            ulong ret = weldaViaSWIGPINVOKE.Curve_getCurveID(swigCPtr);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void getDescription(SWIGTYPE_p_agxJson__Value root) {
            weldaViaSWIGPINVOKE.Curve_getDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Here System is a type in weldaVia, not the .NET namespace. That is why .NET types in
        /// these files are written with global::System.
        /// </summary>
        public void setFromDescription(SWIGTYPE_p_agxJson__Value root, System system) {
            // Both root and system go through getCPtr, so null arguments arrive as zero handles.
            weldaViaSWIGPINVOKE.Curve_setFromDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root), System.getCPtr(system));
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The wrapper is created without ownership, so disposing it leaves the series alive; a
        /// zero pointer from native code yields null.
        /// </summary>
        public DataSeries getDataSeriesX() {
            global::System.IntPtr cPtr = weldaViaSWIGPINVOKE.Curve_getDataSeriesX(swigCPtr);
            DataSeries ret = (cPtr == global::System.IntPtr.Zero) ? null : new DataSeries(cPtr, false);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public DataSeries getDataSeriesY() {
            global::System.IntPtr cPtr = weldaViaSWIGPINVOKE.Curve_getDataSeriesY(swigCPtr);
            DataSeries ret = (cPtr == global::System.IntPtr.Zero) ? null : new DataSeries(cPtr, false);
            if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
  }

}
