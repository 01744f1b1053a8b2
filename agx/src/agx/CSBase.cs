/*
 * Records at construction whether an instance counts as reference counted, and supplies reference
 * and unreference hooks that throw unless a subclass overrides them.
 */
using System;

namespace agx
{

  public class CSBase
  {
    private bool m_isReferenced;
    /// <summary>
    /// The flag defaults to false, so constructing without an argument marks the instance as not
    /// reference counted.
    /// </summary>
    public CSBase(bool isReferenced = false)
    {
      m_isReferenced = isReferenced;
    }

    public bool isReferencedClass()
    {
      return m_isReferenced;
    }

    virtual protected void reference()
    {
      throw new InvalidOperationException("Attempt at reference count incrementation ( reference() ) of a non-reference counted class.");
    }
    virtual protected void unreference()
    {
      throw new InvalidOperationException("Attempt at reference count decrementation ( unreference() ) of a non-reference counted class.");
    }
  }
}
