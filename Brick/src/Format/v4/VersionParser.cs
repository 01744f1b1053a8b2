/*
 * Reads a version given as a bare integer or as a string with an optional "v" prefix; any other
 * data raises BrickException.
 */
namespace Brick.Format.v4;

using System;

internal class VersionParser : Parser<object, System.Version>
{
  public static VersionParser instance = new VersionParser();

  internal override System.Version Parse(AstNode<object> node)
  {
    switch (node.Data)
    {
      // A bare integer is the major version with minor 0, so 4 becomes 4.0.
      case int shorthand:
        return new System.Version(shorthand, 0);
      case string s:
        // The leading "v" is stripped so "v4.1" parses as 4.1.
        if (s.StartsWith("v"))
        {
          s = s.Substring(1);
        }

        return new System.Version(s);
      default:
        throw new BrickException($"Unknown format declaration {node.Data} (type: {node.Data.GetType().FullName})");
    }
  }
}
