using UnityEngine;

namespace Games.GlobeDefine
{
    /// <summary>
    /// How a picture made for the design screen (16:9) is fitted on a screen of another shape.
    /// </summary>
    public enum FitForResolution
    {
        /// <summary>
        /// Scaled by the screen's shape against the design's where the screen is narrower.
        /// </summary>
        ScaleNarrow,
        /// <summary>
        /// Scaled by the screen's shape against the design's where the screen is wider.
        /// </summary>
        ScaleWide,
    }

    public static class ResolutionHelper
    {
        private const float DESIGN_ASPECT = 16f / 9f;

        /// <summary>
        /// Gives the sprite its design size, width x height, fitted to the screen: a screen narrower
        /// than the design's takes fitNarrow, a wider one fitWide.
        /// </summary>
        public static void Set2DSpriteForResolution(UI2DSprite sprite, int width, int height, FitForResolution fitNarrow, FitForResolution fitWide)
        {
            if (sprite == null)
            {
                return;
            }
            float ratio = Screen.height > 0 ? (float)Screen.width / Screen.height / DESIGN_ASPECT : 1f;
            FitForResolution fit = ratio < 1f ? fitNarrow : fitWide;
            float scale = fit == FitForResolution.ScaleNarrow ? Mathf.Min(1f, ratio) : Mathf.Max(1f, ratio);
            sprite.width = Mathf.RoundToInt(width * scale);
            sprite.height = Mathf.RoundToInt(height * scale);
        }
    }
}
