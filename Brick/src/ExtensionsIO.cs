/*
 * Gives path relative to the directory relativeTo, using Uri arithmetic.
 */
using System;
using System.IO;

namespace Brick
{
    public static class ExtensionsIO
    {
        public static string GetRelativePath(string relativeTo, string path)
        {
            var separator = System.IO.Path.DirectorySeparatorChar.ToString();
            var altSeparator = System.IO.Path.AltDirectorySeparatorChar.ToString();
            bool endsWithSlash = relativeTo.EndsWith(separator) || relativeTo.EndsWith(altSeparator);
            // Uri treats a last segment without a separator as a file, so base C:\a\b would turn
            // C:\a\b\c.txt into b\c.txt instead of c.txt.
            if (!endsWithSlash) relativeTo += separator;
            var baseUri = new Uri(relativeTo);
            // Undoes the %20-style escaping that Uri adds and restores the native separator.
            return Uri.UnescapeDataString(baseUri.MakeRelativeUri(new Uri(path)).ToString()).Replace(System.IO.Path.AltDirectorySeparatorChar, System.IO.Path.DirectorySeparatorChar);
        }
    }
}
