/*
 * Times code regions. ProfilingSet hands out ScopedProfiler instances whose stopwatch starts at
 * creation. Disposing one stops the stopwatch, adds the elapsed time to the set's Measurements
 * under its description, and then calls the optional callback. Each profiler is meant to wrap one
 * region in a using block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Rock.Collections;

namespace Brick
{
    public class ScopedProfiler : System.IDisposable
    {
        public string Description;
        private Stopwatch _timer;
        private ProfilingSet _set;
        private Action<ScopedProfiler>? _completedCallback;
        public TimeSpan Elapsed => _timer.Elapsed;
        
        internal ScopedProfiler(ProfilingSet set, string description, Action<ScopedProfiler>? completedCallback)
        {
            Description = description;
            _timer = new Stopwatch();
            _timer.Start();

            _set = set;
            _completedCallback = completedCallback;
        }

        public void Dispose()
        {
            _timer.Stop();

            _set.Measurements.Add(Description, _timer.Elapsed);
            
            // The callback runs after the measurement is recorded and sees Elapsed fixed, because
            // the stopwatch has stopped.
            if (_completedCallback != null)
                _completedCallback(this);
        }
    }
    
    public class ProfilingSet
    {
        public OrderedDictionary<string, TimeSpan> Measurements;

        public ProfilingSet()
        {
            Measurements = new OrderedDictionary<string, TimeSpan>();
        }

        public ScopedProfiler NewScopedProfiler(string description, Action<ScopedProfiler>? completedCallback = null)
        {
            return new ScopedProfiler(this, description, completedCallback);
        }
    }
}
