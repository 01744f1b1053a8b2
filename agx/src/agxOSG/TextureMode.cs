/*
 * Texture roles, numbered 0 to 6 in declaration order.
 */
namespace agxOSG {

public enum TextureMode {
  DIFFUSE_TEXTURE = 0,
  SHADOW_TEXTURE,
  SHADOW_JITTER_TEXTURE,
  NORMALMAP_TEXTURE,
  HEIGHTMAP_TEXTURE,
  SPECULARMAP_TEXTURE,
  SPHEREMAP_TEXTURE,
}
}
