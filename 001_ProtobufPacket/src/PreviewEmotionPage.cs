/*
 * A preview page for the emoji shop that fills its child sprites the way LittleEmotionPage does,
 * except that it leaves the last child sprite alone: both the filling loop and the clearing loop
 * stop one short of the end. Releasing a press closes the preview icon through EmojShopController,
 * and the choose and delete handlers do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;

public class PreviewEmotionPage : MonoBehaviour {
		
    [SerializeField] public GameObject Root;

    UISprite[] _emotions = new UISprite[0];

    [HideInInspector]
    public int PageIndex = -1;

    void Start ()
    {
        _emotions = Root.GetComponentsInChildren<UISprite>(true);
	}
    /// <summary>
    /// 长按表情
    /// </summary>
    /// <param name="sprite"></param>
    public void OnPressBigEmoj(UISprite sprite)
    {
        // Returns early unless a sprite is passed and the object under the current touch has a
        // UISprite with a non-empty sprite name.
        if (sprite == null)
            return;

        if (UICamera.currentTouch == null || UICamera.currentTouch.current == null)
            return;

        UISprite childSprite = UICamera.currentTouch.current.GetComponent<UISprite>();
        if (childSprite == null)
            return;

        string name = childSprite.spriteName;
        if (string.IsNullOrEmpty(name))
            return;

        //从名字
        for (int i = 0; i < sprite.atlas.spriteList.Count; i++)
        {
            if (sprite.atlas.spriteList[i].name == name)
            {
                break;
            }
        }
    }

    /// <summary>
    /// 长按结束表情
    /// </summary>
    /// <param name="sprite"></param>
    public void OnReleaseBigEmoj(UISprite sprite)
    {
        // The release closes the preview through the shop controller, if one exists.
        if (sprite == null || EmojShopController.Instance() == null)
            return;

        EmojShopController.Instance().ClosePreviewIcon();
    }

    public void ChooseBigEmoj(UISprite sprite)
    {
    }

    public void DeleteEmoj()
    {
    }

    public int InitForShop(EmojShopController ChatPage, int index, Games.Table.Tab_EmojShop TES)
    {
        if (_emotions.Length <= 0)
            Start();

        int num = 0;

        bool bVisible = false;

        int nIndex = 0;

        foreach (KeyValuePair<int, List<Games.Table.Tab_EmojPackDetail>> deploys in Games.Table.TableManager.GetEmojPackDetail())
        {
            foreach (Games.Table.Tab_EmojPackDetail deploy in deploys.Value)
            {
                if (deploy == null)
                    continue;

                if (deploy.EmojShopId == TES.Id)
                {
                    nIndex++;

                    if (nIndex <= index)
                    {
                        continue;
                    }

                    // Capacity is one less than the sprite count. With 8 sprites, at most 7
                    // entries are placed, and the returned index advances by at most 7 per page.
                    if (num >= _emotions.Length - 1)
                    {
                        break;
                    }

                    UISprite emotion = _emotions[num++];

                    if (emotion == null)
                        continue;

                    index++;
                    bVisible = true;

                    string spriteName = deploy.Prefix + "1";

                    AssetManager.SetSprite(emotion, deploy.Atlas, spriteName );

              
                    // Unlike the chat page, no collider is added here, so a sprite without one
                    // cannot be clicked.
                    BoxCollider collider = emotion.GetComponent<BoxCollider>();
                    if (collider != null)
                        collider.enabled = true;
                }
            }
        }

        //非法部分 置空
        for (int i = num; i < this._emotions.Length - 1; i++)
        {
            UISprite emotion = _emotions[i];
            if (emotion == null)
                continue;

            // Unused sprites are blanked by clearing the atlas and the sprite name directly.
            emotion.atlas = null;
            emotion.spriteName = string.Empty;

            BoxCollider collider = emotion.GetComponent<BoxCollider>();
            if (collider != null)
                collider.enabled = false;
        }

        if (!bVisible)
        {
            gameObject.SetActive(false);
        }

        return index;
    }

    private void OnClickClose()
    {
        if (EmojShopController.Instance() == null)
            return;
    }
}
