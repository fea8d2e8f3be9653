/*
 * Root of the relation change dialog for the player held in the static Relation, which must be set
 * before opening; Awake closes the dialog if it is null. OnEnable collects the child options and
 * Refresh fills the header, then inits each option. The head picture loads asynchronously, and its
 * callback hides the sprite icon.
 */
using UnityEngine;
using Games.Player;

public class SproutingNewRoot : MonoBehaviour {
	public static SproutingNewRoot Ins;
	SproutingNewItem[] SproutingNewItems;
	public static Relation Relation;
	public UILabel My_Name;
	public UISprite My_Icon;
	public UITexture My_Texture;
	public UISprite My_HeadFrame;

	void Awake () {
		Ins = this;
		if (Relation == null)
			OnClose();
	}

	void OnDestroy() {
		Ins = null;
	}

	void OnEnable() {
		SproutingNewItems = this.gameObject.GetComponentsInChildren<SproutingNewItem>();
		this.Refresh();
	}

	public void OnClose() {
		UIManager.CloseUI(UIInfo.SproutingNewRoot);
	}

	public void Refresh() {
		if (Relation != null) {
			My_Name.text = Relation.Name;
            HeadFrameHandler.UpdateHeadFrameUI(My_HeadFrame, Relation.HeadFrame);

			this.UpdateHeadIcon(Relation.Icon);
		}
		foreach (SproutingNewItem sn in SproutingNewItems) {
			sn.Init(Relation);
		}
	}

	void OnLoadIconFinish(bool bSucc, string textureName) {
		// Unity's overloaded comparison reports a destroyed object as null, so a load that
		// finishes after the dialog closes returns here.
		if (this == null) {
			return;
		}
		if (My_Texture == null) {
			return;
		}
		My_Icon.gameObject.SetActive(false);
	}
	public void UpdateHeadIcon(ulong id) {
		LoadTextureController.LoadTexture(id, LoadTextureController.BucketType.Head, My_Texture, My_Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
	}
}
