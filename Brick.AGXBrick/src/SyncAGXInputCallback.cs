/*
 * Step listener that, before each collision pass of an AGX step, has the given simulation sync its
 * input parameters.
 */
using agxSDK;

namespace Brick.AGXBrick
{
	public class SyncAGXInputCallback : StepEventListener
	{
		public SyncAGXInputCallback(BrickSimulation brickSimulation) 
		{
			_brickSimulation = brickSimulation;
			setMask((int)ActivationMask.PRE_COLLIDE);
		}

		override public void preCollide(double time)
		{
			_brickSimulation.SyncInputParameters();
		}

		BrickSimulation _brickSimulation;
	}
}
