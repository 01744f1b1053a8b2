using System;
using System.Collections.Generic;

namespace Brick
{
    internal class ModelKind
    {
        public string Name;
        public Func<string,Model> ModelConstructor;

        public ModelKind(string name, Func<string,Model> modelConstructor)
        {
            Name = name;
            ModelConstructor = modelConstructor;
        }
    }
    

    // We keep track of the profile time of loading and compiling a model into a world.
    public struct LoadProfiling
    {
        public TimeMetric ParseTime;
        public TimeMetric ResolveTime;
        public TimeMetric LinqTime;
        public TimeMetric CompileTime;

        public override string ToString()
        {
            return 
                $"parse: {ParseTime.TimeSpan.TotalMilliseconds:F3}, " +
                $"resolve: {ResolveTime.TimeSpan.TotalMilliseconds:F3}, " +
                $"linq: {LinqTime.TimeSpan.TotalMilliseconds:F3}, " +
                $"compile: {CompileTime.TimeSpan.TotalMilliseconds:F3}";
        }
    }
    
    
    public class ModelComparer : IComparer<Model>
    {
        /// <summary>
        /// The models that others depend on sort after those that depend on them. Unrelated models
        /// compare as equal, so this is not a total order and sorting results can depend on input
        /// order.
        /// </summary>
        public int Compare(Model lhs, Model rhs)
        {
            // Check if lhs is a dependency of rhs
            if (lhs.IsModel(rhs))
            {
                return 1;
            }
            // Check if rhs is a dependency of lhs
            if (rhs.IsModel(lhs))
            {
                return -1;
            }
            return 0; 
        }
    }
}
