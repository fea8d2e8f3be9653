using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

namespace Games
{
    // Small effects of the windows and the helpers that put items, icons and texts in them.
    public static partial class Utils
    {
        private const int ELLIPSIS_LENGTH = 8;

        // the widget's colour goes to color and back once, after delay; forwardAtFinal keeps color
        public static Tweener BeginBlinkColor(GameObject go, float delay, float duration, Color color)
        {
            Tweener tweener = new Tweener();
            UIWidget widget = null == go ? null : go.GetComponent<UIWidget>();
            if (null != widget)
            {
                AssetLoader.Instance.StartCoroutine(BlinkColor(widget, delay, duration, color, tweener));
            }
            return tweener;
        }

        private static IEnumerator BlinkColor(UIWidget widget, float delay, float duration, Color color, Tweener tweener)
        {
            yield return new WaitForSeconds(delay);
            Color from = widget.color;
            for (float t = 0f; t < duration && null != widget; t += Time.deltaTime)
            {
                widget.color = Color.Lerp(from, color, UpAndDown(t / duration));
                yield return null;
            }
            if (null != widget)
            {
                widget.color = tweener.forwardAtFinal ? color : from;
            }
        }

        // 0 at the start and the end of a blink, 1 in its middle
        private static float UpAndDown(float k)
        {
            return 1f - Mathf.Abs(1f - 2f * Mathf.Clamp01(k));
        }

        // the object grows to scale and back once, after delay
        public static void BeginBlinkScale(GameObject go, float delay, float duration, float scale)
        {
            if (null != go)
            {
                AssetLoader.Instance.StartCoroutine(BlinkScale(go.transform, delay, duration, scale));
            }
        }

        private static IEnumerator BlinkScale(Transform trans, float delay, float duration, float scale)
        {
            yield return new WaitForSeconds(delay);
            Vector3 from = trans.localScale;
            for (float t = 0f; t < duration && null != trans; t += Time.deltaTime)
            {
                trans.localScale = from * Mathf.Lerp(1f, scale, UpAndDown(t / duration));
                yield return null;
            }
            if (null != trans)
            {
                trans.localScale = from;
            }
        }

        // the label counts from one number to the other over duration, swelling to scale
        public static void BeginCouterLabel(GameObject go, float from, float to, float duration, float scale)
        {
            UILabel label = null == go ? null : go.GetComponent<UILabel>();
            if (null != label)
            {
                AssetLoader.Instance.StartCoroutine(CountLabel(label, from, to, duration, scale));
            }
        }

        private static IEnumerator CountLabel(UILabel label, float from, float to, float duration, float scale)
        {
            Vector3 baseScale = label.transform.localScale;
            for (float t = 0f; t < duration && null != label; t += Time.deltaTime)
            {
                float k = t / duration;
                label.text = ((int)Mathf.Lerp(from, to, k)).ToString();
                label.transform.localScale = baseScale * Mathf.Lerp(1f, scale, UpAndDown(k));
                yield return null;
            }
            if (null != label)
            {
                label.text = ((int)to).ToString();
                label.transform.localScale = baseScale;
            }
        }

        // the widget of a child found by name under root
        public static UIWidget GetWidget(Transform root, string name)
        {
            if (null == root)
            {
                return null;
            }
            Transform child = root.Find(name);
            return null == child ? null : child.GetComponent<UIWidget>();
        }

        // a long text of a label is cut with "..."
        public static void MakeEllipsis(UILabel label)
        {
            if (null != label && null != label.text && label.text.Length > ELLIPSIS_LENGTH)
            {
                label.text = label.text.Substring(0, ELLIPSIS_LENGTH) + "...";
            }
        }

        // the items of a drop preview into the item slots, the rest hidden
        public static void InitAward(DropPreviewItem[] items, int dropPreviewId, int count)
        {
            if (null == items)
            {
                return;
            }
            Tab_DropPreview drop = TableManager.GetDropPreviewByID(dropPreviewId, 0);
            int shown = 0;
            if (null != drop)
            {
                for (int i = 0; i < drop.getDropPreviewCount() && shown < items.Length; i++)
                {
                    int itemId = drop.GetDropPreviewbyIndex(i);
                    if (itemId < 0)
                    {
                        continue;
                    }
                    items[shown].SetActive(true);
                    items[shown].Refresh(itemId, drop.GetDropPreviewNumbyIndex(i) * count);
                    shown++;
                }
            }
            for (int i = shown; i < items.Length; i++)
            {
                items[i].SetActive(false);
            }
        }

        // the table's descriptions mark line breaks with "#r"
        public static string GetFormatDescContentPlus(string desc)
        {
            return string.IsNullOrEmpty(desc) ? desc : StrDictionary.GetClientDictionaryString(desc).Replace("#r", "\n");
        }

        // the speed level's function (0 is always open)
        public static int GetBattleSpeedFuncId(int speedLv)
        {
            switch (speedLv)
            {
                case 1:
                    return (int)FunctionUnlockId.BattleSpeed;
                case 2:
                    return (int)FunctionUnlockId.BattleSpeed2;
            }
            return -1;
        }

        // the platform's gender "1" male, "2" female, "0" not told; anything else is no gender (-1)
        public static SpaceSexType GetSexType(string gender)
        {
            switch (gender)
            {
                case "0":
                    return SpaceSexType.Secret;
                case "1":
                    return SpaceSexType.Male;
                case "2":
                    return SpaceSexType.Female;
            }
            return SpaceSexType.Invalid;
        }

        // a random head icon of a kind (Mark)
        public static Tab_UserIcon RandUserIcon(int mark)
        {
            List<Tab_UserIcon> icons = new List<Tab_UserIcon>();
            foreach (KeyValuePair<int, List<Tab_UserIcon>> pair in TableManager.GetUserIcon())
            {
                foreach (Tab_UserIcon icon in pair.Value)
                {
                    if (icon.Mark == mark)
                    {
                        icons.Add(icon);
                    }
                }
            }
            return icons.Count == 0 ? null : icons[UnityEngine.Random.Range(0, icons.Count)];
        }

        public static void ShowPhotoUI()
        {
            UIManager.ShowUI(UIInfo.UIScreenShootRoot);
        }

        // effects drawn into a render texture use the shader that writes its alpha
        public static void ReplaceShaderForRT(GameObject obj)
        {
            if (null == obj)
            {
                return;
            }
            Shader shader = AssetManager.FindShader("KP/Effect/RT");
            if (null == shader)
            {
                return;
            }
            foreach (Renderer renderer in obj.GetComponentsInChildren<Renderer>(true))
            {
                renderer.material.shader = shader;
            }
        }

        // a camera that draws over others clears only the depth
        public static void TryAddCameraTrasparent(Camera cam)
        {
            if (null != cam)
            {
                cam.clearFlags = CameraClearFlags.Depth;
            }
        }

        public static string GetAttrName(AttrType type)
        {
            return type.ToString();
        }

        public static string GetAttrRefixName(AttrRefixType type)
        {
            return type.ToString();
        }
    }
}
