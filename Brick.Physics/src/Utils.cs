/*
 * Reports whether a component holds any positioning dof: true when some rigid body's attachment
 * has a dof whose attachment and relative attachment both belong to bodies, and at least one of
 * those two bodies has no ExternalReference.
 */
using Brick.Physics.Mechanics;

namespace Brick.Physics
{
    public static class Utils 
	{
		public static bool
		IsPositioned(Component component)
			{
				foreach (var b in component.Bodies)
				{
					if (b is RigidBody rb)
					{
						foreach (var rba in rb.Attachments)
						{
							if (rba.Dofs.Count > 0)
							{
								foreach (var dof in rba.Dofs)
								{
									if (dof.Attachment != null && dof.Attachment.Body != null && dof.RelativeAttachment != null && dof.RelativeAttachment.Body != null)
									{
										if (dof.Attachment.Body.ExternalReference == null || dof.RelativeAttachment.Body.ExternalReference == null)
										    return true;
									}
								}
							}
						}
					}
				}
				// Reached when no dof qualifies, including for a component with no bodies or no
				// rigid bodies.
				return false;
			}
	}
}
