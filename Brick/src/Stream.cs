//< BRICK GENERATED
using System;
using System.Linq.Expressions;
using FastExpressionCompiler;
using Brick;

#pragma warning disable 109

namespace Brick
{
//> BRICK GENERATED
//< USER CODE (Imports) USER CODE
//> USER CODE (Imports) USER CODE


    public class Stream<T> : Brick.Object, IStream<T>
    {
//< USER CODE (streams)
//> USER CODE (streams)

        public Stream(Brick.Object._OnlyAllocate a) : base(a) {}
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType { get { return Brick.Object.ModelType; } }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get { return ModelPath; } }
        public new static Stream<T> Create()
        {
#pragma warning disable 612, 618
            // Creates through the Object model, so the cast yields null unless that model produces
            // a Stream<T>.
            return Brick.Object.ModelType.CreateInstance() as Stream<T>;
#pragma warning restore 612, 618
        }

        /// <summary>
        /// Reads _Stream's static value, which does not depend on T, so every Stream&lt;T&gt;
        /// returns the same attributes.
        /// </summary>
        public new static _Stream.ModelAttributes _ModelAttributes { get { return _Stream._ModelAttributes; } }
        internal new static void registerModel()
        {
            throw new Exception();
        }
        /// <summary>
        /// A static field in a generic class, so each closed Stream&lt;T&gt; gets its own copy, all
        /// with the same "Stream" path.
        /// </summary>
        public static new TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Stream"));

    }
//> BRICK GENERATED
#pragma warning restore 1591
}
