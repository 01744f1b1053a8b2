/*
 * Declares a charge contract with a single read-write real-valued Sign property.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IGearAttachment : ICharge
    {
         

            double Sign { get; set; }
    }
}
