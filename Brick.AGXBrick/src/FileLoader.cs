/*
 * Abstract base for file loaders: a subclass reports through CanHandleFilepath whether it accepts
 * a path, then LoadFile builds a Simulation from that file and node path.
 */
using agx;
using agxUtil;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Scene;
using Brick.Visual;
using Brick.Simulation;
using Brick.Math;
using Serilog;


namespace Brick.AGXBrick
{
  public abstract class FileLoader
  {
    public Brick.Simulation.Simulation.CommandLineOptions SimulationOptions;

    public abstract bool CanHandleFilepath(FilepathInfo filepath);

    public abstract Brick.Simulation.Simulation LoadFile(
      string filepath, 
      TypePath nodepath);
  }
}
