/*
 * Button that shows a friend's relationship type from the FriendRelation table and opens the
 * SproutingNewRoot UI once the relationship request cooldown has passed.
 */
using UnityEngine;
using Games.DbDefine;
using Games.Table;
public class SproutingNewBtn : MonoBehaviour
{
    public UILabel TypeName;
    public GameObject BtnRoot;
    public GameObject NothingRoot;
    public UISprite BtnIcon;

    private Relation Relation;

    public void Init(Relation r)
    {
        this.Relation = r;

        if(r == null)
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);

        Tab_FriendRelation friendRelation = TableManager.GetFriendRelationByID(r.relationship, 0);
        if(friendRelation == null)
        {
            TypeName.text = string.Empty;
            return;
        }

        // A row Id above 0 shows the button; otherwise the empty root is shown.
        BtnRoot.SetActive(friendRelation.Id > 0);
        NothingRoot.SetActive(friendRelation.Id <= 0);
        TypeName.text = friendRelation.Name;
        BtnIcon.spriteName = friendRelation.Icon;
    }

    public void OnClickRelationship()
    {
        if (Relation == null)
        {
            return;
        }

        // Remaining cooldown is the CD minus the time since the last request. For example, a CD of
        // 3600 with the last request 1000 ago leaves 2600, so a notice shows it and the UI stays
        // closed.
        long time = GameManager.ServerAnsiTime - Relation.reqRelationshipTime;
        time = GameManager.PlayerDataPool.reqChangeRelationshipCD - time;

        if (time > 0)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(12828, Games.Utils.GetTimeCDStringEx((int)time)));
            return;
        }

        // The relation is handed over through a static field before the UI is shown.
        SproutingNewRoot.Relation = Relation;

        UIManager.ShowUI(UIInfo.SproutingNewRoot);
    }
}
