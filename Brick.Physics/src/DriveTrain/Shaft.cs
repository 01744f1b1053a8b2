/*
 * Declares an empty class Shaft with an empty nested class RigidBody; neither holds state or
 * behavior.
 */
using System;
using Brick.Math;
using Brick.Scene;
using System.Collections.Generic;
using R=System.Reflection.Emit;
using H=System.Collections.Generic.HashSet<Brick.Name>;

using G_System = System;
using G_Brick_Math = Brick.Math;

namespace Brick
{
    namespace Physics.DriveTrain
    {
        public class Shaft
        {
            public class RigidBody
            {
                public RigidBody() {}
            }
        }
}	}
