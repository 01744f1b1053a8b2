/*
 * Exposes the default terrain material library folder, obtained from the native P/Invoke layer.
 */
namespace agxTerrain {
public class agxTerrainSWIG {
  /// <summary>
  /// Read once during type initialization, so the value stays fixed afterwards.
  /// </summary>
  public static readonly string DEFAULT_TERRAIN_MATERIAL_LIBRARY_FOLDER = agxTerrainSWIGPINVOKE.DEFAULT_TERRAIN_MATERIAL_LIBRARY_FOLDER_get();

}

}
