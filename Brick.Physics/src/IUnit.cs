/*
 * Declares a unit contract with a name and a symbol.
 */
namespace Brick.Physics
{
    public interface IUnit : Brick.IObject
    {
         

            string Name { get; set; }

            string Symbol { get; set; }
    }
}
