/*
 * Holds one value per axis, along and around the tangent, normal and cross directions, plus
 * DefaultValue; the Stiffness6D and Damping6D types are nested in InteractionData6D.
 */
namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Interaction六自由度约束基础参数
    /// </summary>
    public interface IInteractionData6D : IObject
    {
        double DefaultValue { get; set; }
        double AlongTangent { get; set; }
        double AroundTangent { get; set; }
        double AlongNormal { get; set; }
        double AroundNormal { get; set; }
        double AlongCross { get; set; }
        double AroundCross { get; set; }
    }
}
