/*
 * Holds a Path with optional generic parameters, which are themselves TypePaths, and parses it
 * from text with a Pidgin grammar. Str renders the canonical form, and equality and hashing both
 * compare that rendered string. Parsing trims outer whitespace, needs the whole input to match and
 * turns Pidgin failures into the library's own ParseException. Implicit conversions from Path and
 * from string let plain paths and source text stand in wherever a TypePath is expected.
 */
using System;
using Pidgin;
using System.Collections.Generic;

namespace Brick
{
    using Parser = Pidgin.Parser;

    public class TypePath : IEquatable<TypePath>
    {
        public readonly Path Path;
        /// <summary>
        /// Null means no generic list at all, and Str then prints the bare path. The parser can
        /// only produce a list with at least one entry.
        /// </summary>
        public readonly IEnumerable<TypePath> GenericParameters;
        public string GenericParametersStr => GenericParameters == null ? "" : string.Join(", ", GenericParameters);

        /// <summary>
        /// Parameters are joined with ", ", so the parsed forms of "x&lt;y,z&gt;" and "x&lt; y , z
        /// &gt;" both render as "x&lt;y, z&gt;" and compare equal.
        /// </summary>
        public string Str => GenericParameters == null ? Path.Str : $"{Path}<{GenericParametersStr}>";

        public static readonly TypePath Empty = new();
        public TypePath()
        {
            Path = Path.Empty;
        }

        public TypePath(Path path, IEnumerable<TypePath> genericParameters = null)
        {
            Path = path;
            GenericParameters = genericParameters;
        }

        public TypePath(string s) : this(TypePath.Parse(s))
        {
        }

        /// <summary>
        /// Used by the string constructor to copy the fields of an already parsed instance, since a
        /// constructor cannot return the object Parse produced.
        /// </summary>
        private TypePath(TypePath p)
        {
            Path = p.Path;
            GenericParameters = p.GenericParameters;
        }

        public static explicit operator string(TypePath p) { return p.Str; }

        public static implicit operator TypePath(Path p) { return new TypePath(p); }

        public override string ToString() { return Str; }

        /// <summary>
        /// This nested class hides the file-level Parser alias inside TypePath, which is why the
        /// grammar names Pidgin.Parser in full.
        /// </summary>
        internal static class Parser
        {
            internal static TypePath ParseOrThrow(string input)
            {
                return OnlyTypePath.ParseOrThrow(input);
            }

            /// <summary>
            /// Refers to Brick.Path explicitly because, inside TypePath, Path means the instance
            /// field.
            /// </summary>
            internal static readonly Parser<char, Path> Path = Brick.Path.Parser.Path;
            internal static readonly Parser<char, char> GenericSeparator = Pidgin.Parser.Char(',').Between(Pidgin.Parser.SkipWhitespaces);

            /// <summary>
            /// Rec delays the reference to the TypePath field, which is declared further down, and
            /// allows nesting such as a parameter that has its own parameter list. Try lets a
            /// separator attempt that has consumed whitespace but finds no comma back off, so the
            /// list ends cleanly before '&gt;'.
            /// </summary>
            internal static readonly Parser<char, IEnumerable<TypePath>> GenericParameters =
                Pidgin.Parser.Rec(() => TypePath).SeparatedAtLeastOnce(Pidgin.Parser.Try(GenericSeparator));

            internal static readonly Parser<char, IEnumerable<TypePath>> GenericParameterList =
                GenericParameters.Between(Pidgin.Parser.SkipWhitespaces).Between(Pidgin.Parser.Char('<'), Pidgin.Parser.Char('>'));

            /// <summary>
            /// A '&lt;' that does not begin a valid list makes the Try fail without consuming
            /// input, so the result has no parameters. OnlyTypePath then rejects the leftover text.
            /// </summary>
            internal static readonly Parser<char, TypePath> TypePath =
                from path in Path
                from parameters in Pidgin.Parser.Try(GenericParameterList).Optional()
                select new TypePath(path, parameters.GetValueOrDefault());

            internal static readonly Parser<char, TypePath> OnlyTypePath = TypePath
                .Between(Pidgin.Parser.SkipWhitespaces)
                .Before(Pidgin.Parser<char>.End);
        }

        public static TypePath Parse(string s)
        {
            // Empty input returns the shared Empty instance without running the grammar.
            if (s == "") return TypePath.Empty;
            
            try
            {
                return Parser.ParseOrThrow(s);
            }
            catch (Pidgin.ParseException e)
            {
                throw new ParseException(e.Message);
            }
        }

        /// <summary>
        /// Reports success without throwing, using the same whole-input grammar as Parse.
        /// </summary>
        public static bool IsValid(string s)
        {
            var result = Parser.OnlyTypePath.Parse(s);
            return result.Success;
        }

        public override int GetHashCode()
        {
            return this.Str.GetHashCode();
        }

        public override bool Equals(object rhs)
        {
            return rhs is TypePath other && this.Equals(other);
        }

        public bool Equals(TypePath rhs)
        {
            return !(rhs is null) && this.Str == rhs.Str;
        }

        /// <summary>
        /// The implicit conversion runs a full Parse, so assigning malformed text to a TypePath
        /// throws ParseException.
        /// </summary>
        public static implicit operator TypePath(string s) => Parse(s);
    }
}
