/*
 * Declares _Service and Service with empty registerModel hooks, so the Init call to
 * Service.registerModel registers nothing.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _Service
  {
    
    
    
    internal static void registerModel()
    {
      
    }
    
  }
  public class Service
  {
    
    
    
    internal static void registerModel()
    {
      
    }
  }
}
