/*
 * An immutable indentation depth whose text is computed once; + and - return new instances at a
 * shifted level with the same width.
 */
using System;
using System.Linq;

namespace Brick
{
    public class Indentation
    {
        public readonly int NumSpaces;
        public readonly int Level;
        public readonly string Str;

        public Indentation(int level = 0) : this(2, level) { }

        public Indentation(int numSpaces, int level)
        {
            this.NumSpaces = numSpaces;
            this.Level = level;
            // Level 3 with 2 spaces gives 6 spaces; a negative level makes Enumerable.Repeat
            // throw, so subtracting below zero fails.
            Str = string.Concat(Enumerable.Repeat(" ", Level * NumSpaces));
        }

        public static Indentation operator +(Indentation lhs, int rhs)
        {
            return new Indentation(lhs.NumSpaces, lhs.Level + rhs);
        }

        public static Indentation operator -(Indentation lhs, int rhs)
        {
            return new Indentation(lhs.NumSpaces, lhs.Level - rhs);
        }

        public override String ToString()
        {
            return Str;
        }
    }
}
