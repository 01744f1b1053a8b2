// Stand-in for the native engine: the handle table and the objects behind the handles.
// There is no native library here; each "native object" is an Obj in this table, and the
// handle that the proxies hold is its id. No physics, no rendering.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace agxNative {

/// <summary>A reference to another native object, as stored in properties and collections.</summary>
public readonly record struct H(long Id);

/// <summary>One native object: its proxy type, its stored values, what was added to it.</summary>
public sealed class Obj {
  public readonly long Id;
  public Type Type;
  /// <summary>Values set on the object, constructor arguments by parameter name, lazy children
  /// (as H), and the runtime's own entries whose keys start with '$'. Keys ignore case.</summary>
  public readonly Dictionary<string, object> P = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
  /// <summary>What was added to the object, or the elements of a vector.</summary>
  public readonly List<object> Items = new List<object>();
  public bool IsVector;
  /// <summary>The object this one was added to (a geometry's body, a shape's geometry...).</summary>
  public Obj Parent;
  /// <summary>The object whose getter created this one.</summary>
  public Obj Owner;
  /// <summary>Director callbacks connected by a managed subclass, by method name.</summary>
  public Dictionary<string, Delegate> Dir;

  public Obj(long id, Type type) { Id = id; Type = type; }
  public H Ref => new H(Id);
  public override string ToString() => $"{Type?.FullName ?? "?"}#{Id}";
}

public static partial class R {
  static readonly object Gate = new object();
  static readonly Dictionary<long, Obj> Table = new Dictionary<long, Obj>();
  static long nextId = 0x10000;

  internal static Obj New(Type type) {
    lock (Gate) {
      nextId += 8;
      var o = new Obj(nextId, type);
      Table[o.Id] = o;
      if (Is(o, T_Uuid)) o.P["str"] = Guid.NewGuid().ToString();
      o.IsVector = IsVectorType(type);
      return o;
    }
  }

  internal static Obj Get(object v) {
    if (v is H h) { lock (Gate) return Table.TryGetValue(h.Id, out var o) ? o : null; }
    return null;
  }

  internal static bool Known(long id) { lock (Gate) return Table.ContainsKey(id); }

  // ------------------------------------------------------------------ types

  static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
  static readonly Assembly Asm = typeof(R).Assembly;

  internal static Type TypeOf(string name) {
    if (string.IsNullOrEmpty(name) || name[0] == '$') return null;
    lock (typeCache) {
      if (typeCache.TryGetValue(name, out var t)) return t;
      t = Asm.GetType(name);
      // nested classes: a.B.C may be a.B+C
      var n = name;
      for (int i = n.LastIndexOf('.'); t == null && i > 0; i = n.LastIndexOf('.', i - 1)) {
        n = n.Substring(0, i) + "+" + n.Substring(i + 1);
        t = Asm.GetType(n);
      }
      typeCache[name] = t;
      return t;
    }
  }

  internal static readonly Type T_RigidBody = TypeOf("agx.RigidBody"), T_Frame = TypeOf("agx.Frame"),
    T_ObserverFrame = TypeOf("agx.ObserverFrame"), T_Constraint = TypeOf("agx.Constraint"),
    T_Attachment = TypeOf("agx.Attachment"), T_Uuid = TypeOf("agx.Uuid"), T_Material = TypeOf("agx.Material"),
    T_Geometry = TypeOf("agxCollide.Geometry"), T_Shape = TypeOf("agxCollide.Shape"),
    T_Sim = TypeOf("agxSDK.Simulation"), T_Assembly = TypeOf("agxSDK.Assembly"),
    T_EventListener = TypeOf("agxSDK.EventListener"), T_StepListener = TypeOf("agxSDK.StepEventListener"),
    T_GuiListener = TypeOf("agxSDK.GuiEventListener"), T_App = TypeOf("agxOSG.ExampleApplication");

  internal static bool Is(Obj o, Type t) => o != null && t != null && o.Type != null && t.IsAssignableFrom(o.Type);

  static readonly Dictionary<Type, Type> refTargets = new Dictionary<Type, Type>();

  /// <summary>For a smart-pointer proxy (XRef with a get() returning X): X. Else null.</summary>
  internal static Type RefTarget(Type t) {
    if (t == null) return null;
    lock (refTargets) {
      if (refTargets.TryGetValue(t, out var r)) return r;
      r = null;
      if (t.Name.EndsWith("Ref") || t.Name.Contains("Ref_") || t.Name.EndsWith("Ptr")) {
        var g = t.GetMethod("get", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
        if (g != null && g.ReturnType.IsClass && g.ReturnType != typeof(string)) r = g.ReturnType;
      }
      refTargets[t] = r;
      return r;
    }
  }

  static readonly Dictionary<Type, bool> vectorTypes = new Dictionary<Type, bool>();

  internal static bool IsVectorType(Type t) {
    if (t == null) return false;
    lock (vectorTypes) {
      if (vectorTypes.TryGetValue(t, out var v)) return v;
      v = (t.Name.Contains("Vector") || t.Name.Contains("Array") || t.Name.EndsWith("Container"))
          && t.GetProperties().Any(p => p.Name == "Item" && p.GetIndexParameters().Length == 1);
      vectorTypes[t] = v;
      return v;
    }
  }

  /// <summary>The element type of a vector proxy; for vectors of smart pointers, the pointee.</summary>
  internal static Type ElemType(Type vt) {
    var p = vt?.GetProperties().FirstOrDefault(x => x.Name == "Item" && x.GetIndexParameters().Length == 1);
    if (p == null) return null;
    return RefTarget(p.PropertyType) ?? p.PropertyType;
  }

  static readonly Dictionary<Type, bool> proxyTypes = new Dictionary<Type, bool>();

  /// <summary>A class that wraps a native object (it has getCPtr, itself or in a base).</summary>
  internal static bool IsProxyType(Type t) {
    if (t == null || !t.IsClass || t == typeof(string)) return false;
    lock (proxyTypes) {
      if (!proxyTypes.TryGetValue(t, out var v)) {
        v = false;
        for (var b = t; b != null && !v; b = b.BaseType)
          v = b.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly).Any(m => m.Name == "getCPtr");
        proxyTypes[t] = v;
      }
      return v;
    }
  }

  // ------------------------------------------------------------------ strings

  static readonly Dictionary<string, IntPtr> utf8 = new Dictionary<string, IntPtr>();

  /// <summary>A string as zero-terminated UTF-8 memory, kept for the life of the process
  /// (one block per distinct string), as the native side's char* results are.</summary>
  internal static IntPtr Utf8Ptr(string s) {
    lock (utf8) {
      if (!utf8.TryGetValue(s, out var p)) { p = Marshal.StringToCoTaskMemUTF8(s); utf8[s] = p; }
      return p;
    }
  }

  internal static string FromUtf8(byte[] b) {
    int n = Array.IndexOf(b, (byte)0);
    return Encoding.UTF8.GetString(b, 0, n < 0 ? b.Length : n);
  }
}
}
