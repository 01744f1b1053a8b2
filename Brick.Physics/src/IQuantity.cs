/*
 * Declares a quantity contract with a name, a symbol, an SI unit, a list of units and a dimension
 * string.
 */
namespace Brick.Physics
{
    public interface IQuantity : Brick.IObject
    {
         

            string Name { get; set; }

            string Symbol { get; set; }

            Unit SI_unit { get; set; }

            Brick.ObjList< Unit > Units { get; set; }

            string Dimension { get; set; }
    }
}
