/*
 * Named elapsed-time measurement; ToString prints three decimals, so 12.5 ms under the name parse
 * gives [parse] Took 12.500 ms.
 */
using System;

namespace Brick
{
    public struct TimeMetric : IMetric
    {
        private readonly string _name;
        public readonly TimeSpan TimeSpan;
        public readonly string Name => _name;

        public TimeMetric(string name, TimeSpan timeSpan)
        {
            this._name = name;
            this.TimeSpan = timeSpan;
        }

        public override string ToString() => $"[{Name}] Took {TimeSpan.TotalMilliseconds:F3} ms";
    }
}
