/*
 * An interaction between an attachment pair that carries 6D damping and stiffness parameter sets.
 */
namespace Brick.Physics.Mechanics
{
    public interface IAttachmentPairInteraction : IInteraction
    {
        InteractionData6D.Damping6D Damping6D { get; set; }
        InteractionData6D.Stiffness6D Stiffness6D { get; set; }
    }
}
