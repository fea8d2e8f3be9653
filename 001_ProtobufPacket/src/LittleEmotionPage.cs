/*
 * One page of emoji in the chat emotion panel. InitForShop fills the page's child sprites with the
 * first frame of each pack entry for a shop, starting after the entries that earlier pages already
 * took. Press, release, choose and delete calls are forwarded to ChatEmotionPage.Ins.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;

public class LittleEmotionPage : MonoBehaviour {
		
    [SerializeField] public GameObject Root;

    UISprite[] _emotions = new UISprite[0];

    void Start ()
    {
        _emotions = Root.GetComponentsInChildren<UISprite>(true);
	}

    public void OnPressBigEmoj(UISprite sprite)
    {
        if (sprite == null || ChatEmotionPage.Ins == null)
            return;

        ChatEmotionPage.Ins.OnPressBigEmoj( );
    }
    public void OnReleaseBigEmoj(UISprite sprite)
    {
        if (sprite == null || ChatEmotionPage.Ins == null)
            return;

        ChatEmotionPage.Ins.OnReleaseBigEmoj( );
    }

    public void ChooseBigEmoj(UISprite sprite)
    {
        if (sprite == null || ChatEmotionPage.Ins == null)
            return;

        ChatEmotionPage.Ins.ChooseEmoj();
    }

    public void DeleteEmoj()
    {
        if (ChatEmotionPage.Ins == null)
            return;

        ChatEmotionPage.Ins.DeleteEmoj();
    }

    public int InitForShop( ChatEmotionPage ChatPage, int index, Games.Table.Tab_EmojShop TES)
    { 
        // InitForShop can run before Start, so the sprite list is collected here while it is still
        // empty.
        if (_emotions.Length <= 0)
            Start();

        int num = 0;

        bool bVisible = false;

        int nIndex = 0;

        // index counts this shop's entries already placed on earlier pages and is returned
        // advanced by those placed here. With 20 entries and 8 sprites, page one places entries 1
        // to 8 and returns 8, page two skips 8 and returns 16, and page three places 4, clears the
        // other 4 and returns 20.
        foreach (KeyValuePair<int, List<Games.Table.Tab_EmojPackDetail>> deploys in Games.Table.TableManager.GetEmojPackDetail())
        {
            foreach (Games.Table.Tab_EmojPackDetail deploy in deploys.Value)
            {
                if (deploy == null)
                    continue;

                if( deploy.EmojShopId == TES.Id)
                {
                    nIndex ++;

                    if( nIndex <= index )
                    {
                        continue;
                    }

                    if( num >= _emotions.Length )
                    {
                        // The break leaves only the inner list; later lists are still walked but
                        // place nothing.
                        break;
                    }

                    UISprite emotion = _emotions[num++];
                    if( emotion == null )
                        continue;

                    index ++;
                    bVisible = true;

                    // The entry's first frame is shown, named by its prefix followed by "1".
                    string spriteName = deploy.Prefix + "1";

                    AssetManager.SetSprite( emotion, deploy.Atlas, spriteName );

                    // A collider is added if missing so the sprite can take clicks; the unused
                    // sprites below get theirs disabled.
                    BoxCollider collider = emotion.gameObject.TryAddComponent<BoxCollider>();
                    if (collider != null)
                        collider.enabled = true;
                }
            }
        }

        //非法部分 置空
        for (int i = num; i < this._emotions.Length; i++)
        {
            UISprite emotion = _emotions[i];
            if (emotion == null)
                continue;
            
            AssetManager.SetSprite(emotion, string.Empty, string.Empty);

            BoxCollider collider = emotion.gameObject.TryAddComponent<BoxCollider>();
            if (collider != null)
                collider.enabled = false;
        }

        // A page on which no entry was placed hides itself.
        if( !bVisible )
        {
            gameObject.SetActive(false);
        }

        return index;
    }
}
