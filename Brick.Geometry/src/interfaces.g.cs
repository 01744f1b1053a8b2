using System;
using Brick.Math;
using Brick.Scene;
using Brick.Geometry;

namespace Brick.Geometry
{
    /// <summary>This encapsulates the axis of the "coordinate system" of a Frame.
    /// </summary>
    public  interface IAxis : IGeometry, IObject
    {
        Brick.Math.Vec3 PositionAt(double offset);
    }

    /// <summary>This encapsulates the "coordinate system".
    /// </summary>
    public  interface IFrame : IObject
    {
        // Attributes -----------------------------
        Transform World
        {
            get;
            set;
        }
        Transform Local
        {
            get;
            set;
        }
        Frame Parent
        {
            get;
            set;
        }
        ObjList<global::Brick.Geometry.Frame> Children
        {
            get;
            set;
        }
        // End Attributes -----------------------------
    }

    /// <summary>Geometric shape, encapsulating coordinate system.
    /// </summary>
    public  interface IGeometry : IObject
    {
        // Attributes -----------------------------
        global::Brick.Geometry.Frame Frame
        {
            get;
            set;
        }
        // End Attributes -----------------------------
    }

    /// <summary>This is a sphere, centered at the frame origin.
    /// </summary>
    public  interface ISphere : IGeometry, IObject
    {
        // Attributes -----------------------------
        double Radius
        {
            get;
            set;
        }
        // End Attributes -----------------------------
    }
}// namespace
