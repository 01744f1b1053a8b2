// Stand-in for the native engine: simulation time and the listeners it calls, the example
// application that steps its simulation, constraints, uuids, the script context (Scripts.cs runs
// the scripts), and the scene files (write, read, restoreFromFile) that hold the stand-in's own
// objects as plain JSON. No physics, no rendering: a step advances the time stamp by the time step
// and calls the listeners; nothing moves.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace agxNative {

public static partial class R {

  static double Num(Obj o, string key) {
    lock (Gate) {
      if (o.P.TryGetValue(key, out var v) && v != null) return (double)ConvTo(v, typeof(double));
      return Defaults.TryGetValue(key, out var d) ? (double)ConvTo(d, typeof(double)) : 0.0;
    }
  }

  static int Mask(Obj o, int dflt) {
    lock (Gate) return o.P.TryGetValue("mask", out var v) && v != null ? (int)ConvTo(v, typeof(int)) : dflt;
  }

  static bool Enabled(Obj o) {
    lock (Gate) return !o.P.TryGetValue("enable", out var v) || v == null || (bool)ConvTo(v, typeof(bool));
  }

  /// <summary>Listeners added to the simulation (or to what it holds), highest priority first.</summary>
  static List<Obj> Listeners(Obj sim, Type type) {
    lock (Gate) {
      var all = sim.Items.Select(Get).Where(o => o != null).ToList();
      all.AddRange(Closure(sim).Where(o => !all.Contains(o)));
      return all.Where(o => Is(o, type) && o.Dir != null)
        .Select((o, i) => (o, i, p: o.P.TryGetValue("$priority", out var p) ? Convert.ToInt32(p) : 0))
        .OrderByDescending(x => x.p).ThenBy(x => x.i).Select(x => x.o).ToList();
    }
  }

  /// <summary>One step: preCollide and pre at the current time, then the time advances by the
  /// time step, then post and last at the new time; each listener as its activation mask says.</summary>
  internal static void Step(Obj sim) {
    var listeners = Listeners(sim, T_StepListener);
    double t = Num(sim, "timestamp"), dt = Num(sim, "timestep");
    void fire(string method, int bit, double time) {
      foreach (var l in listeners)
        if (Enabled(l) && (Mask(l, (int)agxSDK.StepEventListener.ActivationMask.DEFAULT) & bit) != 0) Invoke(l, method, time);
    }
    fire("preCollide", (int)agxSDK.StepEventListener.ActivationMask.PRE_COLLIDE, t);
    fire("pre", (int)agxSDK.StepEventListener.ActivationMask.PRE_STEP, t);
    lock (Gate) sim.P["timestamp"] = t + dt;
    fire("post", (int)agxSDK.StepEventListener.ActivationMask.POST_STEP, t + dt);
    fire("last", (int)agxSDK.StepEventListener.ActivationMask.LAST_STEP, t + dt);
  }

  /// <summary>What the viewer does each frame: the GUI listeners' update.</summary>
  static void GuiUpdate(Obj sim) {
    // Each update passes 0 for both float arguments, where a real viewer passes the pointer's
    // position.
    foreach (var l in Listeners(sim, T_GuiListener))
      if (Enabled(l) && (Mask(l, (int)agxSDK.GuiEventListener.ActivationMask.DEFAULT) & (int)agxSDK.GuiEventListener.ActivationMask.UPDATE) != 0) Invoke(l, "update", 0f, 0f);
  }

  static Obj AppSimulation(Obj app, bool create) {
    lock (Gate) {
      var sim = app.P.TryGetValue("simulation", out var s) ? Get(s) : null;
      if (sim == null && create) { sim = New(T_Sim); app.P["simulation"] = sim.Ref; }
      return sim;
    }
  }

  /// <summary>The calls that run managed listeners; they run outside the table lock.</summary>
  static object Stepping(Entry e, Obj self, object[] x, Type t, out bool handled) {
    handled = false;
    if (self == null) return null;
    var m = e.Member;
    if (Is(self, T_Sim) && m == "stepForward") {
      handled = true;
      Step(self);
      return Default(t, e);
    }
    if (Is(self, T_App)) {
      bool graphics = m == "executeOneStepWithGraphics" || m == "executeOneStepWithoutGraphics";
      if (graphics || m == "step" || m == "stepSimulation" || m == "synchronizedStep" || m == "stepWrapper") {
        handled = true;
        var sim = AppSimulation(self, false);
        if (sim == null) return Default(t, e);
        bool auto;
        lock (Gate) auto = !self.P.TryGetValue("autostepping", out var a) || (bool)ConvTo(a, typeof(bool));
        if (!graphics || auto) Step(sim);
        if (graphics) GuiUpdate(sim);
        return t == typeof(bool) ? true : Default(t, e);
      }
    }
    return null;
  }

  /// <summary>Members with behaviour of their own, under the table lock.</summary>
  static bool Special(Entry e, Obj self, object[] a, string[] names, object[] raw, Type t, out object r) {
    r = null;
    var m = e.Member;
    if (Is(self, T_Constraint) && ConstraintOp(m, self, a, t, out r)) return true;
    // briviLor.getContext(), ScriptManager.getContext(): the context that initPythonContext set up
    if (m == "getContext" && (e.Owner == "briviLor.briviLorSWIG" || e.Owner == "briviLor.ScriptManager")) {
      r = scriptContext; return true;
    }
    if (Is(self, T_Sim)) {
      switch (m) {
        case "write":
          r = a.Length > 0 && a[0] is string wf ? Write(self, wf) : 0; return true;
        case "read":
          r = a.Length > 0 && a[0] is string rf ? Math.Max(0, Read(self, rf, a.Length > 1 ? Get(a[1]) : null)) : 0; return true;
      }
    }
    if (Is(self, T_App)) {
      switch (m) {
        case "initSimulation":
          if (a.Length > 0 && a[0] is H) self.P["simulation"] = a[0];
          r = true; return true;
        case "initPythonContext":
          r = a.Length > 0 && Get(a[0]) is Obj manager ? PythonContext(self, manager) : null; return true;
        case "restoreFromFile": {
          var sim = AppSimulation(self, true);
          r = a.Length > 0 && a[0] is string f && Read(sim, f, null) >= 0; return true;
        }
        case "getTimeStamp": case "getTimeStep": case "setTimeStep": {
          var sim = AppSimulation(self, true);
          if (m == "setTimeStep") { if (a.Length > 0) sim.P["timestep"] = a[0]; }
          else r = Num(sim, Key(m));
          return true;
        }
      }
    }
    if (Is(self, T_Uuid)) {
      var mine = UuidOf(self);
      var other = a.Length > 0 ? UuidOf(Get(a[0])) : null;
      switch (m) {
        case "EqualWith": r = mine == other; return true;
        case "NotEqualWith": r = mine != other; return true;
        case "LessThan": r = string.CompareOrdinal(mine, other) < 0; return true;
        case "GreaterThan": r = string.CompareOrdinal(mine, other) > 0; return true;
        case "isNil": r = string.IsNullOrEmpty(mine) || mine == Guid.Empty.ToString(); return true;
        case "hash": r = (uint)(mine ?? "").GetHashCode(); return true;
      }
    }
    return false;
  }

  // ------------------------------------------------------------------ scene files

  const string Format = "agx stand-in scene";

  static readonly HashSet<string> NotStored = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "timestamp" };

  /// <summary>Writes the simulation's objects (everything it holds, with their stored values, names,
  /// frames, collections) as JSON. Returns the number of objects written.</summary>
  static int Write(Obj sim, string path) {
    var objs = Closure(sim, skipListeners: true).Where(o => !Is(o, T_EventListener)).ToList();
    var ids = new HashSet<long>(objs.Select(o => o.Id)) { sim.Id };
    var dir = Path.GetDirectoryName(Path.GetFullPath(path));
    if (dir != null) Directory.CreateDirectory(dir);
    using (var fs = File.Create(path))
    using (var w = new Utf8JsonWriter(fs, new JsonWriterOptions { Indented = true })) {
      w.WriteStartObject();
      w.WriteString("format", Format);
      w.WriteNumber("version", 1);
      w.WritePropertyName("simulation");
      WriteObj(w, sim, ids, true);
      w.WriteStartArray("objects");
      foreach (var o in objs) WriteObj(w, o, ids, false);
      w.WriteEndArray();
      w.WriteEndObject();
    }
    return objs.Count;
  }

  static void WriteObj(Utf8JsonWriter w, Obj o, HashSet<long> ids, bool root) {
    w.WriteStartObject();
    w.WriteNumber("id", o.Id);
    w.WriteString("type", o.Type?.FullName.Replace('+', '.'));
    if (o.IsVector) w.WriteBoolean("vector", true);
    if (o.Parent != null && ids.Contains(o.Parent.Id)) w.WriteNumber("parent", o.Parent.Id);
    if (o.Owner != null && ids.Contains(o.Owner.Id)) w.WriteNumber("owner", o.Owner.Id);
    w.WriteStartObject("props");
    foreach (var kv in o.P) {
      if (root && (NotStored.Contains(kv.Key) || kv.Value is H)) continue;
      if (!Storable(kv.Value, ids)) continue;
      w.WritePropertyName(kv.Key);
      Enc(w, kv.Value, ids);
    }
    w.WriteEndObject();
    w.WriteStartArray("items");
    foreach (var v in o.Items) if (Storable(v, ids)) Enc(w, v, ids);
    w.WriteEndArray();
    w.WriteEndObject();
  }

  static bool Storable(object v, HashSet<long> ids) {
    switch (v) {
      case null: return false;
      case H h: return ids.Contains(h.Id);
      case string or bool: return true;
      case object[] arr: return arr.All(x => x == null || Storable(x, ids));
      case IntPtr or UIntPtr or Delegate: return false;
    }
    var t = v.GetType();
    if (t.IsPrimitive) return true;
    return t.IsValueType && t.Namespace == "agx";
  }

  static void Enc(Utf8JsonWriter w, object v, HashSet<long> ids) {
    switch (v) {
      case null: w.WriteNullValue(); return;
      case H h: w.WriteStartObject(); w.WriteNumber("$h", h.Id); w.WriteEndObject(); return;
      case string s: w.WriteStringValue(s); return;
      case bool b: w.WriteBooleanValue(b); return;
      case object[] arr:
        w.WriteStartObject(); w.WriteStartArray("$a");
        foreach (var x in arr) Enc(w, x, ids);
        w.WriteEndArray(); w.WriteEndObject(); return;
      case double or float: {
        var d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
        if (double.IsFinite(d)) w.WriteNumberValue(d);
        else { w.WriteStartObject(); w.WriteString("$d", d.ToString(CultureInfo.InvariantCulture)); w.WriteEndObject(); }
        return;
      }
    }
    var t = v.GetType();
    if (t.IsPrimitive) { w.WriteNumberValue(Convert.ToDecimal(v, CultureInfo.InvariantCulture)); return; }
    w.WriteStartObject();
    w.WriteString("$t", t.FullName);
    foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
      w.WritePropertyName(f.Name);
      Enc(w, f.GetValue(v), ids);
    }
    w.WriteEndObject();
  }

  /// <summary>Reads a file that Write made into the simulation, and into the assembly when one is
  /// given. Returns the number of objects read, or -1 when the file is missing or not such a file.</summary>
  static int Read(Obj sim, string path, Obj parent) {
    if (!File.Exists(path)) return -1;
    JsonDocument doc;
    try { doc = JsonDocument.Parse(File.ReadAllBytes(path)); }
    catch (JsonException) { return -1; }
    using (doc) {
      var rootEl = doc.RootElement;
      if (rootEl.ValueKind != JsonValueKind.Object || !rootEl.TryGetProperty("format", out var fmt) || fmt.GetString() != Format) return -1;
      var map = new Dictionary<long, Obj>();
      var objs = rootEl.GetProperty("objects").EnumerateArray().ToList();
      foreach (var el in objs) {
        var o = New(TypeOf(el.TryGetProperty("type", out var ty) ? ty.GetString() : null));
        if (el.TryGetProperty("vector", out var vec)) o.IsVector = vec.GetBoolean();
        map[el.GetProperty("id").GetInt64()] = o;
      }
      foreach (var el in objs) {
        var o = map[el.GetProperty("id").GetInt64()];
        if (el.TryGetProperty("parent", out var p) && map.TryGetValue(p.GetInt64(), out var po)) o.Parent = po;
        if (el.TryGetProperty("owner", out var ow) && map.TryGetValue(ow.GetInt64(), out var oo)) o.Owner = oo;
        foreach (var prop in el.GetProperty("props").EnumerateObject()) o.P[prop.Name] = Dec(prop.Value, map);
        foreach (var it in el.GetProperty("items").EnumerateArray()) o.Items.Add(Dec(it, map));
      }
      var simEl = rootEl.GetProperty("simulation");
      foreach (var prop in simEl.GetProperty("props").EnumerateObject())
        if (!NotStored.Contains(prop.Name)) sim.P[prop.Name] = Dec(prop.Value, map);
      foreach (var it in simEl.GetProperty("items").EnumerateArray()) {
        if (!(Dec(it, map) is H h) || Get(h) is not Obj o) continue;
        Add(sim, o);
        if (parent != null) Add(parent, o);
      }
      return objs.Count;
    }
  }

  static object Dec(JsonElement el, Dictionary<long, Obj> map) {
    switch (el.ValueKind) {
      case JsonValueKind.String: return el.GetString();
      case JsonValueKind.True: return true;
      case JsonValueKind.False: return false;
      case JsonValueKind.Number: return el.TryGetInt64(out var l) ? l : el.GetDouble();
      case JsonValueKind.Object:
        if (el.TryGetProperty("$h", out var h)) return map.TryGetValue(h.GetInt64(), out var o) ? o.Ref : null;
        if (el.TryGetProperty("$d", out var d)) return double.Parse(d.GetString(), CultureInfo.InvariantCulture);
        if (el.TryGetProperty("$a", out var a)) return a.EnumerateArray().Select(x => Dec(x, map)).ToArray();
        if (el.TryGetProperty("$t", out var tn) && TypeOf(tn.GetString()) is Type st && st.IsValueType) {
          object v = Activator.CreateInstance(st);
          foreach (var f in st.GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (el.TryGetProperty(f.Name, out var fv)) f.SetValue(v, ConvTo(Dec(fv, map), f.FieldType));
          return v;
        }
        return null;
      default: return null;
    }
  }
}
}
