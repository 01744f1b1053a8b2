/*
 * Generic form of Ref whose parameter must be a Node; it adds no members.
 */
namespace Brick
{
  public class Ref<T> : Ref where T : Node
  {
  }
}
