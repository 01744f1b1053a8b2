namespace garriTix
{
  /// <summary>Flags to tell the rendering what should be rendered.</summary>
  public enum Flags
  {
    /// <summary>Render geometries</summary>
    RENDER_GEOMETRIES = 0x00000001,
    /// <summary>Render bounds</summary>
    RENDER_BOUNDING_VOLUMES = 0x00000002,
    /// <summary>Render contact information used in solver</summary>
    RENDER_GEOMETRY_CONTACTS = 0x00000004,
    /// <summary>Render particle contacts used in solver</summary>
    RENDER_PARTICLE_CONTACTS = 0x00000008,
    /// <summary>Render geometry-particle contacts used in solver</summary>
    RENDER_PARTICLE_GEOMETRY_CONTACTS = 0x00000010,
    /// <summary>Render constraints used in solver</summary>
    RENDER_CONSTRAINTS = 0x00000020,
    /// <summary>Render bodies</summary>
    RENDER_BODIES = 0x00000040,
    /// <summary>Render particle systems</summary>
    RENDER_PARTICLE_SYSTEMS = 0x00000080,
    /// <summary>Render particle emitters</summary>
    RENDER_PARTICLE_EMITTERS = 0x00000100,
    /// <summary>Render text</summary>
    RENDER_TEXT = 0x00000200,
    /// <summary>Render boundaries of organizing data structure inside geometries</summary>
    RENDER_AABB_TREES = 0x00000400,
    /// <summary>Render sensors</summary>
    RENDER_SENSORS = 0x00000800,
    /// <summary>Render mesh geometry</summary>
    RENDER_MESH = 0x00001000,
    /// <summary>Render contact information with a GUI</summary>
    RENDER_NICE_CONTACTS = 0x00002000,
    /// <summary>Render statistics used in solver with a GUI</summary>
    RENDER_STATISTICS = 0x00004000,
    /// <summary>Render Renderables</summary>
    RENDER_RENDERABLES = 0x00008000,
    /// <summary>Render spatial partition used for bulk rendering</summary>
    RENDER_BODY_PARTITION = 0x00010000,
    /// <summary>Render the contacts during simulation using the bulk renderer</summary>
    RENDER_BATCH_CONTACTS = 0x00020000,
    /// <summary>Render the bodies during simulation using the bulk renderer</summary>
    RENDER_BATCH_BODIES = 0x00040000,
    /// <summary>Render geometry wires using the bulk renderer</summary>
    RENDER_BATCH_WIRES = 0x00080000,
    /// <summary>Render observer frames to the GUI</summary>
    RENDER_OBSERVER_FRAMES = 0x00100000,
    /// <summary>Old flags for contact rendering, use RENDER_GEOMETRY_CONTACTS and RENDER_NICE_CONTACTS.</summary>
    RENDER_CONTACTS = RENDER_GEOMETRY_CONTACTS | RENDER_PARTICLE_CONTACTS | RENDER_PARTICLE_GEOMETRY_CONTACTS,
    /// <summary>Sensible default</summary>
    RENDER_DEFAULT = RENDER_GEOMETRIES | RENDER_GEOMETRY_CONTACTS | RENDER_PARTICLE_CONTACTS | RENDER_PARTICLE_GEOMETRY_CONTACTS | RENDER_CONSTRAINTS | RENDER_BODIES | RENDER_PARTICLE_SYSTEMS | RENDER_PARTICLE_EMITTERS | RENDER_SENSORS | RENDER_MESH | RENDER_RENDERABLES | RENDER_OBSERVER_FRAMES,
  }
}
