/*
 * Declares the model interface for a quaternion: read-write double components X, Y, Z, W plus an
 * integer indexer.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Brick.Math
{
  public interface IQuat : IObject
  {
    public Double X { get; set; }

    public Double Y { get; set; }

    public Double Z { get; set; }

    public Double W { get; set; }

    public Double this[int index] { get; set; }
  }
}
