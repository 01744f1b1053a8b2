// Stand-in for the native engine: construction, collections (add/remove and the plural getters),
// finders, vectors, constraints' bodies and attachments, static members and constants.
using System;
using System.Collections.Generic;
using System.Linq;

namespace agxNative {

public static partial class R {

  static object Construct(Entry e, object[] args, string[] names) {
    var type = e.OwnerType ?? e.ResultType;
    if (RefTarget(type) != null) return args.Length > 0 ? args[0] : null;   // XRef(ptr) is ptr
    if (IsVectorType(type)) {
      var v = New(type);
      if (args.Length == 1 && Get(args[0]) is Obj src && src.IsVector) v.Items.AddRange(src.Items);
      return v.Ref;
    }
    var o = New(type);
    if (args.Length == 1 && Get(args[0]) is Obj orig && orig.Type == type) {
      foreach (var kv in orig.P) o.P[kv.Key] = kv.Value;   // copy constructor
      o.Items.AddRange(orig.Items);
      if (Is(o, T_Uuid)) o.P["str"] = orig.P.TryGetValue("str", out var us) ? us : Guid.NewGuid().ToString();
      return o.Ref;
    }
    for (int i = 0; i < args.Length; i++) {
      if (args[i] == null) continue;
      var n = i < names.Length && names[i] != "" ? names[i] : "arg" + i;
      o.P[Key("get" + Cap(n))] = args[i];
    }
    if (Is(o, T_Constraint)) SetupConstraint(o, args);
    else if (Is(o, T_ObserverFrame) && args.Select(Get).FirstOrDefault(b => Is(b, T_RigidBody)) is Obj body) {
      // an observer frame on a body: its transform is relative to the body
      var f = FrameOf(o);
      f.P["$parent"] = FrameOf(body).Ref;
      foreach (var lm in args.OfType<agx.AffineMatrix4x4>()) SetLocal(f, lm);
    }
    else
      foreach (var a in args)
        if (Get(a) is Obj c && Holds(o, c)) {
          Add(o, c);
          foreach (var lm in args.OfType<agx.AffineMatrix4x4>()) SetLocal(FrameOf(c), lm);
        }
    return o.Ref;
  }

  /// <summary>Parts that belong to their container: a body's geometries, a geometry's shapes.</summary>
  static bool Holds(Obj parent, Obj child) =>
    (Is(parent, T_RigidBody) && Is(child, T_Geometry)) || (Is(parent, T_Geometry) && Is(child, T_Shape));

  internal static bool Add(Obj parent, Obj child) {
    if (parent == child) return false;
    if (!parent.Items.Contains(child.Ref)) parent.Items.Add(child.Ref);
    if (!Is(parent, T_Sim) && !parent.IsVector && !Is(parent, T_App)) child.Parent = parent;
    if (Holds(parent, child)) FrameOf(child).P["$parent"] = FrameOf(parent).Ref;
    if (Is(child, T_EventListener)) { var c = child; Later(() => Invoke(c, "addNotification")); }
    return true;
  }

  internal static bool Remove(Obj parent, Obj child) {
    bool had = parent.Items.Remove(child.Ref);
    // a simulation removes what its assemblies hold as well
    if (!had && Is(parent, T_Sim) && Is(child.Parent, T_Assembly) && Closure(parent).Contains(child.Parent)) return Remove(child.Parent, child);
    if (child.Parent == parent) {
      child.Parent = null;
      if (HasFrame(child)) {
        var f = FrameOf(child);
        var w = World(f);
        f.P.Remove("$parent");
        SetLocal(f, w);
      }
    }
    if (had && Is(child, T_EventListener)) { var c = child; Later(() => Invoke(c, "removeNotification")); }
    return had;
  }

  /// <summary>Everything a simulation holds: what was added to it, and what that holds or refers to.</summary>
  internal static List<Obj> Closure(Obj root, bool skipListeners = false) {
    var seen = new HashSet<long> { root.Id };
    var list = new List<Obj>();
    var queue = new Queue<Obj>();
    queue.Enqueue(root);
    while (queue.Count > 0) {
      var o = queue.Dequeue();
      foreach (var v in o.Items.Concat(o.P.Values.SelectMany(Flatten))) {
        if (!(v is H h) || !seen.Add(h.Id)) continue;
        var c = Get(h);
        if (c == null || Is(c, T_Sim) || Is(c, T_App)) continue;
        if (skipListeners && c.Dir != null) continue;
        list.Add(c);
        queue.Enqueue(c);
      }
    }
    return list;
  }

  static IEnumerable<object> Flatten(object v) => v is object[] a ? a : new[] { v };

  static Obj SimRoot(Obj self) => Is(self, T_Sim) ? self : Is(self?.Owner, T_Sim) ? self.Owner : null;

  static IEnumerable<object> Gather(Obj self, Type elem) {
    if (elem == null) return self.Items.ToList();
    var root = SimRoot(self);
    if (root != null && IsProxyType(elem)) return Closure(root).Where(o => Is(o, elem)).Select(o => (object)o.Ref).ToList();
    // an assembly's bodies, geometries, constraints: its own and those of the assemblies it holds
    if (Is(self, T_Assembly) && IsProxyType(elem)) return Descendants(self).Where(o => Is(o, elem)).Select(o => (object)o.Ref).ToList();
    return self.Items.Where(v => v is H ? Is(Get(v), elem) : elem.IsInstanceOfType(v)).ToList();
  }

  static IEnumerable<Obj> Descendants(Obj self) {
    var root = SimRoot(self);
    if (root != null) return Closure(root);
    var list = new List<Obj>();
    var seen = new HashSet<long>();
    void walk(Obj o) {
      foreach (var v in o.Items)
        if (Get(v) is Obj c && seen.Add(c.Id)) { list.Add(c); walk(c); }
    }
    walk(self);
    return list;
  }

  static string UuidOf(Obj o) {
    if (o == null) return null;
    if (Is(o, T_Uuid)) return o.P.TryGetValue("str", out var s) ? s as string : null;
    return o.P.TryGetValue("uuid", out var u) ? UuidOf(Get(u)) : null;
  }

  static Obj Find(Obj self, Type type, object key) {
    var uuid = key is H ? UuidOf(Get(key)) : null;
    foreach (var o in Descendants(self)) {
      if (!Is(o, type)) continue;
      if (key is string s && o.P.TryGetValue("name", out var n) && n as string == s) return o;
      if (uuid != null && UuidOf(o) == uuid) return o;
    }
    return null;
  }

  // ------------------------------------------------------------------ constraints

  static void SetupConstraint(Obj c, object[] args) {
    int n = 0;
    for (int i = 0; i < args.Length; i++) {
      var body = Get(args[i]);
      if (!Is(body, T_RigidBody)) continue;
      var frame = i + 1 < args.Length && Get(args[i + 1]) is Obj f && Is(f, T_Frame) ? f : New(T_Frame);
      frame.P["$parent"] = FrameOf(body).Ref;
      var att = New(T_Attachment);
      att.Owner = c;
      att.P["frame"] = frame.Ref;
      att.P["rigidbody"] = body.Ref;
      c.P["$body" + n] = body.Ref;
      c.P["$att" + n] = att.Ref;
      n++;
    }
    c.P["$bodies"] = n;
  }

  static bool ConstraintOp(string m, Obj c, object[] args, Type t, out object r) {
    r = null;
    switch (m) {
      case "getNumBodies":
        r = c.P.TryGetValue("$bodies", out var nb) ? nb : 0; return true;
      case "getBodyAt":
        r = args.Length == 1 && c.P.TryGetValue("$body" + Convert.ToInt64(args[0]), out var b) ? b : null; return true;
      case "getAttachment":
        if (args.Length == 1 && args[0] is H rb) {
          for (int i = 0; c.P.TryGetValue("$att" + i, out var a); i++)
            if (Get(a) is Obj ao && ao.P.TryGetValue("rigidbody", out var arb) && arb is H ah && ah.Id == rb.Id) { r = a; return true; }
          return true;
        }
        if (args.Length == 1 && args[0] != null && !(args[0] is H)) {
          r = c.P.TryGetValue("$att" + Convert.ToInt64(args[0]), out var a2) ? a2 : null; return true;
        }
        return false;
    }
    return false;
  }

  // ------------------------------------------------------------------ vectors

  static bool VectorOp(Entry e, Obj v, object[] a, Type t, out object r) {
    r = null;
    var items = v.Items;
    int I(int k) => Convert.ToInt32(a[k]);
    bool inRange(int i) => i >= 0 && i < items.Count;
    switch (e.Member) {
      // Both "capacity" and "size" give the element count, and "reserve" just below does nothing,
      // so in this stub capacity stays equal to size even after reserve(n), unlike std::vector
      // behind SWIG's vector wrappers, whose capacity after reserve(n) is at least n.
      case "size": case "Count": case "capacity": r = items.Count; return true;
      case "empty": r = items.Count == 0; return true;
      case "reserve": return true;
      case "Clear": case "clear": items.Clear(); return true;
      case "Add": case "push_back": case "append": items.Add(a.Length > 0 ? a[0] : null); return true;
      case "getitem": case "getitemcopy": case "at": case "get": case "__getitem__":
        // An index outside 0..Count-1 gives null here, whereas SWIG's C# vector getitem throws
        // ArgumentOutOfRangeException.
        if (a.Length == 1 && !(a[0] is H)) { int i = I(0); r = inRange(i) ? items[i] : null; return true; }
        return false;
      case "front": r = items.Count > 0 ? items[0] : null; return true;
      case "back": r = items.Count > 0 ? items[^1] : null; return true;
      // An out-of-range setitem, RemoveAt or RemoveRange is silently skipped in this stub, whereas
      // SWIG's C# vector wrappers throw ArgumentOutOfRangeException, or ArgumentException for a
      // range past the end.
      case "setitem": case "set": if (a.Length == 2 && inRange(I(0))) items[I(0)] = a[1]; return true;
      // Insert clamps the index into 0..Count instead of throwing as SWIG's vector Insert does for
      // an index beyond Count; with three items, Insert(9, x) appends x as the fourth.
      case "Insert": if (a.Length == 2) items.Insert(Math.Clamp(I(0), 0, items.Count), a[1]); return true;
      case "RemoveAt": if (inRange(I(0))) items.RemoveAt(I(0)); return true;
      case "RemoveRange": { int i = I(0), n = I(1); if (i >= 0 && n >= 0 && i + n <= items.Count) items.RemoveRange(i, n); return true; }
      case "AddRange": if (Get(a[0]) is Obj src) items.AddRange(src.Items.ToList()); return true;
      case "InsertRange": if (Get(a[1]) is Obj src2) items.InsertRange(Math.Clamp(I(0), 0, items.Count), src2.Items.ToList()); return true;
      case "SetRange": if (Get(a[1]) is Obj src3) for (int k = 0; k < src3.Items.Count && I(0) + k < items.Count; k++) items[I(0) + k] = src3.Items[k]; return true;
      case "GetRange": {
        var nv = New(v.Type);
        int i = I(0), n = I(1);
        // A bad range leaves the new vector empty rather than throwing as SWIG's GetRange does.
        if (i >= 0 && n >= 0 && i + n <= items.Count) nv.Items.AddRange(items.GetRange(i, n));
        r = nv.Ref; return true;
      }
      case "Reverse":
        if (a.Length == 2) { int i = I(0), n = I(1); if (i >= 0 && n >= 0 && i + n <= items.Count) items.Reverse(i, n); }
        else items.Reverse();
        return true;
      case "Contains": r = items.Any(x => Equals(x, a[0])); return true;
      case "IndexOf": r = items.FindIndex(x => Equals(x, a[0])); return true;
      case "LastIndexOf": r = items.FindLastIndex(x => Equals(x, a[0])); return true;
      case "Remove": { int i = items.FindIndex(x => Equals(x, a[0])); if (i >= 0) items.RemoveAt(i); r = i >= 0; return true; }
      case "resize": {
        int n = I(0);
        if (n < items.Count) items.RemoveRange(n, items.Count - n);
        while (items.Count < n) items.Add(a.Length > 1 ? a[1] : null);
        return true;
      }
    }
    return false;
  }

  // ------------------------------------------------------------------ statics

  static readonly Dictionary<string, H> singletons = new Dictionary<string, H>();
  static readonly Dictionary<string, Obj> statics = new Dictionary<string, Obj>();

  /// <summary>Members without an object: singletons, static casts, constants; the rest act on a
  /// per-class object so that static setters and getters keep their values.</summary>
  static object Static(Entry e, object[] args, string[] names, Type t) {
    var m = e.Member;
    var type = e.ResultType ?? e.OwnerType;
    if ((m == "instance" || m == "getInstance" || m == "instance_get") && t == typeof(IntPtr) && type != null) {
      if (!singletons.TryGetValue(type.FullName, out var h)) { h = New(type).Ref; singletons[type.FullName] = h; }
      return h;
    }
    if ((m == "safeCast" || m == "dynamicCast" || m == "castTo" || m == "cast" || (m.StartsWith("as") && m.Length > 2 && char.IsUpper(m[2])))
        && args.Length == 1 && t == typeof(IntPtr))
      return Is(Get(args[0]), type) ? args[0] : null;
    if (m == "Repeat" && IsVectorType(e.OwnerType) && args.Length == 2) {
      var nv = New(e.OwnerType);
      // A negative count yields an empty vector here, whereas SWIG's vector Repeat throws
      // ArgumentOutOfRangeException for a count below zero.
      for (int i = 0; i < Convert.ToInt32(args[1]); i++) nv.Items.Add(args[0]);
      return nv.Ref;
    }
    if (!statics.TryGetValue(e.Owner, out var st)) { st = New(e.OwnerType); statics[e.Owner] = st; }
    if (m.EndsWith("_get") && !st.P.ContainsKey(Key(m))) return Constant(m.Substring(0, m.Length - 4), t, e);
    var x = new object[args.Length + 1];
    x[0] = st.Ref;
    Array.Copy(args, 0, x, 1, args.Length);
    var inst = new Entry { Owner = e.Owner, Member = m, Result = e.Result, Names = new[] { "self" }.Concat(names).ToArray(),
      Inst = true, OwnerType = e.OwnerType, ResultType = e.ResultType, ResultIsString = e.ResultIsString };
    return Dispatch(inst, st, x, x, t);
  }

  static object Constant(string n, Type t, Entry e) {
    if (t.IsPrimitive && t != typeof(bool)) {
      if (n.Contains("Infinity") || n.Contains("INFINITY")) return ConvTo(double.MaxValue, t);
      if (n.EndsWith("Max") || n.Contains("InvalidIndex") || n.Contains("INVALID_INDEX")) return t.GetField("MaxValue")?.GetValue(null);
      if (n.EndsWith("Min")) return t.GetField("MinValue")?.GetValue(null);
      if (n.Contains("EPSILON") || n.Contains("Epsilon")) return ConvTo(t == typeof(float) ? 1e-6 : 1e-10, t);
    }
    return Default(t, e);
  }
}
}
