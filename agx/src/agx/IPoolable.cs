/*
 * Contract for pooled objects: return, rebind to a native pointer, clear.
 */
namespace agx {

	public interface IPoolable {
    void ReturnToPool();

    void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner);

 	bool ClearObjectForPool();
	}
}
