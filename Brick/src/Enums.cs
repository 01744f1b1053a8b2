namespace Brick
{
    /// <summary>Outcome of an assertion, unittest or test suite; the cases stand in the order _TestState adds them.</summary>
    public enum TestState { NotEvaluated, Passed, Failed }

    /// <summary>Access of an attribute's getter and setter (`.access` in a model file, parsed by name).</summary>
    public enum AccessMode { Public }
}

namespace Brick.Expressions
{
    /// <summary>The order in which operators of the same precedence group.</summary>
    public enum Associativity { LeftToRight, RightToLeft }
}
