/*
 * Lists script context kinds; only SCRIPTCONTEXT_INVALID is numbered (zero), and the rest follow
 * as 1 to 4.
 */
namespace briviLor
{
  public enum ScriptContextType
  {
    SCRIPTCONTEXT_INVALID = 0,
    SCRIPTCONTEXT_PYTHON,
    SCRIPTCONTEXT_AGXVIEWER,
    SCRIPTCONTEXT_FMI,
    SCRIPTCONTEXT_QTVIEWER,
  }
}
