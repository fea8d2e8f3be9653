/*
 * Shows one recalled user's head icon and role name. It resolves the _RecallUser to a friend
 * through ReCallManager and hides the whole object when that cannot be done.
 */
using UnityEngine;

public class UIReCallUserData : MonoBehaviour
{
    public UITexture    _headTexture;

    public UISprite     _headSprite;

    public UILabel      _name;

    ReCallManager       _recallMgr;

    private void Start()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        _recallMgr = GameManager.PlayerDataPool.m_ReCallMgr;
    }

    public void Refresh(ProtobufPacket._RecallUser user)
    {
        if (user == null)
        {
            this.gameObject.SetActive(false);
            return;
        }

        // Refresh can run before Start has cached the manager, so the manager is fetched again
        // here; if it is still missing, the item hides.
        if (_recallMgr == null)
        {
            _recallMgr = GameManager.PlayerDataPool.m_ReCallMgr;
            if (_recallMgr == null)
            {
                this.gameObject.SetActive(false);
                return;
            }
        }

        // A recall guid with no matching friend hides the item.
        ProtobufPacket._AccountRole friend = _recallMgr.GetFriendByGuid(user.RecallGuid);
        if (friend == null)
        {
            this.gameObject.SetActive(false);
            return;
        }

        LoadTextureController.LoadTexture(friend.Icon, LoadTextureController.BucketType.Head, _headTexture,
            _headSprite, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        if (_name != null)
        {
            _name.text = friend.RoleName;
        }
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }


        // A failed load or a missing texture widget leaves the fallback sprite visible; a
        // successful load hides it.
        if (!bSucc || this._headTexture == null)
        {            
            this._headSprite.gameObject.SetActive(true);
            return;
        }

        this._headSprite.gameObject.SetActive(false);
    }
}
