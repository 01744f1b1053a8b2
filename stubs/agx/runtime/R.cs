// Stand-in for the native engine: the entry point every generated *SWIGPINVOKE method forwards to.
// Each call names its entry by a descriptor "ProxyClass|member|ResultProxy|param,names" that the
// generator took from the call sites; the rules below give each kind of entry its behaviour:
// constructors store their arguments, setters store values that getters read back, add/remove
// fill collections, plural getters list them, casts check the stored type, and everything else
// returns a default. No physics, no rendering.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace agxNative {

public static partial class R {
  sealed class Entry {
    public string Owner, Member, Result;
    public string[] Names;
    public bool Inst;
    public Type OwnerType, ResultType;
    public bool ResultIsString;
  }

  static readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry>();

  static Entry Parse(string d) {
    lock (entries) {
      if (entries.TryGetValue(d, out var e)) return e;
      var f = d.Split('|');
      e = new Entry { Owner = f[0], Member = f[1], Result = f[2], Names = f[3].Split(',') };
      e.Inst = e.Names.Length > 0 && e.Names[0] == "self";
      e.OwnerType = TypeOf(e.Owner);
      e.ResultIsString = e.Result == "$str";
      e.ResultType = e.ResultIsString ? null : TypeOf(e.Result);
      entries[d] = e;
      return e;
    }
  }

  /// <summary>An entry with a result.</summary>
  public static T C<T>(string d, params object[] a) => Conv<T>(Call(Parse(d), a, typeof(T)));

  /// <summary>An entry without a result.</summary>
  public static void V(string d, params object[] a) => Call(Parse(d), a, typeof(void));

  /// <summary>The value a ref/out argument has after the call.</summary>
  public static T Out<T>(object o) => Conv<T>(o);

  [ThreadStatic] static List<Action> after;

  /// <summary>Runs a callback into managed code once the current call has left the table lock.</summary>
  static void Later(Action a) { (after ??= new List<Action>()).Add(a); }

  static object Call(Entry e, object[] raw, Type t) {
    var m = e.Member;
    if (m.EndsWith("SWIGUpcast")) return raw.Length > 0 ? raw[0] : IntPtr.Zero;
    if (m == "delete") return null;
    if (m.EndsWith("director_connect")) { Connect(raw); return null; }
    var x = new object[raw.Length];
    for (int i = 0; i < raw.Length; i++) x[i] = In(raw[i]);
    var self = e.Inst ? Get(x[0]) : null;
    if (e.Inst && self == null) return Default(t, e);

    // the native side's virtual call: a call through another proxy of an object whose managed
    // subclass overrides the member (as the host calls the program's handlers) runs the override;
    // the subclass's own calls of the base member are not turned back to it
    if (self?.Dir != null && raw[0] is HandleRef hr && Director(self, m, x.Length - 1) is Delegate d && d.Target != hr.Wrapper)
      return Invoke(self, m, x.Skip(1).ToArray());

    // calls that run listeners or scripts must not hold the table lock while managed code runs
    if (Script(m, self, x) is object ran) return ran;
    var stepped = Stepping(e, self, x, t, out var handled);
    if (handled) return stepped;

    object r;
    lock (Gate) r = Dispatch(e, self, x, raw, t);
    var todo = after;
    if (todo != null) { after = null; foreach (var a in todo) a(); }
    return r;
  }

  static object In(object a) {
    switch (a) {
      case HandleRef h: return h.Handle == IntPtr.Zero ? null : new H(h.Handle);
      case IntPtr p: return p == IntPtr.Zero ? null : Known(p) ? new H(p) : p;
      case byte[] b: return FromUtf8(b);
      default: return a;
    }
  }

  // ------------------------------------------------------------------ the rules

  static object Dispatch(Entry e, Obj self, object[] x, object[] raw, Type t) {
    var m = e.Member;
    int first = e.Inst ? 1 : 0;
    var args = x.Skip(first).ToArray();
    var names = e.Names.Skip(first).ToArray();

    if (m == "new") return Construct(e, args, names);

    if (self == null) return Static(e, args, names, t);

    // smart pointers share the handle of what they point to
    var refTarget = RefTarget(e.OwnerType);
    if (refTarget != null) {
      switch (m) {
        case "get": case "__ref__": case "__deref__": return self.Ref;
        case "Assign": return args.Length > 0 ? args[0] : null;
        case "Not": return false;
        case "isValid": case "valid": return true;
        case "LessThan": return args.Length > 0 && args[0] is H o && self.Id < o.Id;
      }
    }

    if (self.IsVector && VectorOp(e, self, args, t, out var vr)) return vr;

    if (Special(e, self, args, names, raw, t, out var sr)) return sr;
    if (FrameOp(m, self, args, t, out var fr)) return fr;

    // checked casts: asHinge(), asBox() ...
    if (m.Length > 2 && m.StartsWith("as") && char.IsUpper(m[2]) && args.Length == 0) {
      var target = e.ResultType ?? TypeOf(e.Owner.Substring(0, e.Owner.LastIndexOf('.') + 1) + m.Substring(2));
      return Is(self, target) ? self.Ref : null;
    }

    // collections
    if ((Verb(m, "add") || Verb(m, "insert") || Verb(m, "remove")) && args.Any(a => a is H)) {
      var child = Get(args.First(a => a is H));
      if (child != null && !child.IsVector) {
        bool ok;
        if (Verb(m, "remove")) ok = Remove(self, child);
        else {
          ok = Add(self, child);
          foreach (var a in args) {
            if (a is agx.AffineMatrix4x4 lm && HasFrame(child)) SetLocal(FrameOf(child), lm);
            if (Is(child, T_EventListener) && a is int prio) child.P["$priority"] = prio;
          }
        }
        return t == typeof(IntPtr) ? child.Ref : ok;
      }
    }

    // member variables
    if (m.EndsWith("_set")) { self.P[Key(m)] = args.Length > 0 ? args[0] : null; return null; }
    if (m.EndsWith("_get")) return self.P.TryGetValue(Key(m), out var mv) ? mv : Fallback(self, Key(m), e, t);

    if (Verb(m, "set")) { Set(self, Key(m), args, names); return true; }

    if (Verb(m, "get") || Verb(m, "is") || Verb(m, "has") || Verb(m, "find") || Verb(m, "can")) return Getter(e, self, args, t);

    // an accessor without a get prefix (RangeReal.lower(), Uuid.str()) reads what was stored
    var k = Key(m) + IndexKey(args);
    if (self.P.TryGetValue(k, out var v)) return v;
    if (t == typeof(IntPtr) && (m.StartsWith("init") || m.StartsWith("create")) && IsProxyType(e.ResultType)) return Child(self, k, e.ResultType);
    return Fallback(self, k, e, t);
  }

  static bool Verb(string m, string verb) =>
    m.StartsWith(verb, StringComparison.Ordinal) && (m.Length == verb.Length || char.IsUpper(m[verb.Length]) || m[verb.Length] == '_');

  /// <summary>The property a member reads or writes: setEnable/getEnable/isEnabled all give "enable".</summary>
  internal static string Key(string m) {
    var k = m;
    if (k.EndsWith("_get") || k.EndsWith("_set")) k = k.Substring(0, k.Length - 4);
    else
      foreach (var p in new[] { "get", "set", "is", "has", "find", "can" })
        if (Verb(k, p) && k.Length > p.Length) { k = k.Substring(p.Length); break; }
    k = k.TrimStart('_').ToLowerInvariant();
    if (k.StartsWith("m_")) k = k.Substring(2);
    if (k.EndsWith("enabled")) k = k.Substring(0, k.Length - 1);
    switch (k) {
      case "get": case "set": return "value";   // SimulationParameter's set(v)/get()
      case "min": return "lower";
      case "max": return "upper";
      case "m1": return "material1";
      case "m2": return "material2";
      case "tostring": return "str";
    }
    return k;
  }

  static string IndexKey(IEnumerable<object> idx) {
    var s = "";
    foreach (var a in idx) s += "#" + (a is H h ? "h" + h.Id : Convert.ToString(a, CultureInfo.InvariantCulture));
    return s;
  }

  static bool IsFloating(object a) => a is double || a is float;

  static void Set(Obj self, string key, object[] args, string[] names) {
    if (args.Length == 0) { self.P[key] = true; return; }
    if (args.Length == 1) { self.P[key] = args[0]; return; }
    if (args.All(IsFloating)) { self.P[key] = args; return; }
    int vi = -1;
    for (int i = 0; i < args.Length && vi < 0; i++) {
      var n = i < names.Length ? Key("get" + Cap(names[i])) : "";
      if (n != "" && (n == key || key.EndsWith(n) || n.EndsWith(key))) vi = i;
    }
    if (vi < 0) vi = args.Length - 1;
    self.P[key + IndexKey(args.Where((a, i) => i != vi))] = args[vi];
  }

  static string Cap(string s) => string.IsNullOrEmpty(s) ? s : char.ToUpperInvariant(s[0]) + s.Substring(1);

  // getters whose null result tells the caller something: only what was set or added
  static readonly HashSet<string> NullMatters = new HashSet<string> {
    "getRigidBody", "getRenderData", "getVacuumSystem", "getPowerLine", "getParent", "getParentFrame",
    "getGeometry", "getAssembly", "getSimulation", "getMaterial",
  };

  static object Getter(Entry e, Obj self, object[] args, Type t) {
    var m = e.Member;
    var key = Key(m);
    var rt = e.ResultType;

    if (Verb(m, "has") && t == typeof(bool)) return self.P.ContainsKey(key + IndexKey(args));

    // what was set, passed to the constructor, or made before
    var k = key + IndexKey(args);
    if (self.P.TryGetValue(k, out var v)) return v;
    // a sub-object's getter reads its owner's value: trimesh.getMeshData().getVertices()
    if (self.Owner != null && !self.Owner.IsVector && self.Owner.P.TryGetValue(k, out var ov) && !(ov is H oh && oh.Id == self.Id)) return ov;

    // plural getters: a new vector of what was added, or fill the vector passed in
    if (t == typeof(IntPtr) && IsVectorType(rt) && args.All(a => !(a is H))) {
      var vec = New(rt);
      vec.Items.AddRange(Gather(self, ElemType(rt)));
      return vec.Ref;
    }
    var outVec = args.Select(Get).FirstOrDefault(o => o != null && o.IsVector);
    if (outVec != null && (t == typeof(void) || t == typeof(bool) || t == typeof(uint) || t == typeof(ulong) || t == typeof(int))) {
      outVec.Items.Clear();
      outVec.Items.AddRange(Gather(self, ElemType(outVec.Type)));
      return t == typeof(bool) ? true : outVec.Items.Count;
    }

    // finders: getRigidBody("name"), getHinge(uuid) ...
    if (args.Length == 1 && t == typeof(IntPtr) && IsProxyType(rt) && !IsVectorType(rt)
        && (args[0] is string || (Get(args[0]) is Obj u && Is(u, T_Uuid)))) {
      var found = Find(self, rt, args[0]);
      if (found != null || args[0] is string) return found?.Ref;
    }

    // getContactMaterial(m1, m2), getOrCreateContactMaterial(m1, m2): the one made for these objects
    var hs = args.OfType<H>().ToList();
    if (t == typeof(IntPtr) && IsProxyType(rt) && hs.Count >= 2 && hs.Count == args.Length) {
      bool match(Obj o) {
        var mine = o.P.Where(kv => kv.Value is H && !kv.Key.StartsWith("$")).Select(kv => ((H)kv.Value).Id).ToList();
        return hs.All(h => mine.Contains(h.Id));
      }
      var hit = Gather(self, rt).Select(Get).FirstOrDefault(o => o != null && match(o));
      if (hit != null || !m.StartsWith("getOrCreate")) return hit?.Ref;
      var made = New(rt);
      var ns = e.Names.Skip(1).ToArray();
      for (int i = 0; i < args.Length; i++) made.P[i < ns.Length && ns[i] != "" ? Key("get" + Cap(ns[i])) : "arg" + i] = args[i];
      Add(SimRoot(self) ?? self, made);
      return made.Ref;
    }

    if (t == typeof(IntPtr) && rt != null && !e.ResultIsString) {
      if (NullMatters.Contains(m)) return Is(self.Parent, rt) ? self.Parent.Ref : null;
      if (args.All(a => !(a is H) && !(a is string)) && IsProxyType(rt)) return Child(self, k, RefTarget(rt) ?? rt);
    }
    return Fallback(self, k, e, t);
  }

  /// <summary>A sub-object the getter returns: made on first use, the same one after that.</summary>
  internal static H Child(Obj self, string key, Type type) {
    if (self.P.TryGetValue(key, out var v) && v is H h) return h;
    var c = New(type);
    c.Owner = self;
    self.P[key] = c.Ref;
    return c.Ref;
  }

  // ------------------------------------------------------------------ defaults

  static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) {
    ["timestep"] = 1.0 / 60.0, ["mask"] = 6, ["enable"] = true, ["valid"] = true, ["enablecollisions"] = true,
    ["shouldrender"] = true, ["autostepping"] = true, ["compliance"] = 1e-8, ["damping"] = 2.0 / 60.0,
    ["uniformgravity"] = new agx.Vec3(0, 0, -9.80665), ["gravity"] = new agx.Vec3(0, 0, -9.80665),
    ["name"] = "", ["motioncontrol"] = 3, ["enablepair"] = true, ["lower"] = double.NegativeInfinity, ["upper"] = double.PositiveInfinity,
  };

  static object Fallback(Obj self, string key, Entry e, Type t) {
    var bare = key.Contains('#') ? key.Substring(0, key.IndexOf('#')) : key;
    if (self != null && bare != key && self.P.TryGetValue(bare, out var b)) return b;
    if (Defaults.TryGetValue(bare, out var d)) return d;
    return Default(t, e);
  }

  static object Default(Type t, Entry e) {
    if (t == typeof(void)) return null;
    if (t == typeof(IntPtr)) return e != null && e.ResultIsString ? "" : null;
    if (t == typeof(string)) return "";
    if (t.IsValueType) {
      // an enum result the caller casts: a defined value, the first when zero is not one
      var en = e?.ResultType;
      if (en != null && en.IsEnum && t.IsPrimitive && !Enum.IsDefined(en, Convert.ChangeType(0, Enum.GetUnderlyingType(en)))) {
        var vals = Enum.GetValues(en);
        if (vals.Length > 0) return ConvTo(Convert.ToInt64(vals.GetValue(0)), t);
      }
      return Activator.CreateInstance(t);
    }
    return null;
  }

  // ------------------------------------------------------------------ conversions

  static T Conv<T>(object v) {
    if (v is T ok) return ok;
    return (T)ConvTo(v, typeof(T));
  }

  internal static object ConvTo(object v, Type ty) {
    if (ty == typeof(void) || ty == typeof(object)) return v;
    if (ty == typeof(IntPtr)) {
      switch (v) {
        case H h: return (IntPtr)h.Id;
        case string s: return Utf8Ptr(s);
        case IntPtr p: return p;
        case long l: return (IntPtr)l;
        default: return IntPtr.Zero;
      }
    }
    if (ty == typeof(string)) return v == null ? "" : v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
    if (v == null) return Default(ty, null);
    if (ty.IsInstanceOfType(v)) return v;
    if (ty == typeof(bool)) return v is bool b ? b : v is H ? true : v is IConvertible c ? c.ToDouble(CultureInfo.InvariantCulture) != 0 : false;
    if (ty.IsPrimitive) {
      if (v is bool bb) v = bb ? 1 : 0;
      if (v is H hh) v = hh.Id;
      if (v is object[] arr && arr.Length > 0) v = arr[0];
      if (v is IConvertible) {
        try { return Convert.ChangeType(v, ty, CultureInfo.InvariantCulture); }
        catch (OverflowException) {
          var dv = Convert.ToDouble(v, CultureInfo.InvariantCulture);
          var f = ty.GetField(dv < 0 ? "MinValue" : "MaxValue");
          return f != null ? f.GetValue(null) : Activator.CreateInstance(ty);
        }
        catch (InvalidCastException) { return Activator.CreateInstance(ty); }
        catch (FormatException) { return Activator.CreateInstance(ty); }
      }
      return Activator.CreateInstance(ty);
    }
    if (ty.IsEnum) return Enum.ToObject(ty, Convert.ToInt64(ConvTo(v, typeof(long))));
    if (ty.IsValueType) {
      if (v is object[] tuple) {
        foreach (var c in ty.GetConstructors()) {
          var ps = c.GetParameters();
          if (ps.Length != tuple.Length || !ps.All(p => p.ParameterType.IsPrimitive)) continue;
          return c.Invoke(ps.Select((p, i) => ConvTo(tuple[i], p.ParameterType)).ToArray());
        }
      }
      if (v.GetType().IsValueType && !v.GetType().IsPrimitive) {
        // the same fields under another struct type (Vec3 and Vec3f, Quat from a Vec4 ...)
        object r = Activator.CreateInstance(ty);
        foreach (var f in ty.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
          var g = v.GetType().GetField(f.Name, BindingFlags.Public | BindingFlags.Instance);
          if (g != null) f.SetValue(r, ConvTo(g.GetValue(v), f.FieldType));
        }
        return r;
      }
      return Activator.CreateInstance(ty);
    }
    return null;
  }

  // ------------------------------------------------------------------ directors

  static void Connect(object[] raw) {
    if (raw.Length == 0 || !(raw[0] is HandleRef hr)) return;
    var o = Get(new H(hr.Handle));
    if (o == null) return;
    lock (Gate) {
      o.Dir ??= new Dictionary<string, Delegate>();
      foreach (var d in raw.Skip(1).OfType<Delegate>()) {
        var n = d.Method.Name;
        if (n.StartsWith("SwigDirectorMethod")) n = n.Substring("SwigDirectorMethod".Length);
        var sw = n.IndexOf("__SWIG_", StringComparison.Ordinal);
        if (sw > 0) n = n.Substring(0, sw);
        if (!o.Dir.ContainsKey(n)) o.Dir[n] = d;
        o.Dir[n + "/" + d.Method.GetParameters().Length] = d;   // each overload by its number of arguments
      }
    }
  }

  static Delegate Director(Obj o, string method, int argc) {
    lock (Gate) {
      if (o?.Dir == null) return null;
      return o.Dir.TryGetValue(method + "/" + argc, out var d) || o.Dir.TryGetValue(method, out d) ? d : null;
    }
  }

  /// <summary>Calls the managed override of a director method, if the subclass has one.</summary>
  internal static object Invoke(Obj o, string method, params object[] args) {
    var d = Director(o, method, args.Length);
    if (d == null) return null;
    var ps = d.Method.GetParameters();
    var conv = ps.Select((p, i) => i < args.Length ? ConvTo(args[i] is Obj ao ? ao.Ref : args[i], p.ParameterType) : Default(p.ParameterType, null)).ToArray();
    try { return d.DynamicInvoke(conv); }
    catch (TargetInvocationException ex) when (ex.InnerException != null) {
      ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
      throw;
    }
  }
}
}
