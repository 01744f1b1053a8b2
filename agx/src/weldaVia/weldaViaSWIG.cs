/*
 * Declares an empty class, giving weldaVia a type with no members.
 */
namespace weldaVia {
public class weldaViaSWIG {
}

}
