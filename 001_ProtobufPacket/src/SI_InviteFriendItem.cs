/*
 * Fills one row of a friend-invitation list from a Relation. The row shows level, name, head image
 * and an Invited marker, with a tint that depends on the relation's State. Init must run first,
 * because the click handlers and the icon-load callback do nothing while relation is null. The
 * clicks send the relation's Guid to the SI_FriendInvitationItem singleton and turn the marker on
 * or off to match.
 */
using UnityEngine;
using Games.GlobeDefine;

public class SI_InviteFriendItem : MonoBehaviour
{
    Relation relation;

    public UITexture Texture;
    public UISprite icon;

    public UILabel level;
    public UILabel Name;
    public UILabel word;

    public GameObject Invite;

    public GameObject Invited;

    public void Init(Relation relation, bool isInvited)
    {
        // A null relation returns before anything is touched, so the row keeps whatever it showed
        // before.
        if (relation == null)
        {
            return;
        }
        Invite.SetActive(true);
        this.relation = relation;

        level.text = relation.Level.ToString();
        Name.text = relation.Name;
        
        LoadTextureController.LoadTexture(relation.Icon,
            LoadTextureController.BucketType.Head,
            Texture, icon,
            new UIWWWTexture.OnTextureLoaded(this.OnLoadIconFinish),
            LoadTextureController.LoadImageStyle.MEDIUM);

        Invited.SetActive(isInvited);

        //  设置变灰  策划文案为Online 暂时用state判断
        Color cl;
        if (relation.State)
        {
            cl = GlobeVar.NORMALCOLOR;
        }
        else 
        {
            cl = GlobeVar.GRAYCOLOR;
        }

        // The fallback sprite and the loaded texture always get the same colour, so whichever is
        // visible shows the tint.
        icon.color = cl;
        Texture.color = cl;
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }

        if (Texture == null)
        {
            return;
        }

        if (relation == null)
        {
            return;
        }
        // This runs whatever bSucc is; hiding the sprite leaves the texture as the only head
        // image.
        icon.gameObject.SetActive(false);
    }

    public void OnClickAdd()
    {
        if (null == SI_FriendInvitationItem.Instance())
        {
            return;
        }
        if (relation == null)
        {
            return;
        }
        SI_FriendInvitationItem.Instance().AddInvite(relation.Guid);
        // The marker is set locally right after the request, not from any reply.
        Invited.SetActive(true);
    }

    public void OnClickRemove()
    {
        if (null == SI_FriendInvitationItem.Instance())
        {
            return;
        }
        if (relation == null)
        {
            return;
        }
        SI_FriendInvitationItem.Instance().RemoveInvite(relation.Guid);
        Invited.SetActive(false);
    }
}
