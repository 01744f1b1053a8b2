/*
 * Exposes the speed and inertia of a one-dimensional rotating body.
 */
using Brick;
using Brick.Scene;
using static Brick.Physics.MassProperties;

namespace Brick.Physics.DriveTrain
{
  public partial class RotatingBody1D : Body1D, IRotatingBody1D
  {   
    public double RPM { get; set; }

    /// <summary>
    /// Throws when MassProperties is null or is not a MassProperties1D.
    /// </summary>
    public double Inertia { get => (MassProperties as MassProperties1D).Inertia; }
  }
}
