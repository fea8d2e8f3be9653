/*
 * Static helpers that put a player or cloud picture onto a UITexture, falling back to a UISprite
 * for built-in icons. Each loader gets or adds a UIWWWTexture on the texture's object, then sets
 * its OnLoaded callback, a cache name from GetCacheName and a URL. The URL is either given by the
 * caller or built by GetIconPath from a bucket host, the picture name and a size query, and the
 * texture object is then activated. Icon ids below GlobeVar.SystemIcon, or equal to
 * GlobeVar.MsdkDefaultIcon, are drawn as sprite names instead of being downloaded. The class also
 * saves a texture as a JPG under persistent data and turns a cache name back into an icon id.
 */
using System.IO;
using UnityEngine;

public class LoadTextureController : MonoBehaviour
{
    #region property
    /// <summary>
    /// Host names of the four buckets, chosen by BucketType in GetIconPath; an unknown bucket falls
    /// back to the head bucket.
    /// </summary>
    private const string ApiFixActionStr = "personhead-bucket.example";
    private const string ApiFixChatStr = "chatpic-bucket.example";
    private const string ApiFixSpaceStr = "space-bucket.example";
    private const string ApiFixShareStr = "share-bucket.example";
    /// <summary>
    /// Extension added to every remote picture name; it is also the cache-name suffix for INVALID
    /// or unknown styles.
    /// </summary>
    private const string m_defaultPicTail = ".jpg";
    /// <summary>
    /// One-letter cache suffixes per style, so the same picture fetched at two sizes is cached
    /// under two names, e.g. 12345l and 12345m.
    /// </summary>
    private const string m_littlePicTail = "l";
    private const string m_MediumPicTail = "m";
    private const string m_BigPicTail = "b";
    private const string m_OriginalPicTail = "o";
    /// <summary>
    /// Size requested from the server. GetIconPath uses the MEDIUM query for INVALID, while
    /// GetCacheName gives INVALID the .jpg suffix.
    /// </summary>
    public enum LoadImageStyle
    {
        INVALID = 0,
        LITTLE,
        MEDIUM,
        LARGE,
        ORIGINAL,
    }

    public enum BucketType
    {
        Head = 0,
        Chat,
        Space,
        Share,
    }
    #endregion

    #region function

    /// <summary>
    /// Returns true only when a download was set up on uiTexture. It returns false when the icon is
    /// drawn as a sprite, when no texture was passed, or when adding UIWWWTexture failed. The
    /// texture is hidden and the sprite shown first, so the sprite acts as a placeholder and is not
    /// hidden again on the download path.
    /// </summary>
    public static bool LoadTexture(ulong icon, LoadTextureController.BucketType bucketType, UITexture uiTexture = null, UISprite sprite = null,
        UIWWWTexture.OnTextureLoaded onTextureLoaded = null, LoadTextureController.LoadImageStyle loadImageStyle = LoadTextureController.LoadImageStyle.MEDIUM)
    {
        if (uiTexture != null)
        {
            uiTexture.gameObject.SetActive(false);
        }

        if(sprite != null)
        {
            sprite.gameObject.SetActive(true);
        }

        if (IsSystemIcon(icon))
        {
            if (sprite != null)
            {
                sprite.gameObject.SetActive(true);
                sprite.spriteName = Games.Utils.GetIconStrByID(icon);
            }
            return false;
        }

        // The default icon is drawn from a sprite in the same way as a system icon; the upload
        // check below only runs when a texture was passed.
        if(IsMsdkDefaultIcon(icon))
        {
            if (sprite != null)
            {
                sprite.gameObject.SetActive(true);
                sprite.spriteName = Games.Utils.GetIconStrByID(icon);
            }

            // 如果是自己的头像，还需要发到后台
            if (uiTexture != null && icon == GameManager.PlayerDataPool.Icon)
            {
                uiTexture.gameObject.SetActive(false);
                if (UploadImageManager._instance != null)
                {
                    UploadImageManager._instance.UploadMsdkIcon();
                }
            }
            return false;
        }

        if (uiTexture != null)
        {
            uiTexture.gameObject.SetActive(false);
            UIWWWTexture textureScript;
            textureScript = uiTexture.gameObject.GetComponent<UIWWWTexture>();
            if (null == textureScript)
            {
                textureScript = uiTexture.gameObject.AddComponent<UIWWWTexture>();
                if (null == textureScript)
                {
                    LogModule.ErrorLog("the texture add <UIWWWTexture.cs> fail!");
                    return false;
                }
            }

            // Cache name and URL use the same style, so the cached file matches the requested
            // size; e.g. icon 12345 at MEDIUM is cached as 12345m.
            textureScript.OnLoaded = onTextureLoaded;
            textureScript.cacheName = LoadTextureController.GetCacheName(icon.ToString(), loadImageStyle);
            textureScript.url = LoadTextureController.GetIconPath(icon.ToString(), loadImageStyle, bucketType);

            uiTexture.gameObject.SetActive(true);
            return true;
        }
        else
        {
            if (sprite != null)
            {
                sprite.gameObject.SetActive(true);
            }

            return false;
        }
    }

    /// <summary>
    /// Loads a head picture from a full URL, using the openid plus the style suffix as the cache
    /// key. The sprite is hidden and mainTexture cleared so the previous picture is not shown while
    /// loading; with no uiTexture it only shows the sprite.
    /// </summary>
    public static void LoadQQWXHeadTexture(string openid, string url, UITexture uiTexture, UISprite sprite = null,
        UIWWWTexture.OnTextureLoaded onTextureLoaded = null, LoadTextureController.LoadImageStyle loadImageStyle = LoadTextureController.LoadImageStyle.MEDIUM)
    {
        if (uiTexture != null)
        {
            if (sprite != null)
            {
                sprite.gameObject.SetActive(false);
            }

            uiTexture.gameObject.SetActive(false);
            uiTexture.mainTexture = null;
            UIWWWTexture textureScript = uiTexture.gameObject.GetComponent<UIWWWTexture>();
            if (null == textureScript)
            {
                textureScript = uiTexture.gameObject.AddComponent<UIWWWTexture>();
                if (null == textureScript)
                {
                    LogModule.ErrorLog("the texture add <UIWWWTexture.cs> fail!");
                    return;
                }
            }

            textureScript.OnLoaded = onTextureLoaded;
            textureScript.cacheName = LoadTextureController.GetCacheName(openid, loadImageStyle);
            textureScript.url = url;

            uiTexture.gameObject.SetActive(true);
        }
        else if (sprite != null)
        {
            sprite.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The download path of LoadTexture for a named picture, without the icon checks or a sprite; a
    /// null uiTexture does nothing.
    /// </summary>
    public static void LoadCloudImage(string name, LoadTextureController.BucketType bucketType, UITexture uiTexture, 
        UIWWWTexture.OnTextureLoaded onTextureLoaded = null, LoadTextureController.LoadImageStyle loadImageStyle = LoadTextureController.LoadImageStyle.MEDIUM)
    {
        if (uiTexture == null)
        {
            return;
        }

        UIWWWTexture textureScript = uiTexture.gameObject.GetComponent<UIWWWTexture>();
        if (null == textureScript)
        {
            textureScript = uiTexture.gameObject.AddComponent<UIWWWTexture>();
            if (null == textureScript)
            {
                LogModule.ErrorLog("the texture add <UIWWWTexture.cs> fail!");
                return;
            }
        }
        
        textureScript.OnLoaded = onTextureLoaded;
        textureScript.cacheName = LoadTextureController.GetCacheName(name, loadImageStyle);
        textureScript.url = LoadTextureController.GetIconPath(name, loadImageStyle, bucketType);
        uiTexture.gameObject.SetActive(true);
    }

    /// <summary>
    /// Like LoadCloudImage, except the caller's URL is used as given and name only forms the cache
    /// key.
    /// </summary>
    public static void LoadImageByUrl(string name, string url, LoadTextureController.BucketType bucketType, UITexture uiTexture, 
        UIWWWTexture.OnTextureLoaded onTextureLoaded = null, LoadTextureController.LoadImageStyle loadImageStyle = LoadTextureController.LoadImageStyle.MEDIUM)
    {
        if (uiTexture == null)
        {
            return;
        }

        UIWWWTexture textureScript = uiTexture.gameObject.GetComponent<UIWWWTexture>();
        if (null == textureScript)
        {
            textureScript = uiTexture.gameObject.AddComponent<UIWWWTexture>();
            if (null == textureScript)
            {
                LogModule.ErrorLog("the texture add <UIWWWTexture.cs> fail!");
                return;
            }
        }
        
        textureScript.OnLoaded = onTextureLoaded;
        textureScript.cacheName = LoadTextureController.GetCacheName(name, loadImageStyle);
        textureScript.url = url;
        uiTexture.gameObject.SetActive(true);
    }

    /// <summary>
    /// The cache key is the picture name plus the style suffix; e.g. ("12345", LARGE) gives
    /// "12345b", and INVALID gives "12345.jpg".
    /// </summary>
    public static string GetCacheName(string picName, LoadTextureController.LoadImageStyle ImageStyle)
    {
        string cacheName = string.Empty;
        switch (ImageStyle)
        {
            case LoadImageStyle.LITTLE:
                cacheName += picName + m_littlePicTail;
                break;
            case LoadImageStyle.MEDIUM:
                cacheName += picName + m_MediumPicTail;
                break;
            case LoadImageStyle.LARGE:
                cacheName += picName + m_BigPicTail;
                break;
            case LoadImageStyle.ORIGINAL:
                cacheName += picName + m_OriginalPicTail;
                break;
            default:
                cacheName += picName + m_defaultPicTail;
                break;
        }

        return cacheName;
    }

    public static string GetIconPath(string picName, LoadTextureController.LoadImageStyle ImageStyle, LoadTextureController.BucketType bucketType)
    {
        string path = "http://";
        string serverApi = string.Empty;
        switch (bucketType)
        {
            case BucketType.Head:
                serverApi = ApiFixActionStr;
                break;
            case BucketType.Chat:
                serverApi = ApiFixChatStr;
                break;
            case BucketType.Space:
                serverApi = ApiFixSpaceStr;
                break;
            case BucketType.Share:
                serverApi = ApiFixShareStr;
                break;
            default:
                serverApi = ApiFixActionStr;
                break;
        }

        switch (ImageStyle)
        {
            case LoadImageStyle.LITTLE:
                path += serverApi + "/" + picName + m_defaultPicTail + GetPicSizeAndFormat(LoadImageStyle.LITTLE);
                break;
            case LoadImageStyle.MEDIUM:
                path += serverApi + "/" + picName + m_defaultPicTail + GetPicSizeAndFormat(LoadImageStyle.MEDIUM);
                break;
            case LoadImageStyle.LARGE:
                path += serverApi + "/" + picName + m_defaultPicTail + GetPicSizeAndFormat(LoadImageStyle.LARGE);
                break;
            case LoadImageStyle.ORIGINAL:
                path += serverApi + "/" + picName + m_defaultPicTail + GetPicSizeAndFormat(LoadImageStyle.ORIGINAL);
                break;
            default:
                path += serverApi + "/" + picName + m_defaultPicTail + GetPicSizeAndFormat(LoadImageStyle.MEDIUM);
                break;
        }
        return path;
    }

    /// <summary>
    /// Returns the resize query for a style, with w and h of 220, 440 or 880; ORIGINAL, INVALID and
    /// unknown styles give an empty string.
    /// </summary>
    static string GetPicSizeAndFormat(LoadTextureController.LoadImageStyle style)
    {
        string pic = string.Empty;
        switch (style)
        {
            case LoadImageStyle.INVALID:
                break;
            case LoadImageStyle.LITTLE:
                pic = string.Format("?imageView2/{0}/w/{1}/h/{2}/format/{3}/{4}", 2, 220, 220, "jpg", 100);
                break;
            case LoadImageStyle.MEDIUM:
                pic = string.Format("?imageView2/{0}/w/{1}/h/{2}/format/{3}/{4}", 2, 440, 440, "jpg", 100);
                break;
            case LoadImageStyle.LARGE:
                pic = string.Format("?imageView2/{0}/w/{1}/h/{2}/format/{3}/{4}", 2, 880, 880, "jpg", 100);
                break;
            case LoadImageStyle.ORIGINAL:
                pic = string.Empty;
                break;
            default:
                break;
        }
        return pic;
    }

    /// <summary>
    /// Encodes as JPG and overwrites the one fixed file from ImagePath, so each save replaces the
    /// previous one.
    /// </summary>
    public static void SaveToLocal(Texture2D tex)
    {
        byte[] imgData = tex.EncodeToJPG();
        File.WriteAllBytes(LoadTextureController.ImagePath(), imgData);
    }

    /// <summary>
    /// Fixed file ImageCache/ScreenPhoto.jpg under persistentDataPath; the folder is created when
    /// it doesn't exist yet.
    /// </summary>
    public static string ImagePath()
    {
        string dataPath = string.Empty;
        string path = string.Empty;
        dataPath = Application.persistentDataPath;
        path = dataPath + "/ImageCache/ScreenPhoto.jpg";
        string directory = Path.GetDirectoryName(path);
        if (!Directory.Exists(directory))
        {
            Directory.CreateDirectory(directory);
        }

        return path;
    }

    /// <summary>
    /// Reverses GetCacheName for the one-letter styles by dropping the last character and parsing
    /// the rest, e.g. "12345m" gives 12345. Null, empty or unparsable names give 0, because
    /// TryParse sets the out value to 0 when it fails.
    /// </summary>
    public static ulong GetIconByTextureName(string textureName)
    {
        ulong icon = 0;
        if (!string.IsNullOrEmpty(textureName))
        {
            textureName = textureName.Substring(0, textureName.Length - 1);
            if (ulong.TryParse(textureName, out icon))
            {
                return icon;
            }
        }
        return icon;
    }

    /// <summary>
    /// icon对象非系统提供，也不是msdk提供
    /// </summary>
    public static bool IsNotSystemOrMsdk( ulong icon)
    {
        return IsSystemIcon(icon) == false && IsMsdkDefaultIcon(icon) == false;
    }

    /// <summary>
    /// icon对象是系统提供
    /// </summary>
    public static bool IsSystemIcon(ulong icon)
    {
        // Any id below the configured threshold counts as a built-in icon, 0 included.
        return icon < Games.GlobeDefine.GlobeVar.SystemIcon;
    }

    /// <summary>
    /// icon对象是msdk icon
    /// </summary>
    public static bool IsMsdkDefaultIcon(ulong icon)
    {
        return icon == Games.GlobeDefine.GlobeVar.MsdkDefaultIcon;
    }

    #endregion
}
