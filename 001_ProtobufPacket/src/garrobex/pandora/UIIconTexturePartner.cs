/*
 * Puts a texture on the UITexture of the same GameObject, asking Pandora.Instance.GetIcon for
 * texturePath and asking again for defaultTexturePath when the first callback gets null. Loading
 * starts in Awake from the serialized fields, and starts again whenever the public ApplyTexture
 * overload replaces both paths. If the fallback also yields null, the current texture is left
 * unchanged.
 */
using UnityEngine;
using garrobex.pandora;

namespace garrobex.pandora
{
    /// <summary>
    /// UIIconTexturePartner
    /// </summary>
    public class UIIconTexturePartner : MonoBehaviour
    {
        public string texturePath;

        public string defaultTexturePath;

        void Awake()
        {
            ApplyTexture();
        }

        private void LoadTexture(string path,System.Action<Texture2D> loadIconCallback)
        {
            Pandora.Instance.GetIcon(path, loadIconCallback);
        }

        /// <summary>
        /// Because defaultPath defaults to empty, a call that passes only path also clears any
        /// fallback set earlier.
        /// </summary>
        public void ApplyTexture(string path,string defaultPath = "")
        {
            this.texturePath = path;
            this.defaultTexturePath = defaultPath;
            ApplyTexture();
        }

        private void ApplyTexture()
        {
            // A null or empty texturePath loads nothing, not even the fallback.
            if (!string.IsNullOrEmpty(texturePath))
            {
                LoadTexture(texturePath, LoadIconCallback);
            }
        }

        private void LoadIconCallback(Texture2D iconTexture)
        {
            if (iconTexture != null)
            {
                SetUITexture(iconTexture);
            }
            else
            {
                // This request is made even when defaultTexturePath is empty.
                LoadTexture(defaultTexturePath, LoadDefaultIconCallback);

            }
        }

        private void LoadDefaultIconCallback(Texture2D iconTexture)
        {
            if (iconTexture != null)
            {
                SetUITexture(iconTexture);
            }
        }

        private void SetUITexture(Texture2D iconTexture)
        {
            UITexture texture = gameObject.GetComponent<UITexture>();
            // A GameObject without a UITexture ignores the loaded texture.
            if (texture != null)
            {
                texture.mainTexture = iconTexture;
            }
        }
    }
}
