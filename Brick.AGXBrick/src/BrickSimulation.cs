using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Python.Runtime;
using Brick.Physics;
using Brick.Scene;
using Brick.Signal;
using Brick.Math;
using Brick.Robotics;
using Brick.Visual;
using Brick.ROS;
using Serilog;

namespace Brick.AGXBrick {
  /// <summary>
  /// Wrapper class of agxSDK.Simulation. Handles loading of Brick assemblies
  /// and exposes the options the agxSDK.Simulation object has, such as timestep.
  /// </summary>
  public class BrickSimulation : BrickAssemblyBase, System.IDisposable {

    /// <summary>
    /// Shared by every BrickSimulation, so each registered parameter stays referenced from managed
    /// code for as long as the process runs, whichever simulation added it.
    /// </summary>
    static List<agxSDK.SimulationParameter> globalParameters = new List<agxSDK.SimulationParameter>();
    agxSDK.StepEventListener _preCollideCallback;
    agxSDK.StepEventListener _postStepCallback;
    /// <summary>
    /// Looked up by name in GetSimulation. No entry is added in this class, so Default returns null
    /// unless "default" was registered elsewhere.
    /// </summary>
    internal static Dictionary<string, BrickSimulation> _registeredSimulations = new Dictionary<string, BrickSimulation>();
    AgxGuiListener _agxGuiListener;

    /// <summary>
    /// Unregisters the thread that created this object as AGX thread.
    /// Stops AGX internal memory leaks reports.
    /// </summary>
    public void Dispose() {
      // Only unregisters the calling thread. The AGX simulation, callbacks and GUI listener are
      // not released here, so Dispose should run on the thread that constructed the object.
      agx.Thread.unregisterAsAgxThread();
    }

    public static BrickSimulation Default => GetSimulation("default");

    public static BrickSimulation GetSimulation(string name) {
      // Returns null for an unknown name instead of throwing.
      return _registeredSimulations.GetValueOrDefault(name);
    }

    public interface ISimulationParameter {
      public void SetValue(object val);
    }

    class SimParameter_Real : agxSDK.SimulationParameter_Real, ISimulationParameter {
      Action<double> _setFn;
      Func<double> _getFn;

      public SimParameter_Real(string name, Action<double> setFn, Func<double> getFn) : base(name) {
        _setFn = setFn;
        _getFn = getFn;
      }
      /// <summary>
      /// Unboxes with a cast, so the value must be a boxed double. A boxed int or float throws
      /// InvalidCastException.
      /// </summary>
      public void SetValue(object val) => set((double)val);
      

      /// <summary>
      /// The base value is stored before the callback runs, so a callback that throws still leaves
      /// the new value in the AGX parameter.
      /// </summary>
      public override void set(double val) {
        base.set(val);
        _setFn.Invoke(val);
      }
    }

    class SimParameter_String : agxSDK.SimulationParameter_String, ISimulationParameter {
      Action<string> _setFn;
      Func<string> _getFn;

      public SimParameter_String(string name, Action<string> setFn, Func<string> getFn) : base(name) {
        _setFn = setFn;
        _getFn = getFn;
      }
      /// <summary>
      /// A null reference passes this cast, so null strings reach the callback.
      /// </summary>
      public void SetValue(object val) => set((string)val);

      public override void set(string val) {
        base.set(val);
        _setFn.Invoke(val);
      }
    }

    class SimParameter_Int : agxSDK.SimulationParameter_Int, ISimulationParameter {
      Action<int> _setFn;
      Func<int> _getFn;

      public SimParameter_Int(string name, Action<int> setFn, Func<int> getFn) : base(name) {
        _setFn = setFn;
        _getFn = getFn;
      }
      /// <summary>
      /// Must be a boxed int. A long or short throws InvalidCastException.
      /// </summary>
      public void SetValue(object val) => set((int)val);

      public override void set(int val) {
        base.set(val);
        _setFn.Invoke(val);
      }
    }

    /// <summary>
    /// The type string must be exactly "String", "Int" or "Real", matched case-sensitively. Any
    /// other value throws before anything is added to the simulation.
    /// </summary>
    public ISimulationParameter RegisterPythonSimulationParameterCallback(
        string name,
        string type
    ) {
        Log.Information($"RegisterPythonSimulationParameterCallback: {name}({type})");
        agxSDK.SimulationParameter p;

        if (type == "String") {
            p = new SimParameter_String(
                name,
                (string val) => _onSetSimParameter(name, val),
                null
            );
        } else if (type == "Int") {
            p = new SimParameter_Int(
                name,
                (int val) => _onSetSimParameter(name, val),
                null
            );
        } else if (type == "Real") {
            p = new SimParameter_Real(
                name,
                (double val) => _onSetSimParameter(name, val),
                null
            );
        } else {
            throw new Exception("Unknown simulation parameter type: "+type);
        }
        // Added to this simulation and also kept in the static list. A second call with the same
        // name creates a second parameter object.
        AgxSimulation.add(p);
        globalParameters.Add(p);
        // The cast holds because every branch builds one of the three wrappers, and each
        // implements ISimulationParameter.
        return (ISimulationParameter) p;
    }

    void _onSetSimParameter<T>(string name, T val) {
      Log.Debug($"_onSetSimParameter: {name} = {val}");

      // Python objects can only be created and called while the GIL is held. The using declaration
      // releases it when the method returns.
      using var GIL = Py.GIL();
      
      Pythonnet.AgxSimParamDispatch(this.ToPython(), name.ToPython(), val.ToPython());
    }

    // NOTE: get parameters currently not used
    T _onGetSimParameter<T>(string name) {
      return default;
    }

    #region Wrappers
    public class AgxGuiListener : agxSDK.GuiEventListener {
      BrickSimulation sim;

      public AgxGuiListener(BrickSimulation _sim) {
          sim = _sim;
      }

      public override bool keyboard(int key, uint modKeyMask, float x, float y, bool keydown) {
          // Returns false so AGX treats the key as unhandled when Python is not available.
          if (!Pythonnet.Initialized) {
            return false;
          }
          Log.Debug($"keyboard event: {key}");

          // Key events come from AGX's GUI thread, so the GIL is taken before any Python object is
          // touched.
          using var GIL = Py.GIL();
          var ret = Pythonnet.AgxGuiEventDispatch(sim.ToPython(), key.ToPython(), modKeyMask.ToPython(), x.ToPython(), y.ToPython(), keydown.ToPython());

          // Whatever the Python dispatcher returns is interpreted by truthiness and tells AGX
          // whether the key was consumed.
          return ret.IsTrue();
      }
    }

    /// <summary>
    /// Get time stamp in seconds from scenario begin
    /// </summary>
    public double TimeStamp => AgxSimulation.getTimeStamp();
    /// <summary>
    /// Get the time step of this simulation
    /// </summary>
    public double TimeStep {
      get { return AgxSimulation.getTimeStep(); }
      set { AgxSimulation.setTimeStep(value); }
    }

    public override agxSDK.Simulation AgxSimulation { get; }

    void HandleCollisionGroups(Component component) {
      HandleCollisionGroups(AgxSimulation, component.CollisionGroups, component.CollisionGroupPairs, component.InternalCollisionsEnabled);
    }
    /// <summary>
    /// Performes agxSDK Simulation cleanup
    /// </summary>
    public void Clear() {
      AgxSimulation.cleanup();
    }

    /// <summary>
    /// Contact points with normal and tangential forces, grouped by rigid body name
    /// </summary>
    public Dictionary<string, List<Brick.Math.Vec3>> GetContactForces() {
      // Each list is a flat sequence of triples per contact point: position, normal force,
      // tangential force. Two contact points give six entries.
      var forces = new Dictionary<string, List<Brick.Math.Vec3>>();
      var contacts = AgxSimulation.getSpace().getGeometryContacts();
      foreach (var c in contacts) {
        var E = c.getMaterial(true).getYoungsModulus();
        // A contact can involve a geometry with no rigid body, for example static ground. Such a
        // side gets no entry.
        var rb0 = c.rigidBody(0) != null ? c.rigidBody(0) : null;
        var rb1 = c.rigidBody(1) != null ? c.rigidBody(1) : null;
        var rb0_name = rb0 != null ? rb0.getName() : "";
        var rb1_name = rb1 != null ? rb1.getName() : "";

        // Lists are keyed by name, so bodies that share a name, including unnamed ones, merge into
        // one list.
        if (rb0 != null && !forces.ContainsKey(rb0_name))
          forces.Add(rb0_name, new List<Vec3>());
        if (rb1 != null && !forces.ContainsKey(rb1_name))
          forces.Add(rb1_name, new List<Vec3>());

        // Contacts are processed when either side has a rigid body.
        if (rb0 != null || rb1 != null) {
          // Force is the total force that rigidBody1 is to subject to.
          var force0 = rb0 != null ? forces[rb0_name] : null;
          var force1 = rb1 != null ? forces[rb1_name] : null;
          int numPoints = (int)c.points().size();
          for (uint j = 0; j < numPoints; j++) {
            var p = new Vec3(c.points().at(j).getPoint());  
            var nF = new Vec3(c.points().at(j).getNormalForce());
            var tF = new Vec3(c.points().at(j).getTangentialForce());
            if (force0 != null) {
              force0.Add(p);
              force0.Add(nF);
              force0.Add(tF);
            }
            if (force1 != null) {
              force1.Add(p);
              // Forces are reported from the first body's side, so the second body receives the
              // reaction with the opposite sign.
              force1.Add(-nF); // NOTE: minus sign
              force1.Add(-tF); // NOTE: minus sign
            }
          }
        }
      }

      return forces;
    }

    /// <summary>
    /// Contact points with normal and tangential forces, grouped by geometry name
    /// </summary>
    public Dictionary<string, List<Brick.Math.Vec3>> GetGeometryContactForces() {
      var forces = new Dictionary<string, List<Brick.Math.Vec3>>();
      var contacts = AgxSimulation.getSpace().getGeometryContacts();
      foreach (var c in contacts) {
        var E = c.getMaterial(true).getYoungsModulus();
        // Same triple layout as GetContactForces, but keyed by geometry name, so geometries
        // sharing a name merge into one list.
        var geom0 = c.geometry(0) != null ? c.geometry(0) : null;
        var geom1 = c.geometry(1) != null ? c.geometry(1) : null;
        var geom0_name = geom0 != null ? geom0.getName() : "";
        var geom1_name = geom1 != null ? geom1.getName() : "";

        if (geom0 != null && !forces.ContainsKey(geom0_name))
          forces.Add(geom0_name, new List<Vec3>());
        if (geom1 != null && !forces.ContainsKey(geom1_name))
          forces.Add(geom1_name, new List<Vec3>());

        // Contacts are processed when either side has a geometry.
        if (geom0 != null || geom1 != null) {
          // Force is the total force that rigidBody1 is to subject to.
          var force0 = geom0 != null ? forces[geom0_name] : null;
          var force1 = geom1 != null ? forces[geom1_name] : null;
          int numPoints = (int)c.points().size();
          for (uint j = 0; j < numPoints; j++) {
            var p = new Vec3(c.points().at(j).getPoint());  
            var nF = new Vec3(c.points().at(j).getNormalForce());
            var tF = new Vec3(c.points().at(j).getTangentialForce());
            if (force0 != null) {
              force0.Add(p);
              force0.Add(nF);
              force0.Add(tF);
            }
            if (force1 != null) {
              force1.Add(p);
              // Reaction force on the second geometry, which has the opposite sign to the force on
              // the first.
              force1.Add(-nF); // NOTE: minus sign
              force1.Add(-tF); // NOTE: minus sign
            }
          }
        }
      }

      return forces;
    }

    public void AddAssembly(BrickAssembly assembly) {
      _assemblies.Add(assembly);
      // Collision groups are applied after the assembly is added to the simulation.
      AgxSimulation.add(assembly.AgxAssembly);
      assembly.HandleCollisionGroups(AgxSimulation);
    }

    public override void AddComponent(Component component) {
      base.AddComponent(component);

      // Collision groups are set before assisted control is initialised, so controllers see the
      // final collision setup.
      HandleCollisionGroups(component);

      AssistedControl.InitAssistedControl(
        AgxSimulation,
        component,
        BodyMap,
        Body1DMap,
        ConnectorMap,
        AssistedControllers,
        InputSignals
      );
    }

    public BrickAssembly AddComponentAsAssembly(Brick.Physics.Component component) {
      var agxAssembly = new agxSDK.Assembly();
      // The assembly is built against this simulation's AgxSimulation but is only added to it by
      // AddAssembly below.
      var brickAssembly = new BrickAssembly(agxAssembly, AgxSimulation);
      brickAssembly.AddComponent(component);
      AddAssembly(brickAssembly);
      return brickAssembly;
    }

    /// <summary>
    /// Load a Brick component defined by the provided path and add it to the this sim.
    /// </summary>
    /// <param name="path">Path to external component</param>
    /// <returns>Loaded Brick Component as a Type</returns>
    public Brick.Physics.Component LoadComponentFromPathToSimulation(TypePath path,
                                                                     bool stopAfterDefinedOrder = false) {
      var component = ComponentLoader.LoadFromPath(path, stopAfterDefinedOrder);
      AddComponent(component);
      return component;
    }

    /// <summary>
    /// Load a Brick component defined by the provided file and model name and add it to the this sim.
    /// </summary>
    /// <param name="fileName">External Brick file name</param>
    /// <param name="modelName">Name of the model in the file</param>
    /// <returns>Loaded Brick Component as a model Type</returns>
    public Brick.Physics.Component LoadComponentFromFileToSimulation(
      string fileName, 
      string modelName,
      bool stopAfterDefinedOrder = false
    ) {
      var component = ComponentLoader.LoadFromFile(fileName, modelName, stopAfterDefinedOrder);
      AddComponent(component);
      return component;
    }

    /// <summary>
    /// Load an AGX scene from a file and wrap it into a Brick component.
    /// </summary>
    public Brick.Physics.Component LoadExternalAgxScene(string fileName) {
      // The component is returned without being added to this simulation. The caller must add it.
      return AgxSceneReader.InstantiateBrickComponent(fileName, null, null, null);
    }

    public void SetTimeStep(double timeStep) {
      // Only logs and does not throw when no simulation exists.
      if (AgxSimulation != null) {
        AgxSimulation.setTimeStep(timeStep);
      } else {
        Log.Error("Cannot set timestep since the Simulation has not been initialized");
      }
    }

    public void StepForward() {
      AgxSimulation.stepForward();
    }

    /// <summary>
    /// Create Brick wrapper around given AGX simulation. If no simulation is passed a new one is created.
    /// </summary>
    public BrickSimulation(agxSDK.Simulation sim = null, bool useBackgroundMainThread = false) {
      Log.Debug($"Create BrickSimulation with AGX sim: {sim}");

      if (useBackgroundMainThread) {
          // Only the caller's thread is supported as the AGX main thread. Requesting a background
          // thread always throws before any AGX state is touched.
          throw new Exception("TODO: Background AGX main thread");
      }

      // AGX must be initialised before any thread or simulation calls.
      agx.agxSWIG.init();

      // NOTE: If threading is not handled correctly with "registerAsAgxThread" agxSDK.Simulation throws a null-pointer exception.
      // NOTE: Registering as the main thread enables the usage of SWIG proxies in the same thread (thread local storing)
      var thread = agx.Thread.getCurrentThread();

      // When the thread was not registered, getCurrentThread returned null, so the lookup is
      // repeated after registering before the value reaches setMainWorkThread below.
      if (thread == null) {
        Log.Information("Register current thread as AGX worker thread");
        agx.Thread.registerAsAgxThread();
        thread = agx.Thread.getCurrentThread();
      }
      // NOTE: Multi-threaded AGX stepping is handled via the Task-library,
      //        with AGX sim-stepping running on a single thread. So set
      //        AGX numworkerthreads to 1.
      agx.agxSWIG.setNumThreads(1);

      if (sim != null) {
        AgxSimulation = sim;
      } else {
        AgxSimulation = new agxSDK.Simulation();
      }

      AgxSimulation.setMainWorkThread(thread);

      _agxGuiListener = new AgxGuiListener(this);
      AgxSimulation.add(_agxGuiListener);
      
      // NOTE: Repetitive callbacks not allowed, so need to do RemoveSyncCallbacks if recreating BrickSim.
      _preCollideCallback = new SyncAGXInputCallback(this);
      // Input syncing runs at order 99 and output syncing at 100, so input is applied before
      // output is collected within the step callbacks.
      int preCollideSimCallbackOrder = 99;
      AgxSimulation.add(_preCollideCallback, preCollideSimCallbackOrder);

      _postStepCallback = new SyncAGXOutputCallback(this);
      int postStepSimCallbackOrder = 100;
      AgxSimulation.add(_postStepCallback, postStepSimCallbackOrder);
    }

    public bool RemoveSyncCallbacks() {
      if (AgxSimulation == null) {
        Log.Warning("Cannot remove sync callbacks from nonexistent AGX-simulation in BrickSimulation.RemoveSyncCallbacks()");
        return false;
      }

      // Each removal is attempted independently, and a field is cleared only when its removal
      // succeeded, so a failed removal can be retried.
      var preCollideRemoved = AgxSimulation.remove(_preCollideCallback);
      if (preCollideRemoved)
        _preCollideCallback = null;
      else
        Log.Warning("Could not remove sync-input callback from BrickSimulation");
      
      var postStepRemoved = AgxSimulation.remove(_postStepCallback);
      if (postStepRemoved)
        _postStepCallback = null;
      else
        Log.Warning("Could not remove sync-output callback from BrickSimulation");

      // True only when both callbacks were removed.
      return preCollideRemoved && postStepRemoved;
    }

    protected override void AddAgxGeometry(agxCollide.Geometry geometry) {
      AgxSimulation.add(geometry);
    }

    protected override void AddAgxRigidBody(agx.RigidBody rb) {
      AgxSimulation.add(rb);
    }

    protected override void AddAgxAssembly(agxSDK.Assembly assembly) {
      AgxSimulation.add(assembly);
    }

    protected override void AddAgxConstraint(agx.Constraint constraint) {
      AgxSimulation.add(constraint);
    }
    
    protected override void AddCylaRia(cylaRia.PowerLine powerLine) {
      AgxSimulation.add(powerLine);
    }

    protected override void AddAgxTwoBodyTire(agxModel.TwoBodyTire twoBodyTire) {
      AgxSimulation.add(twoBodyTire);
    }

    protected override void AddSuctionGripper(agxModel.SuctionGripper suctionGripper) {
      AgxSimulation.add(suctionGripper);
    }

    internal override void AddTrimeshDeformer(agxUtil.TrimeshDeformer trimeshDeformer) {
      AgxSimulation.add(trimeshDeformer);
    }

    protected override void AddAgxOneBodyTire(agxModel.OneBodyTire oneBodyTire) {
      AgxSimulation.add(oneBodyTire);
    }

    #endregion
    public override IEnumerable<agxCollide.GeometryRef> GetAgxGeometries() {
      return AgxSimulation.getGeometries();
    }
  }
}
