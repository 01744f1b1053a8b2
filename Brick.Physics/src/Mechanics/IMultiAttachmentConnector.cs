/*
 * Joins many rigid-body attachments around one central attachment, with shared 6D stiffness and
 * damping.
 */
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// 基础中心多附着点约束器
    /// </summary>
    public interface IMultiAttachmentConnector : IConnector
    {
        ObjList<RigidBodyAttachment> Attachments { get; set; }
        RigidBodyAttachment CentralAttachment { get; set; }
        InteractionData6D.Stiffness6D Stiffness6D { get; set; }
        InteractionData6D.Damping6D Damping6D { get; set; }
        /// <summary>
        /// Ranges between specific attachment pairs, using a type nested in
        /// MultiAttachmentConnector.
        /// </summary>
        ObjList<MultiAttachmentConnector.PairwiseRange> PairwiseRanges { get; set; }
    }
}
