/*
 * Runs the friend panel for one Relation, showing either its favorability reward track or its
 * supperzzle card section, never both. Static Show stores the relation and mode, then either
 * refreshes the live instance through Ins or opens the UI, whose OnEnable calls RefreshAll.
 * RefreshAll picks the visible root, re-collects the child item, card and award components, then
 * rebuilds both sections from table data, Relation fields and the player's SupperzzleCards list.
 * Clicks from those children come back as Click, ClickCard and ClickGetSupperzzleAward, which send
 * request packets, open a drop preview or hand off to chat. Ins, Relation and FriendFavorite are
 * static and shared with the child components.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class FriendFavoriteRoot : MonoBehaviour {
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is non-null only while the panel object exists;
    /// Show and FriendSupperzzleCard.Click go through it.
    /// </summary>
    public static FriendFavoriteRoot Ins;
    
    public GameObject FriendFavoriteItemRoot;
    public GameObject FriendSupperzzleRoot;
    
    public UILabel FriendFavoriteNum;
    
    /// <summary>
    /// Refilled on every RefreshAll, inactive children included, and indexed by the favorite award
    /// table Id, so child order must line up with those Ids.
    /// </summary>
    FriendFavoriteItem[] FriendFavoriteItems;
    FriendSupperzzleCard[] FriendSupperzzleCards;
    FriendSupperzzleAward[] FriendSupperzzleAwards;

    public GameObject CanGetSupperzzleAward;
    public GameObject WaittingSupperzzle;
    public GameObject AwardedSupperzzle;
    public GameObject CanSupperzzle;

    public UILabel AwardedSupperzzleLable;

    public GameObject WhichCardBtn;
    public GameObject WhichAwardBtn;

    /// <summary>
    /// Static so Show can set them before the panel exists; OnEnable then reads them.
    /// </summary>
    public static bool FriendFavorite = true;    
    public static Relation Relation;

    public void OnClose() { 
        UIManager.CloseUI(UIInfo.FriendFavoriteRoot);
    }

    /// <summary>
    /// A null relation changes nothing. An open panel is refreshed at once with shuffling;
    /// otherwise ShowUI opens it and OnEnable does the refresh.
    /// </summary>
    public static void Show(Relation r, bool friendFavorite){        
        if(r == null)
            return;

        Relation = r;        
        FriendFavorite = friendFavorite;

        if(Ins != null){                        
            Ins.RefreshAll(true);
            return;
        }
                    
		UIManager.ShowUI(UIInfo.FriendFavoriteRoot);        
    }
    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {        
        RefreshAll(true);
    }

    public void RefreshAll(bool bShuffle)
    {
        FriendFavoriteItemRoot.SetActive(FriendFavorite);
        FriendSupperzzleRoot.SetActive(!FriendFavorite);
        
        // Both refresh methods return early while these arrays are null, so collecting has to come
        // first.
        FriendFavoriteItems = FriendFavoriteItemRoot.GetComponentsInChildren<FriendFavoriteItem>(true);
        FriendSupperzzleCards = FriendSupperzzleRoot.GetComponentsInChildren<FriendSupperzzleCard>(true);
        FriendSupperzzleAwards = FriendSupperzzleRoot.GetComponentsInChildren<FriendSupperzzleAward>(true);
        
        RefreshFriendFavorite();
        RefreshFriendsupperzzle(bShuffle);
    }

    /// <summary>
    /// Walks every row of every group in the favorite award table, skipping Ids with no matching
    /// child. maxNum ends as the largest threshold, e.g. thresholds 20, 50 and 100 with favoriteNum
    /// 30 give the label "30/100", and the 50 entry gets fillAmount 30/50 = 0.6.
    /// </summary>
    public void RefreshFriendFavorite() {               
        if (Relation == null || FriendFavoriteItems == null)
            return;
        int maxNum = 0;
        foreach (var item1 in TableManager.GetFriendFavoriteAward()) {
            foreach (var item in item1.Value) {
                if (item.Id < 0 || item.Id >= FriendFavoriteItems.Length)
                    continue;

                var favoriteItem = FriendFavoriteItems[item.Id];
                if (favoriteItem == null)
                    continue;

                if (maxNum < item.Num)
                    maxNum = item.Num;

                favoriteItem.Index = item.Id;
                favoriteItem.Num.text = item.Num.ToString();
                favoriteItem.Finish.SetActive(Relation.favoriteAward.Contains(item.Id));

                var UISprite = favoriteItem.On.GetComponent<global::UISprite>();
                if(UISprite != null)
                    UISprite.fillAmount = Relation.favoriteNum * 1f / item.Num;

                // Effect marks a reward that is reached but not yet claimed; it must be set before
                // the tween below, which reads it.
                favoriteItem.Effect.SetActive(Relation.favoriteNum >= item.Num && !favoriteItem.Finish.activeSelf);                

                var scale = favoriteItem.On.GetComponent<TweenScale>();
                if (scale != null) {
                    // The tween is started, then left enabled only for claimable entries.
                    scale.PlayForward();
                    scale.enabled = favoriteItem.Effect.activeSelf;
                }                               
            }
        }

        FriendFavoriteNum.text = Relation.favoriteNum + "/" + maxNum;
    }

    /// <summary>
    /// Relation fields pick one state: selfCard &lt;= 0 means choosing a card; selfCard &gt; 0 with
    /// theCard &lt;= 0 means waiting; theCard &gt; 0 with supperzzleAward &gt; 0 means awarded;
    /// theCard &gt; 0 without an award means the award can be claimed.
    /// </summary>
    public void RefreshFriendsupperzzle(bool bShuffle){
        if (Relation == null || FriendSupperzzleCards == null || FriendSupperzzleAwards == null)
            return;

        InitAttr();

        CanGetSupperzzleAward.SetActive(false);
        WaittingSupperzzle.SetActive(false);
        AwardedSupperzzle.SetActive(false);
        CanSupperzzle.SetActive(false);

        WhichCardBtn.SetActive(Relation.supperzzleAward <= 0);
        // Reads the state just set on WhichCardBtn, so exactly one of the two buttons shows.
        WhichAwardBtn.SetActive(!WhichCardBtn.activeSelf);

        bool isSelectCard = Relation.selfCard <= 0;
                
        foreach(var item in FriendSupperzzleCards){
            if(item == null)
                return;
            item.gameObject.SetActive(isSelectCard);
        }

        foreach(var item in FriendSupperzzleAwards){
            if(item == null)
                return;
            item.gameObject.SetActive(!isSelectCard);
        }        

        // Without the player's own card list, only the header, buttons and slot visibility above
        // are drawn.
        if(GameManager.PlayerDataPool.SupperzzleCards == null || GameManager.PlayerDataPool.SupperzzleCards.Count <= 0)
            return;

        if(Relation.selfCard <= 0){
            CanSupperzzle.SetActive(true);
            // Each position i swaps with a random index over the whole list (the int Random.Range
            // excludes its max), e.g. with 3 cards, i = 0 and index 2 swap first and last. The
            // shared list in PlayerDataPool is reordered in place, so later refreshes without
            // shuffling keep this order.
            if(bShuffle){
                for(int i = 0; i < GameManager.PlayerDataPool.SupperzzleCards.Count; ++i){
                    int temp = GameManager.PlayerDataPool.SupperzzleCards[i];
                    int index = Random.Range(0, GameManager.PlayerDataPool.SupperzzleCards.Count);
                    GameManager.PlayerDataPool.SupperzzleCards[i] = GameManager.PlayerDataPool.SupperzzleCards[index];
                    GameManager.PlayerDataPool.SupperzzleCards[index] = temp;
                }
            }
            // Fills min(card count, slot count) slots; slot i keeps i as the index that ClickCard
            // later sends.
            for(int i = 0; i < GameManager.PlayerDataPool.SupperzzleCards.Count && i < FriendSupperzzleCards.Length; ++i){
                var item = FriendSupperzzleCards[i];
                if(item != null){
                    int cardId = GameManager.PlayerDataPool.SupperzzleCards[i];
                    item.Init(cardId, i);
                }
            }
        }else {
            if(Relation.theCard > 0){                
                if(Relation.supperzzleAward > 0){
                    AwardedSupperzzle.SetActive(true);
                    AwardedSupperzzleLable.text = string.Empty;
                    // The award grid is rebuilt only on shuffling refreshes; otherwise the slots
                    // keep their earlier contents.
                    if(bShuffle){
                        // Pool of rows from every group of the award table, used for the slots
                        // other than the player's own.
                        List<Tab_FriendSupperzzleAward> supperzzle = new List<Tab_FriendSupperzzleAward>();
                        foreach (var item1 in TableManager.GetFriendSupperzzleAward()) {
                            supperzzle.AddRange(item1.Value);
                        }
                        for(int i = 0; i < FriendSupperzzleAwards.Length && i < GameManager.PlayerDataPool.SupperzzleCards.Count; ++i){
                            var item = FriendSupperzzleAwards[i];
                            if(item != null){
                                item.gameObject.SetActive(true);

                                bool doubleFlag = false;
                                Tab_FriendSupperzzleAward tab = null;
                                // Only the slot at selfCardIndex shows the real award from
                                // supperzzleAward; the others draw random pool rows, repeats
                                // allowed. A double award applies when the player's card equals
                                // theCard.
                                if (i == Relation.selfCardIndex)
                                {
                                    doubleFlag = Relation.selfCard == Relation.theCard;
                                    tab = TableManager.GetFriendSupperzzleAwardByID(Relation.supperzzleAward, 0);
                                }
                                else {                                    
                                    int index = Random.Range(0, supperzzle.Count);
                                    tab = supperzzle[index];                                    
                                }

                                if (doubleFlag)
                                {
                                    var card = TableManager.GetCardByID((int)Relation.selfCard, 0);
                                    if (card != null)
                                    {
                                        // The label names the role from the card's first role base
                                        // id, formatted with the friend's name through dictionary
                                        // entry 11286.
                                        var attr = TableManager.GetRoleBaseAttrByID(card.GetRoleBaseIDStepbyIndex(0), 0);
                                        if (attr != null)
                                        {
                                            AwardedSupperzzleLable.text = StrDictionary.GetClientDictionaryString("#{11286}", Relation.Name, attr.Name);
                                        }
                                    }
                                }

                                // The got flag is shown only on the player's own slot.
                                item.Init(tab, doubleFlag, (i == Relation.selfCardIndex));
                            }                                
                        }
                    }
                }else{
                    // Award reached but not claimed: all award slots are cleared, and the claim
                    // goes through ClickGetSupperzzleAward.
                    CanGetSupperzzleAward.SetActive(true);
                    foreach(var item in FriendSupperzzleAwards){
                        if(item == null)
                            return;
                        item.Init(null, false, false);
                    }
                }
            }else {
                // Waiting for the friend: award slots are cleared and only the card slot at
                // selfCardIndex is re-shown with the player's own card.
                WaittingSupperzzle.SetActive(true);
                foreach(var item in FriendSupperzzleAwards){
                    if(item == null)
                        return;
                    item.Init(null, false, false);
                }
                for(int i = 0; i < FriendSupperzzleCards.Length; ++i){
                    var item = FriendSupperzzleCards[i];
                    if(item == null)
                        return;
                    if (i == Relation.selfCardIndex)
                    {
                        item.gameObject.SetActive(true);
                        item.Init((int)Relation.selfCard, Relation.selfCardIndex);
                    }
                }
            }            
        }
    }

    /// <summary>
    /// Fills the friend's name, level, head frame and icon; the icon loads asynchronously and
    /// OnLoadIconFinish hides the placeholder sprite.
    /// </summary>
    private void InitAttr()
    {
        if (Relation == null)
            return;

        My_Name.text = Relation.Name;
        My_Lv.text = Relation.Level.ToString();

        HeadFrameHandler.UpdateHeadFrameUI(My_HeadFrame, Relation.HeadFrame);

        LoadTextureController.LoadTexture(
            Relation.Icon,
            LoadTextureController.BucketType.Head,
            My_Texture,
            My_Icon,
            new UIWWWTexture.OnTextureLoaded(OnLoadIconFinish),
            LoadTextureController.LoadImageStyle.MEDIUM);
    }
    private void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality makes this true when the component was destroyed while the
        // load was pending.
        if (this == null)
        {
            return;
        }

        if (My_Texture == null)
        {
            return;
        }
        // The placeholder sprite is hidden whether or not the load succeeded.
        My_Icon.gameObject.SetActive(false);
    }
    public UILabel My_Name;
    public UILabel My_Lv;
    public UISprite My_Icon;
    public UITexture My_Texture;
    public UISprite My_HeadFrame;

    /// <summary>
    /// index is a favorite award Id. A claimed reward does nothing; a reached threshold sends a
    /// claim with the Id and the relation's Guid; an unreached one opens its drop preview instead.
    /// </summary>
    public void Click(int index)
    {
        if (Relation == null)
            return;
        if (Relation.favoriteAward.Contains(index))
            return;
        var info = TableManager.GetFriendFavoriteAwardByID(index, 0);
        if (info == null)
            return;
        if (info.Num <= Relation.favoriteNum)
        {
            CG_FAVORITECAN_PAK request = new CG_FAVORITECAN_PAK();
            request.data.value = index;
            request.data.guid = Relation.Guid;
            request.SendPacket();
        }
        else {
            DropPreviewWindow.Show(info.DropPreviewId, string.Empty);
        }
    }

    /// <summary>
    /// Closes this panel before opening chat with the friend; while no award exists, it pre-fills
    /// the chat input with dictionary text 11287 if the list window is open.
    /// </summary>
    public void ClickTalkWhich() {
        if (Relation == null)
            return;

        OnClose();

        SocialController.Show(Relation.Guid, Relation.Name, Relation.Icon, Relation.Level, Relation.HeadFrame);

        if (Talk_ListWindow.Ins != null){
            if (Relation.supperzzleAward <= 0)
                Talk_ListWindow.Ins.input.value = StrDictionary.GetRawDicByID(11287);
        }
    }

    public void ClickGetSupperzzleAward() {
        if (Relation == null)
            return;

        // Type 1 is the award claim; ClickCard sends type 0.
        CG_SUPPERZZLE_PAK request = new CG_SUPPERZZLE_PAK();
        request.data.type = 1;        
        request.data.guid = Relation.Guid;
        request.SendPacket();
    }

    /// <summary>
    /// Accepts only a card that is in the player's own list, and only while no card has been chosen
    /// yet.
    /// </summary>
    public void ClickCard(int cardId, int index) {
        if (Relation == null || GameManager.PlayerDataPool.SupperzzleCards == null || !GameManager.PlayerDataPool.SupperzzleCards.Contains(cardId))
            return;

        if (Relation.selfCard <= 0) {
            CG_SUPPERZZLE_PAK request = new CG_SUPPERZZLE_PAK();
            request.data.type = 0;
            request.data.value = cardId;
            request.data.index = index;
            request.data.guid = Relation.Guid;
            request.SendPacket();
        }
    }
}
