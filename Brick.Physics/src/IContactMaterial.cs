/*
 * Declares a contract pairing two materials with contact parameters: normal and tangential
 * restitution, Young's modulus, surface viscosity, damping, adhesive force and overlap, a friction
 * reference node with primary and secondary friction coefficients, an external reference and a
 * long interaction fidelity.
 */
namespace Brick.Physics
{
    public interface IContactMaterial : Brick.IObject
    {
         

            string Name { get; set; }

            Material Material1 { get; set; }

            Material Material2 { get; set; }

            double Restitution { get; set; }

            double TangentialRestitution { get; set; }

            double YoungsModulus { get; set; }

            double SurfaceViscosity { get; set; }

            double Damping { get; set; }

            double AdhesiveForce { get; set; }

            double AdhesiveOverlap { get; set; }

            Scene.Node FrictionReferenceNode { get; set; }

            double PrimaryFrictionCoefficient { get; set; }

            double SecondaryFrictionCoefficient { get; set; }

            string ExternalReference { get; set; }

            long InteractionFidelity { get; set; }
    }
}
