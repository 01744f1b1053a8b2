/*
 * Declares the model interface for Euler angles: double components X, Y, Z plus an integer
 * indexer.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Brick.Math
{
  public interface IEulerAngles : IObject
  {
    public Double X { get; set; }

    public Double Y { get; set; }

    public Double Z { get; set; }

    public Double this[int index] { get; set; }
  }
}
