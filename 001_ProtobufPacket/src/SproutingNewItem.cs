/*
 * One relation-type option in the relation change dialog. Type selects its table row. Init shows
 * the type's name, its current count against the limit, whether it is selected, and a gray icon
 * when the favorite threshold or the cooldown is not met. OnClick checks the current relation's
 * cooldown, then the new type's favorite threshold and limit, then asks for confirmation. ClickOk
 * sends the choice and closes the dialog.
 */
using UnityEngine;
using Games.Table;
using Games.Mail;

public class SproutingNewItem : MonoBehaviour {
	public int Type;
	public UILabel TypeName;
	public UILabel Num;
	public GameObject Select;
	public UISprite Icon;
	private Relation relation;

	public void Init(Relation relation) {
		this.relation = relation;
		if (relation == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null)
			return;
		Tab_FriendRelation ta = Games.Table.TableManager.GetFriendRelationByID(Type, 0);
		if (ta == null)
			return;
		TypeName.text = ta.Name;
		Num.text = "(" + GameManager.PlayerDataPool.Friends.GetRelationshipNum(Type) + "/" + ta.Limit + ")";
		Select.SetActive(relation.relationship == Type);

		// Cooldown left is CD minus the time since relationshipTime. For example, a CD of 3600
		// with 1000 elapsed leaves 2600, so the icon is gray. This uses the row for Type, while
		// OnClick uses the row for the current relation.
		long tempTime = GameManager.ServerAnsiTime - relation.relationshipTime;
		tempTime = ta.CD - tempTime;
		// 1. 如果限制等级大于等于0当前好友度不满足条件
		// 2. 如果当前相隔时间小于0
		// d. 均表示条件不满足
		if ((ta.FavoriteLimit > -1 && relation.favoriteNum < ta.FavoriteLimit) || tempTime > 0) {
			Icon.spriteName = ta.IconGray;
		} else {
			Icon.spriteName = ta.Icon;
		}
	}

	public void OnClick() {
		if (relation == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null)
			return;
		// Choosing the relation already held does nothing.
		if (relation.relationship == Type) return;
		Tab_FriendRelation ta = Games.Table.TableManager.GetFriendRelationByID(relation.relationship, 0);
		if (ta == null) return;

		long tempTime = GameManager.ServerAnsiTime - relation.relationshipTime;
		tempTime = ta.CD - tempTime;
		if (tempTime > 0) {
			Games.Utils.CenterNotice(StrDictionary.GetDicByID(12490, Games.Utils.GetTimeCDStringEx((int)tempTime)), false);
			return;
		}


		// 获取新改变的关系类型
		ta = Games.Table.TableManager.GetFriendRelationByID(Type, 0);
		if (ta == null) return;


		if (ta.FavoriteLimit > -1 && relation.favoriteNum < ta.FavoriteLimit) {
			Games.Utils.CenterNotice(StrDictionary.GetDicByID(12492, ta.Name, ta.FavoriteLimit), false);
			return;
		}
		// 如果限制人数大于等于0，判断  （除灰名关系）
		if (ta.Limit > -1 && GameManager.PlayerDataPool.Friends.GetRelationshipNum(Type) + 1 > ta.Limit) {
			Games.Utils.CenterNotice(StrDictionary.GetDicByID(12493, ta.Limit, ta.Name), false);
			return;
		}


		// A relationship of 0 or less means there is no current relation, so the add tip is shown.
		// Otherwise the change tip is formatted with the old name, and no dialog opens if the old
		// row is missing.
		if (relation.relationship <= 0) {
			// 当原来不是关系状态时
			string szText = ta.AddRelationTip;
			MessageBoxController.OpenOKCancel(szText, string.Empty,
				new MessageBoxController.OnOKClick(this.ClickOk), null,
				string.Empty, string.Empty);
		}
		else {
			// 当原来是关系状态时
			Tab_FriendRelation taOld = Games.Table.TableManager.GetFriendRelationByID(relation.relationship, 0);
			if(taOld!=null)
			{
				string szText = string.Format(ta.ChangeRelationTip, taOld.Name);
				MessageBoxController.OpenOKCancel(szText, string.Empty,
					new MessageBoxController.OnOKClick(this.ClickOk), null,
					string.Empty, string.Empty);
			}
		}
	}

	public void ClickOk() {
		if (relation == null)
			return;
		CG_ADD_FRIEND_PAK pPacket = new CG_ADD_FRIEND_PAK();
		// 实际添加关系
		pPacket.data.realAddFrienType = 3;
		// Carries the other player's guid and the chosen Type as the value.
		pPacket.data.guid = relation.Guid;
		pPacket.data.value = Type;
		pPacket.SendPacket();

		UIManager.CloseUI(UIInfo.SproutingNewRoot);
	}
}
