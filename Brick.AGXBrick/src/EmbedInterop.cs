/*
 * Bridges the native agxBrick host to managed Brick code through one lazily created object that
 * overrides the BrickInterop callbacks. Native code calls init to set up embedded hosting,
 * logging, the Brick module and optionally Pythonnet, then registers AGX simulations by name and
 * loads Brick files into them. Named simulations are stored in the static
 * BrickSimulation._registeredSimulations map, and _brickSimulations keeps the same wrappers so the
 * assembly overload of loadBrickFile can find the wrapper for a given AGX simulation.
 */
using System;
using System.Collections.Generic;
using Brick.Math;
using Brick.Simulation;
using BrickMath = Brick.Math;
using NumericsMatrix = System.Numerics.Matrix4x4;
using NumericsVector2 = System.Numerics.Vector2;
using NumericsVector3 = System.Numerics.Vector3;
using NumericsQuaternion = System.Numerics.Quaternion;

using Serilog;

namespace Brick.AGXBrick
{
    /**
     * Implements direct interop from native agxBrick module to agxBrick.BrickInterop
     */
    public class EmbedInterop : agxBrick.BrickInterop, IDisposable
    {
        /// <summary>
        /// Created on the first read of Instance; every later read returns that same object.
        /// </summary>
        private static EmbedInterop _instance;
        /// <summary>
        /// Set at the start of init, before the steps that can throw, so it stays true even when
        /// init returns false.
        /// </summary>
        public static bool IsInitialized { get; private set; } = false;
        public static EmbedInterop Instance
        {
            get
                {
                    if (_instance == null)
                        _instance = new EmbedInterop();
                    return _instance;
                }
        }

        /// <summary>
        /// Filled by registerAgxSimulation and emptied by unregisterAgxSimulation; loadBrickFile
        /// searches it by comparing AgxSimulation references.
        /// </summary>
        private List<BrickSimulation> _brickSimulations = new List<BrickSimulation>();
        private EmbedInterop()
        {
            // Should _ONLY_ be called from the static Instance property
        }

        void IDisposable.Dispose()
        {
        }

        ~EmbedInterop()
        {
        }

        public override bool init(string agxBrickDistDir, string logLevelStr, bool initPythonnet)
        {
            try {
                // Embedded hosting is flagged before the Brick module is initialized.
                IsInitialized = true;
                Module._EmbeddedHosting = true;
                SerilogConfig.Initialize("AGXBrick", true, false, false);
                SerilogConfig.SetLoggingLevel(SerilogConfig.ParseLogLevel(logLevelStr));
                _BrickModule.Init();
                // Pythonnet is started only when the host asks for it.
                if (initPythonnet)
                    Pythonnet.Init();
                return true;
            } catch (Exception e) {
                Log.Error($"Failed to init embedded brick interop: {e}");
                return false;
            }
        }

        public override bool registerAgxSimulation(agxSDK.Simulation target, string name)
        {
            Log.Debug("Register named AGX simulation instance for SWIG+Pythonnet interop: " + name);
            var brickSim = new BrickSimulation(target, false);
            // TryAdd fails on a duplicate name and keeps the existing entry; the new wrapper is
            // then dropped and never added to _brickSimulations.
            bool res = BrickSimulation._registeredSimulations.TryAdd(name,brickSim);
            if(!res)
            {
                Log.Debug("Failed to register simulation `" + name + "`: The provided simulation name is already registered");
                return false;
            }
            _brickSimulations.Add(brickSim);
            // Models are marked dirty only after a successful registration.
            Model.MarkDirtyModels(true);
            return true;
        }

        public override bool unregisterAgxSimulation(string name)
        {
            Log.Debug("Unregister named AGX simulation instance for SWIG+Pythonnet interop: " + name);
            // An unknown name gives null here, so the list is left unchanged.
            var brickSim = BrickSimulation._registeredSimulations.GetValueOrDefault(name);
            if (brickSim != null)
                _brickSimulations.Remove(brickSim);
            // The result reflects only the dictionary removal, so it is false for a name that was
            // never registered.
            return BrickSimulation._registeredSimulations.Remove(name);
        }

        public override agxSDK.Simulation getRegisteredAgxSimulation(string name)
        {
            Log.Debug("Get named AGX simulation instance for SWIG+Pythonnet interop: " + name);
            // Returns null when no simulation is registered under the name.
            return BrickSimulation._registeredSimulations.GetValueOrDefault(name)?.AgxSimulation;
        }

        public override bool loadBrickFile(agxSDK.Assembly target,
                                           agxSDK.Simulation simulation,
                                           string filepath,
                                           string modelName)
        {
            try
            {
                // Null inputs are reported as false without loading the file.
                if (target == null)
                    return false;

                if (simulation == null)
                    return false;


                var sim = new BrickFileLoader().LoadFile(filepath, modelName);
                if (sim == null)
                    return false;

                var component = sim.Scene;
                var ourAssemblyWrapper = new BrickAssembly(target,simulation);
                // The assembly is attached to the first registered wrapper holding the same AGX
                // simulation object; if none matches, the assembly is still built but belongs to
                // no wrapper.
                foreach(var registeredSim in _brickSimulations)
                {
                    if(registeredSim.AgxSimulation == simulation)
                    {
                        registeredSim.AddAssembly(ourAssemblyWrapper);
                        break;
                    }
                }

                // Generate all required brickassembly data structures from this assembly and the loaded brick file
                ourAssemblyWrapper.AddComponent(component);

                // Handle internal collision-related properties
                BrickAssemblyBase.HandleCollisionGroups(simulation, component.CollisionGroups,
                                                        component.CollisionGroupPairs,
                                                        component.InternalCollisionsEnabled);

                // Runs after AddComponent because it reads the body, connector, controller and
                // signal maps that AddComponent fills.
                AssistedControl.InitAssistedControl(simulation, component,
                                                    ourAssemblyWrapper.BodyMap,
                                                    ourAssemblyWrapper.Body1DMap,
                                                    ourAssemblyWrapper.ConnectorMap,
                                                    ourAssemblyWrapper.AssistedControllers,
                                                    ourAssemblyWrapper.InputSignals);
                return true;
            } catch(Exception e)
            {
                // Unlike init, load errors are logged in formatted form and then rethrown to the
                // caller.
                var formattedErrMsg = Format.AstError.FormatException(e);
                Log.Error($"Error\n{formattedErrMsg}");
                throw;
            }
        }

        /// <summary>
        /// This overload does no null checks and builds a new wrapper that is not stored in
        /// _brickSimulations or in the named registry.
        /// </summary>
        public override bool loadBrickFile(agxSDK.Simulation target,
                                        string filepath,
                                        string modelName)
        {
            try
            {
                var sim = new BrickFileLoader().LoadFile(filepath, modelName);
                var component = sim.Scene;

                var brickSim = new BrickSimulation(target, false);
                brickSim.AddComponent(component);

                return true;
            } catch(Exception e)
            {
                var formattedErrMsg = Format.AstError.FormatException(e);
                Log.Error($"Error\n{formattedErrMsg}");
                throw;
            }
        }

    }
}
