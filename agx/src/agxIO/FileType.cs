/*
 * File formats, numbered from zero in declaration order.
 */
namespace agxIO {

public enum FileType {
  FILETYPE_AGX = 0,
  FILETYPE_AAGX,
  FILETYPE_POV,
}
}
