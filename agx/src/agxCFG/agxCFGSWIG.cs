/*
 * An empty public class in the agxCFG namespace whose only member is a public parameterless
 * constructor.
 */
namespace agxCFG {
    public class agxCFGSWIG { 
  public agxCFGSWIG()
{
    }

}} // namespaces
