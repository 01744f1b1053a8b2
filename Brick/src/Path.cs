using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pidgin;

namespace Brick
{
  /// <summary>
  /// Immutable dotted path. Str and NumComponents are kept side by side, so every constructor must
  /// give a count that matches Str. Equality and hashing use Str only.
  /// </summary>
  public class Path : IEnumerable<string>, IEquatable<Path>, IEquatable<string>, IFormattable
  {
    /// <summary>
    /// Number of components in the path
    /// </summary>
    public readonly int NumComponents;
    public readonly string Str;
    public static readonly Path Empty = new Path("", 0);

    public bool IsEmpty => NumComponents == 0;

    /// <summary>
    /// The empty check is needed because "".Split('.') gives one empty element, not none.
    /// </summary>
    public string[] Components => Str.IsEmpty() ? Array.Empty<string>() : Str.Split('.');

    /// <summary>
    /// Get the last component of the path, e.g, Get Name of a.b.c returns c
    /// </summary>
    public Name Name
    {
      get
      {
        // With at most one component there is no dot, so the whole string is the name.
        if (NumComponents <= 1)
          return Name.Unsafe(Str);

        var i = Str.LastIndexOf(".");
        return Name.Unsafe(Str.Substring(i + 1));
      }
    }

    /// <summary>
    /// Get the top-most namespace component of the path, e.g, Get the namespace of a.b.c returns a
    /// </summary>
    public Name Root
    {
      get
      {
        if (NumComponents <= 1)
          return Name.Unsafe(Str);

        var i = Str.IndexOf(".", StringComparison.Ordinal);
        return Name.Unsafe(Str.Substring(0, i));
      }
    }

    /// <summary>
    /// Get the path without its root, e.g., tail of a.b.c returns b.c
    /// </summary>
    public Path Tail
    {
      get
      {
        if (NumComponents <= 1)
          return Empty;

        var i = Str.IndexOf(".", StringComparison.Ordinal);
        // The count is taken by subtraction, so the tail is not parsed again. For example, "a.b.c"
        // gives "b.c" with 2 components.
        return new Path(Str.Substring(i + 1), NumComponents - 1);
      }
    }

    public bool EndsWith(Path tail)
    {
      // This compares raw strings, not components. "xa.b" ends with "a.b".
      return this.Str.EndsWith(tail.Str);
    }

    public bool StartsWith(Path root)
    {
      return this.Str.StartsWith(root.Str);
    }

    /// <summary>
    /// Split path into components, returning path[0],  path[1:]
    /// </summary>
    public (Name, Path) SplitRoot()
    {
      // For example, "a.b.c" splits into (a, "b.c"). An empty path gives two empty parts.
      if (this.NumComponents == 0)
        return (Name.Empty, Empty);
      if (this.NumComponents == 1)
        return (Name.Unsafe(Str), Empty);

      var i = Str.IndexOf(".", StringComparison.Ordinal);
      return (Name.Unsafe(Str.Substring(0, i)), new Path(Str.Substring(i + 1), NumComponents - 1));
    }

    /// <summary>
    /// For example, "a.b.c" splits into ("a.b", c).
    /// </summary>
    public (Path, Name) SplitNamespace()
    {
      if (this.NumComponents == 0)
        return (Empty, Name.Empty);
      if (this.NumComponents == 1)
        return (Empty, Name.Unsafe(Str));

      var i = Str.LastIndexOf(".");
      return (new Path(Str.Substring(0, i), NumComponents - 1), Name.Unsafe(Str.Substring(i + 1)));
    }

    public Path Namespace
    {
      get
      {
        if (NumComponents <= 1)
          return Empty;

        var i = Str.LastIndexOf(".");
        return new Path(Str.Substring(0, i), NumComponents - 1);
      }
    }

    public Path() : this(Name.Empty)
    {
    }

    /// <summary>
    /// An empty name gives a path with zero components.
    /// </summary>
    public Path(Name n) : this(n, n != "" ? 1 : 0)
    {
    }

    /// <summary>
    /// Parsing checks the string and counts its components. Invalid text throws ParseException, and
    /// null or "" gives 0.
    /// </summary>
    public Path(string s) : this(s, Parse(s).Components.Count())
    {
    }

    private Path(string s, int len)
    {
      this.Str = s;
      this.NumComponents = len;
    }

    /// <summary>
    /// No grammar check is done. The count is the number of '.'-separated pieces.
    /// </summary>
    public static Path Unsafe(string s)
    {
      return new Path(s, s.Split('.').Count());
    }

    public Path(IEnumerable<Name> components)
    {
      this.Str = String.Join(".", components);
      // The sequence is enumerated twice, so it must give the same items each time.
      this.NumComponents = components.Count();
    }

    private Path(IEnumerable<string> components)
    {
      this.Str = String.Join(".", components);
      this.NumComponents = components.Count();
    }

    /// <summary>
    /// Returns a subpath contained between [begin:end)
    /// </summary>
    /// <param name="begin"></param>
    public Path Subpath(int begin)
    {
      return Subpath(begin, this.NumComponents);
    }

    /// <summary>
    /// Returns a subpath contained between [begin:end)
    /// </summary>
    public Path Subpath(int begin, int end)
    {
      if (begin < 0 || begin > this.NumComponents)
        throw new ArgumentOutOfRangeException("begin");
      if (end < 0 || end > this.NumComponents || end < begin)
        throw new ArgumentOutOfRangeException("end");

      // Skip past begin dots. For "a.b.c.d" with begin 1, tidx becomes 2.
      int tidx = 0;
      for (int i = 0; i < begin; ++i)
        tidx = this.Str.IndexOf(".", tidx) + 1;

      // The last component has no trailing dot, so the rest of the string is taken.
      if (end == this.NumComponents)
        return new Path(this.Str.Substring(tidx), end - begin);

      var h = tidx;
      // For Subpath(1,3) on "a.b.c.d", h moves to 3 and then to 5. Substring(2,3) gives "b.c".
      for (int i = begin; i < end; ++i)
        h = this.Str.IndexOf(".", h + 1);

      var idx = h - tidx;
      return new Path(this.Str.Substring(tidx, idx), end - begin);
    }

    public static explicit operator string(Path p) => p.Str;

    public static implicit operator Path(Name n) => new Path(n);

    /// <summary>
    /// These operators accept null. Two nulls are equal, and a null and a non-null are not.
    /// </summary>
    public static bool operator ==(Path lhs, Path rhs) => lhs?.Str == rhs?.Str;
    public static bool operator ==(Path lhs, string rhs) => lhs?.Str == rhs;
    public static bool operator ==(string lhs, Path rhs) => rhs?.Str == lhs;

    public static bool operator !=(Path lhs, Path rhs) => lhs?.Str != rhs?.Str;
    public static bool operator !=(Path lhs, string rhs) => lhs?.Str != rhs;
    public static bool operator !=(string lhs, Path rhs) => rhs?.Str != lhs;

    public override int GetHashCode() => this.Str.GetHashCode();
    public override bool Equals(object rhs) => this.Equals(rhs as Path);
    public bool Equals(Path rhs) => !(rhs is null) && this.Str == rhs.Str;
    public bool Equals(string rhs) => this.Str == rhs;
    public override string ToString() => Str;
    /// <summary>
    /// The format is ignored, and the output is always Str.
    /// </summary>
    public string ToString(string format) => Str;
    public string ToString(string format, IFormatProvider provider) => Str;

    /// <summary>
    /// For example, "a.b.c" becomes "a/b/c".
    /// </summary>
    public string UrlString => String.Join("/", this.Components);

    public static Path Parse(string s)
    {
      // Null and "" are handled before the parser, which needs at least one name.
      if (s == "" || s == null)
        return Empty;
      try
      {
        return Parser.ParseOrThrow(s);
      }
      catch (Pidgin.ParseException exception)
      {
        // Only the message is kept when it is rethrown as ParseException.
        throw new ParseException(exception.Message);
      }
    }

    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

    public IEnumerator<string> GetEnumerator()
    {
      foreach (var c in this.Components)
        yield return c;
    }

    /// <summary>
    /// Get a path from a filepath, the file extension is stripped off
    /// 
    /// e.g., a/b/c/file.txt -> a.b.c.file
    /// 
    /// </summary>
    public static Path FromFilepath(string s)
    {
      //// path/to/namespace.brick or filename.brick -> path.to.namespace or filename

      var dirname = System.IO.Path.GetDirectoryName(s);
      var filename = System.IO.Path.GetFileNameWithoutExtension(s);

      // Backslashes are made into '/' before Combine, so both separator styles end up as dots.
      dirname = dirname.Replace('\\', '/');
      var rel = System.IO.Path.Combine(dirname, filename);
      // For example, "a/b/c/file.txt" becomes "a.b.c.file". Each directory name must parse as a
      // Name, or ParseException is thrown.
      rel = rel.Replace('\\', '/').Replace('/', '.');
      return Parse(rel);
    }

    /// <summary>
    /// Check to see if paths is a valid path string
    /// 
    ///   a
    ///   a.b.c
    /// </summary>
    public static bool IsValid(string s) => Path.Parser.OnlyPath.Parse(s).Success;

    /// <summary>
    /// This implicit conversion parses, so a bad string throws here.
    /// </summary>
    public static implicit operator Path(string s) => Parse(s);

    /// <summary>
    /// Concatenates two paths with a dot separator
    /// </summary>
    public static Path operator +(Path lhs, string rhs) => lhs + Parse(rhs);

    /// <summary>
    /// Concatenates two paths with a dot separator
    /// </summary>
    public static Path operator +(string lhs, Path rhs) => Parse(lhs) + rhs;

    /// <summary>
    /// Concatenates two paths with a dot separator
    /// </summary>
    public static Path operator +(Path lhs, Name rhs) => lhs + new Path(rhs);

    /// <summary>
    /// Concatenates two paths with a dot separator
    /// </summary>
    public static Path operator +(Name lhs, Path rhs) => new Path(lhs) + rhs;

    /// <summary>
    /// Concatenates two paths with a dot separator
    /// </summary>
    public static Path operator +(Path lhs, Path rhs)
    {
      // An empty side returns the other path unchanged, so no stray dot is added.
      if (lhs.Str == "")
        return rhs;
      if (rhs.Str == "")
        return lhs;
      // The counts are added without parsing again. For example, "a.b" + "c" gives "a.b.c" with 3.
      return new Path($"{lhs}.{rhs}", lhs.NumComponents + rhs.NumComponents);
    }

    internal static class Parser
    {
      internal static Path ParseOrThrow(string input) => OnlyPath.ParseOrThrow(input);

      internal static readonly Parser<char, Name> Name = Brick.Name.Parser.Name;

      /// <summary>
      /// One or more names separated by ".".
      /// </summary>
      internal static readonly Parser<char, Path> Path =
        from c in
        from all in Name.SeparatedAtLeastOnce(Pidgin.Parser.String("."))
        select all
        select new Path(c);

      /// <summary>
      /// Whitespace around the path is skipped, and any text left after it fails the parse.
      /// </summary>
      internal static readonly Parser<char, Path> OnlyPath =
        Path.Between(Pidgin.Parser.SkipWhitespaces).Before(Pidgin.Parser<char>.End);
    }
  }
}
