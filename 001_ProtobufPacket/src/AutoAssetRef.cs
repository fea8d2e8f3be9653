/*
 * Ties asset refs to a GameObject's lifetime: refs added here are all released when the component
 * is destroyed.
 */
using UnityEngine;

public class AutoAssetRef : MonoBehaviour {

	AssetRefList assetRefList = new AssetRefList();

	void Awake() {
	}

	void OnDestroy() {
		assetRefList.ClearRef();
	}

	public void AddRef(AssetRef assetRef) {
		if (assetRef == null) {
			return;
		}
		assetRefList.AddRef(assetRef);
	}

	public void RemoveRef(AssetRef assetRef) {
		assetRefList.RemoveRef(assetRef);
	}
}
