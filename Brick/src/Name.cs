/*
 * Name is a validated identifier string: a letter followed by letters, digits or underscores.
 * Parse and the implicit conversion from string check that grammar over the whole input with
 * Pidgin and rethrow failures as ParseException. Slugify instead forces any text after a leading
 * letter into that shape. Unsafe and + build names without any check.
 */
using System;
using System.Linq;
using Pidgin;
using static Pidgin.Parser;
using static Pidgin.Parser<char>;

namespace Brick
{
    public readonly struct Name
    {
        public static readonly Name Empty = new Name("");
        public readonly string         Str;
        /// <summary>
        /// Also true for default(Name), whose Str is null.
        /// </summary>
        public          bool           IsEmpty => string.IsNullOrEmpty(Str);

        private Name(string s)
        {
            Str = s;
        }

        public static implicit operator string(Name n)
        {
            return n.Str;
        }

        public override string ToString() => Str;

        public static Name Unsafe(string s)
        {
            return new(s);
        }

        public static bool IsValid(string s)
        {
            return Parser.OnlyName.Parse(s).Success;
        }

        public static Name Parse(string s) {
            // Empty input returns Empty directly, because the grammar needs at least one letter.
            if (s == "") return Empty;
            try {
                return Parser.ParseOrThrow(s);
            } catch (Pidgin.ParseException e) {
                throw new ParseException(e.Message);
            }
        }

        public static implicit operator Name(string s) => Parse(s);

        public static Name operator +(Name lhs, Name rhs)
        {
            return new Name(lhs.Str + rhs.Str);
        }

        /// <summary>
        /// Example: my-model 2 becomes my_model_2; text starting with a digit still fails.
        /// </summary>
        public static Name Slugify(string s) {
            if (s == "") return Empty;
            try {
                return Parser.SlugOrThrow(s);
            } catch (Pidgin.ParseException e) {
                throw new ParseException(e.Message);
            }
        }

        static internal class Parser {

            internal static Name ParseOrThrow(string input) => OnlyName.ParseOrThrow(input);
            internal static Name SlugOrThrow(string input) => OnlySlug.ParseOrThrow(input);

            internal static readonly Parser<char, char>
                FirstChar = Letter,
                CharAfterFirst = LetterOrDigit.Or(Char('_'));

            /// <summary>
            /// OnlyName skips surrounding whitespace, so " foo " parses to foo; in OnlySlug, Any
            /// consumes trailing spaces first, so they become underscores.
            /// </summary>
            internal static readonly Parser<char, Name>
            Name = FirstChar.Then(CharAfterFirst.ManyString(), (first, rest) => first + rest)
                   .Select(n => new Name(n))
                   .Labelled("name"),
            
            Slug = FirstChar.Then(CharAfterFirst.Or(Any.Select(_ => '_')).ManyString(), (first, rest) => new Name(first + rest))
                   .Labelled("name"),
            
            OnlyName = Name.Between(SkipWhitespaces).Before(End),
            OnlySlug = Slug.Between(SkipWhitespaces).Before(End);
        }
    }
}
