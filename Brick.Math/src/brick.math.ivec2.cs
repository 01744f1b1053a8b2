/*
 * Declares the model interface for a 2D vector with read-write double components X and Y.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Brick.Math
{
  public interface IVec2 : IObject
  {
    // Attributes

    public Double X { get; set; }

    public Double Y { get; set; }
  }
}
