namespace Brick.Simulation
{
    // Markers that the model declarations carry (ISimulation, ISceneFile, SceneFile). They
    // record what the model description says; no code reads them.

    /// <summary>The model interfaces the marked interface stands for.</summary>
    [System.AttributeUsage(System.AttributeTargets.Interface | System.AttributeTargets.Class)]
    internal sealed class ImplementsAttribute : System.Attribute
    {
        public ImplementsAttribute(params System.Type[] types) { Types = types; }
        public System.Type[] Types { get; }
    }

    /// <summary>Whether the model description declares the marked type closed.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal sealed class ClosedAttribute : System.Attribute
    {
        public ClosedAttribute(bool closed) { Closed = closed; }
        public bool Closed { get; }
    }

    /// <summary>The types the marked model type may hold from outside its declaration.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal sealed class ExternalsAttribute : System.Attribute
    {
        public ExternalsAttribute(params System.Type[] types) { Types = types; }
        public System.Type[] Types { get; }
    }
}
