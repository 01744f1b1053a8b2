/*
 * Outcomes of a shape distance query: success, overlap, unsupported types, failure.
 */
namespace agxCollide {

public enum ShapeDistanceResult {
  SUCCESS = 0,
  OVERLAPPING_SHAPES = 1,
  UNSUPPORTED_SHAPE_TYPES = 2,
  FAILURE = 3,
}
}
