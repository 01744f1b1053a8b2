namespace Brick.Physics.Mechanics
{
    public partial class AttachmentPairInteraction
    {

        /// <summary>
        /// rotational motor interaction that drives the parent node bodies to a desired angle.
        /// </summary>    
        public partial class AngleRotationalMotorInteraction1D
        {
            /// <summary>
            /// Angle at which the parent body should be located at. This value should be updated at eachtimestep.
            /// </summary>
            public double DesiredAngle {get;set;}
            /// <summary>
            /// Converts degrees to radians (pi / 180). Angle and DesiredAngle are in degrees, while
            /// Speed is set in radians per second.
            /// </summary>
            private readonly double Deg2Rad = 0.017453292519943295;

            /// <summary>
            /// Update the motor's speed to drive the connected bodies to the DesiredAngle in one timestep.
            /// </summary>
            public void UpdateSpeed(double timeStep){

                //angle difference between hinge and desired position
                var angleDiff = (DesiredAngle - Angle);

                // Need to make sure that we do not drive the hinge faster than allowed
                if (System.Math.Abs(angleDiff)/timeStep > MaxSpeed) {
                    // When the full step would need more than MaxSpeed, the speed is capped with
                    // the sign of the difference kept. For example, a difference of 10 degrees
                    // with a step of 0.01 and a MaxSpeed of 1 gives Speed = 1 × 0.01745 rad/s.
                    Speed = System.Math.Sign(angleDiff) * MaxSpeed * Deg2Rad;
                } else {
                    // Otherwise the speed is chosen to close the gap in exactly one step. For
                    // example, 0.005 degrees over 0.01 s gives 0.5 degrees per second, or about
                    // 0.00873 rad/s. A timeStep of 0 gives an infinite or NaN ratio here.
                    Speed = angleDiff/timeStep * Deg2Rad;
                }

            }
        }                
    }

}
