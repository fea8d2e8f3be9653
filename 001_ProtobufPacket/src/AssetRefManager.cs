using System.Collections.Generic;

/// <summary>
/// One AssetRef per loaded object, keyed by its instance id. A ref leaves the manager when its
/// count drops to zero (AssetRef.UnRef calls ClearRef).
/// </summary>
public class AssetRefManager {
	private Dictionary<int, AssetRef> refs = new Dictionary<int, AssetRef>();

	public AssetRef GetOrCreateRef(UnityEngine.Object obj) {
		int instanceId = obj.GetInstanceID();
		AssetRef assetRef;
		if (!refs.TryGetValue(instanceId, out assetRef)) {
			assetRef = new AssetRef();
			assetRef.instanceId = instanceId;
			assetRef.Mgr = this;
			refs.Add(instanceId, assetRef);
		}
		return assetRef;
	}

	public bool HasRef(int instanceId) {
		AssetRef assetRef;
		return refs.TryGetValue(instanceId, out assetRef) && assetRef.HasRef();
	}

	public void ClearRef(int instanceId) {
		refs.Remove(instanceId);
	}
}
