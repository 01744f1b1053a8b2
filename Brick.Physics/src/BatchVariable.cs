/*
 * Steps a real value through NumStep evenly spaced values from Default, writing each into the
 * model member named by Target. Update advances by Step and wraps back to Default after the last
 * value, returning true on the wrap.
 */
using System.Linq;
using System;
using Brick.Math;
using Serilog;
using M = System.Linq.Expressions.Expression;


namespace Brick.Physics
{
    public partial class BatchVariable
    {
        private double _current;

        public override void OnInit()
        {
            Log.Warning("BatchVariable is deprecated and will be removed. Use ExperimentFactorialDimension instead.");
            _current = Default;
            AssignCurrent();
        }

        private bool AtEnd(double endVal)
        {
            // The tolerance absorbs drift from repeated additions, and a zero Step never counts as
            // the end.
            double floatEps = 0.0000001;
            if(Step < 0 && _current <= (endVal + floatEps))
            {
                return true;
            }
            else if(Step > 0 && _current >= (endVal - floatEps))
            {
                return true;
            }
            return false;
        }

        public double GetCurrent()
        {
            return _current;
        }

        public void AssignCurrent()
        {
            // Walks from Model through Target's namespace components, skipping "this", then sets
            // the member named by Target's last dot-separated segment.
            Object entity = Model;
            foreach(var n in Target.Namespace.Components)
            {
                if (n == "this") continue;
                entity = entity[n] as Object;
            }
            var varSplit = Target.ToString().Split('.').ToList();
            entity[varSplit[varSplit.Count - 1]] = _current;
        }

        public virtual bool Update()
        {
            bool hasReset = false;
            // Default 1, Step 0.5 and NumStep 3 give an end of 2, so the values run 1, 1.5, 2,
            // then back to 1 with true returned.
            var endValue = Default + Step * (NumStep - 1);
            if (AtEnd(endValue))
            {
                _current = Default;
                hasReset = true;
            }
            else
            {
                _current += Step;
            }
            AssignCurrent();
            return hasReset;
        }
    }
}
