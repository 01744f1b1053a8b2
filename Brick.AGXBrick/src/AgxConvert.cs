using System;
using System.IO;
using CommandLine;
using Brick.Physics;
using Brick.Scene;
using Brick.CommandLine;
using Python.Runtime;

namespace Brick.AGXBrick
{
    /// <summary>
    /// Class providing a command-line program for reading a AGX model and converting it to the Brick
    /// model representation, and writing it to file.
    /// </summary>
    public static class AgxConvert
    {
        /// <summary>
        /// Command line options for converting AGX model files into the Brick representation.
        /// </summary>
        [Verb("convert", HelpText = "Convert agx scene file (.agx, .agxPy, etc) to Brick representation")]
        public class ConvertOptions : Options
        {
            [Option(HelpText = "Target output directory in which to write the converted model", Required = false)]
            public string? Output { get; set; }

            [Value(0, Required = true, MetaName = "file", HelpText = "AGX model file path")]
            public string File { get; set; }
        }

        public static int ConvertCmd(ConvertOptions opts)
        {
            var sceneFile = opts.File;
            Console.WriteLine("Loading model " + sceneFile + "!");
            var sim = new BrickSimulation();
            var component = AgxSceneReader.InstantiateBrickComponent(sceneFile);


            // The transform is committed before the component is added to the simulation, so the
            // bodies it creates start from the component's final placement.
            component.CommitTransform();
            sim.AddComponent(component);

            agxSDK.Simulation simu = sim.AgxSimulation;
            // A missing underlying AGX simulation returns -1 to the caller; nothing is written in
            // that case.
            if (simu == null)
            {
                Console.WriteLine("No Simulation created");
                return -1;
            }
            Console.WriteLine("Bodies in Simulation");
            foreach (var aBodyRef in simu.getRigidBodies())
            {
                Console.WriteLine("body:" + aBodyRef.getName());
            }

            Console.WriteLine("Save Simulation");
            component.WriteYml(opts.Output);
            // This file name is relative, so the native model lands in the current working
            // directory, not in the Output directory.
            simu.write("BrickAgxSimulation.agx");

            // AGX is shut down only on the success path, after both files are written.
            agx.agxSWIG.shutdown();
            return 0;
        }
    } 
}
