/*
 * Counts holders of one asset instance; at zero it has its manager clear the id, then detaches.
 */
using UnityEngine;

public class AssetRef {
	public int instanceId;
	public AssetRefManager Mgr;

	public int refCount { get; private set; }

	public void Ref() {
		if (Mgr == null) {
			return;
		}
		refCount++;
	}

	public void UnRef() {
		refCount--;
		// Clamped so surplus UnRef calls leave zero, not a negative count.
		if (refCount < 0) {
			refCount = 0;
		}

		if (refCount <= 0 && Mgr != null) {
			Mgr.ClearRef(instanceId);
            Mgr = null;
		}
	}

	public bool HasRef() {
		if (Mgr == null) {
			return false;
		}
		return refCount > 0;
	}

	public bool IsValidRef(){
		return Mgr != null;
	}

	public void SetInvalid() {
		Mgr = null;
	}
}
