/*
 * Step listener that, at the last step event of each AGX step, has the given simulation sync its
 * output parameters.
 */
using agxSDK;

namespace Brick.AGXBrick
{
	public class SyncAGXOutputCallback : StepEventListener
	{
		public SyncAGXOutputCallback(BrickSimulation brickSimulation) 
		{
			_brickSimulation = brickSimulation;
			setMask((int)ActivationMask.LAST_STEP);
		}

		override public void last(double time)
		{
			_brickSimulation.SyncOutputParameters();
		}

		BrickSimulation _brickSimulation;
	}
}
