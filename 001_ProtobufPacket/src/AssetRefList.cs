/*
 * Holds distinct asset refs and owns one count on each: added refs are counted once, and removal
 * gives that count back.
 */
using UnityEngine;
using System.Collections.Generic;

public class AssetRefList {
	List<AssetRef> refList = new List<AssetRef>();

	public void AddRef(AssetRef assetRef) {
		if (assetRef == null) {
			return;
		}
		if (!refList.Contains(assetRef)) {
			assetRef.Ref();
			refList.Add(assetRef);
		}
	}

	public void AddRef(List<AssetRef> others) {
		foreach (AssetRef assetRef in others) {
			AddRef(assetRef);
		}
	}

	public void RemoveRef(AssetRef assetRef) {
		if (refList.Remove(assetRef)) {
			assetRef.UnRef();
		}
	}

	public void ClearRef() {
		foreach (AssetRef assetRef in refList) {
			assetRef.UnRef();
		}
		// Cleared after releasing so the list can be reused.
		refList.Clear();
	}
}
