using System;
using Pidgin;

namespace Brick.Expr
{
    public class Literal : IExpr, IEquatable<IExpr>
    {
        public object Value { get; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Literal"/> class.
        /// </summary>
        /// <param name="value">Value, which can be one of int|double|bool|string</param>
        public Literal(object value) => this.Value = value is bool || value is string ? value : Convert.ToDouble(value);
        
        /// <summary>
        /// Uses object.Equals on the boxed values, so 2 and 2.0 compare equal once both are stored
        /// as double.
        /// </summary>
        public bool Equals(IExpr other) => other is Literal otherAsLiteral && Equals(Value, otherAsLiteral.Value);

        public override string ToString() => $"Literal:{Value}";
    }
}
