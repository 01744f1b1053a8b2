/*
 * Holds the export switches, all off by default. Default keeps every flag false and Verbose turns
 * all five on; both are shared static instances with public fields, so changing one changes it for
 * every user.
 */
namespace Brick
{
  public class ExportConfiguration
  {
    public bool ExpandExpressions = false;
    public bool ExpandPaths = false;

    public bool AddKind = false;
    public bool AddOrigin = false;
    public bool AddType = false;

    public static ExportConfiguration Default = new ExportConfiguration()
    {
    };

    public static ExportConfiguration Verbose = new ExportConfiguration()
    {
      ExpandExpressions = true,
      ExpandPaths = true,
      AddKind = true,
      AddOrigin = true,
      AddType = true,
    };
  }
}
