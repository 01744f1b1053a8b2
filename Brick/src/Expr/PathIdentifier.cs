using System;
using Pidgin;

namespace Brick.Expr
{
    /// <summary>
    /// Target starts unset and is not part of equality; two identifiers are equal when their paths
    /// are equal.
    /// </summary>
    public class PathIdentifier : IExpr, IEquatable<IExpr>
    {
        public TypePath Path { get; }
        public Node Target;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PathIdentifier"/> class. Does not set <see cref="Target"/>.
        /// </summary>
        public PathIdentifier(TypePath path) => this.Path = path;

        public bool Equals(IExpr other) => other is PathIdentifier otherAsLink && Path == otherAsLink.Path;

        public override string ToString() => $"PathIdentifier:{Path}";
    }
}
