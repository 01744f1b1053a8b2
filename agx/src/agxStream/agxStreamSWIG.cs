/*
 * Declares an empty public class in the agxStream namespace that has no members.
 */
namespace agxStream {
    using agx;

    public class agxStreamSWIG {
    }
}
