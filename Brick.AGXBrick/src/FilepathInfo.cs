/*
 * Splits a path once into filename, extension and directory using System.IO.Path, keeps the
 * original string, and never changes after construction.
 */
using System.IO;

namespace Brick.AGXBrick
{
  public readonly struct FilepathInfo
  {
    public FilepathInfo(string filepath)
    {
      Path = filepath;
      Filename = System.IO.Path.GetFileName(filepath);
      Extension = System.IO.Path.GetExtension(filepath);
      Directory = System.IO.Path.GetDirectoryName(filepath);
    }

    public readonly string Path;
    public readonly string Filename;
    public readonly string Extension;
    public readonly string Directory;
  }
}
