/*
 * Loads a UITexture's image from a URL through AssetLoader tasks and restores the component's
 * original texture on unload. Reload queues a task, and Loaded applies only the newest task's
 * result, releasing the previous texture and referencing the cached asset. Unload runs on destroy,
 * and on disable when unloadOnDisable is set. When unloadOnClipped is set, Unload also runs while
 * the texture is invisible, and LateUpdate reloads once it becomes visible again.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(UITexture))]
public class UIWWWTexture : MonoBehaviour
{
	public delegate void OnTextureLoaded(bool bSucc, string textureName); 
	public OnTextureLoaded OnLoaded;
	public bool unloadOnDisable = true;
	public bool unloadOnClipped = true;
	public bool shouldLoadFromCache = true;
	public bool isCacheToLocal = true;
	public bool isCacheToMemory = true;
	public bool isReloadOnEnable = true;
	public bool isCheckDownLoadText;

	public string url;
	public string cacheName;

	private AssetRef assetRef;
	private Texture defaultTex;
	private UITexture texture;
	private WWWLoader.WWWLoadTask loadingTask;
	private bool isUnlodByClippedLastFrame = false;

	void Awake()
	{
		texture = GetComponent<UITexture>();
		defaultTex = texture.mainTexture;
	}

	void OnEnable()
	{
		if(isReloadOnEnable && !string.IsNullOrEmpty(url) && assetRef == null)
		{
			Reload();
		}
	}

	void OnDisable()
	{
		if(unloadOnDisable)
		{
			Unload();
		}
	}

	void OnDestroy()
	{
		Unload();
	}

	void LateUpdate()
	{
		if(!unloadOnClipped)
		{
			return;
		}
		
		// Nothing to do while the default texture is shown, unless an earlier clipping unload is
		// still waiting to reload.
		if(texture.mainTexture == defaultTex && !isUnlodByClippedLastFrame)
		{
			return;
		}

		if(!texture.isVisible)
		{
			if(assetRef != null)
			{
				Unload();
				isUnlodByClippedLastFrame = true;
			}
		}
		else if(isUnlodByClippedLastFrame)
		{
			Reload();
			isUnlodByClippedLastFrame = false;
		}
	}
	
	public void Reload(string texUrl)
	{
		url = texUrl;
		loadingTask = new WWWLoader.WWWLoadTask(url, Loaded, cacheName)
        { 
            shouldLoadFromCache = shouldLoadFromCache,
            isNeedToCacheToLocal = isCacheToLocal,
            isCacheToMemory = isCacheToMemory,
            isCheckDownLoadText = isCheckDownLoadText
		};
		AssetLoader.Instance.AddWWWTask(loadingTask);
	}

	void Loaded(WWWLoader.WWWLoadTask task)
	{
		// Results of superseded tasks are dropped, since each Reload replaces loadingTask and
		// Unload clears it.
		if(loadingTask != task)
		{
			return;
		}
		if(this.gameObject == null)
		{
			loadingTask = null;
			return;
		}
		Unload();

		loadingTask = null;
		// A failed load falls back to the default texture and reports false with an empty name.
		texture.mainTexture = task.texture == null? defaultTex : task.texture;
		if(task.texture != null && isCacheToMemory)
		{
			assetRef = AssetManager.GetAssetRef(task.texture);
			if(assetRef != null)
			{
				assetRef.Ref();
			}
		}
		if(OnLoaded != null)
		{
			string texName = String.Empty;
			bool bSucc = true;
			if(task.texture == null)
				bSucc = false;
			else
				texName = task.texture.name;

			OnLoaded(bSucc, texName);
		}
	}

	[ContextMenu("Reload")]
	public void Reload()
	{
		if(!string.IsNullOrEmpty(url))
		{
			Reload(url);
		}
	}
	
	public void Unload()
	{
		if(texture != null)
		{
			Texture oldTexture = texture.mainTexture;
			texture.mainTexture = defaultTex;
			if(assetRef != null)
			{
				assetRef.UnRef();
			}
			// Textures kept out of the memory cache are destroyed here. Cached ones are only
			// unreferenced.
			if(!isCacheToMemory && oldTexture != null && oldTexture != defaultTex)
			{
				Destroy(oldTexture);
			}
		}
		assetRef = null;
		loadingTask = null;
	}
	
	public void Clear()
	{
		Unload();
		url = null;
	}
}
