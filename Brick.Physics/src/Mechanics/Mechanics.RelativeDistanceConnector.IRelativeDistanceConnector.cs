#pragma warning disable 108, 109, 219, 414, 1591
using Brick;
using Brick.Core;
using Brick.Scene;
using Serilog;

namespace Brick.Physics.Mechanics
{
	/// <summary>
	///  Constrains the relative distance between two points moving along a line determined by the x axis of an Attachment: x2. 
	/// 
	/// A point is defined by the intersection of the x axis of an Attachment with the plane
	/// defined by the Attachment: xy plane. 
	/// </summary>
	public partial class RelativeDistanceConnector
	{
		// CONNECTOR INTERFACES ---- START ----------
		
		/// <summary>
		/// Connector
		/// </summary>
		public partial interface IRelativeDistanceConnector : TranslateRelativeConnector.ITranslateRelativeConnector
		{
			/// <summary>
			///  The relative distance interaction. 
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public new Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D Interaction { get; }
		}
		// CONNECTOR INTERFACES ---- END ------------
	}
}
