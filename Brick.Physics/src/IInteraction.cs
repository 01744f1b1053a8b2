/*
 * Declares the base interaction contract: a name, an enabled flag, stiffness, damping and an
 * interaction type string.
 */
namespace Brick.Physics
{
    public interface IInteraction : Brick.IObject
    {
         

            string Name { get; set; }

            bool Enabled { get; set; }

            double Stiffness { get; set; }

            double Damping { get; set; }

            string InteractionType { get; set; }
    }
}
