/*
 * A strategy screen for a copy scene. The static Show stores a rank type, a copy scene id and a
 * page, then opens the window, and Start reads them back to fill the panel. Two option lists drive
 * it. The menu lists entries from the awaken-material table, the soul-star table, or copy-scene
 * groups sharing a base group, depending on the rank type. The scene list holds the copy scenes of
 * the chosen entry. Choosing either refills the strategy items, descriptions, boss picture, name
 * and skills from the scene's strategy row. Clickable slots carry their table id in their
 * GameObject name, which the click handlers parse back.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
public class UICopySceneStrategy : MonoBehaviour 
{
    /// <summary>
    /// Paired by index with _descArray; only indexes below both array lengths are ever filled.
    /// </summary>
    public CardCom[] _itemArray;

    public DescCom[] _descArray;

    public UILabel _strategyLabel;

    public UIGrid _itemGrid;

    public UIGrid _descGrid;

    public UILabel _strategyDicLabel;

    public UILabel _recommendDicLabel;

    public UILabel _menuOptionLabel;

    public UILabel _scenesOptionLabel;

    /// <summary>
    /// Indexed by the table dictionary key of each entry, not by its order in the walk.
    /// </summary>
    public OptionItem[] _menuOptionItems;

    /// <summary>
    /// Indexed by a scene's position in its group's copy scene list, so skipped entries leave gaps.
    /// </summary>
    public OptionItem[] _scenesOptionItems;

    public SkillCom[] _skillsArray;

    public UIGrid _menuGrid;

    public UIGrid _scenesGrid;

    public UIToggle _menuToggle;

    public UIToggle _sceneToggle;

    public FakeObjRt _bossFakeObjRt;

    public UITexture _bossTexture;

    public UILabel _bossNameLabel;

    public GameObject _skillWindGo;

    public UITexture _skillTexture;

    public UILabel _skillNameLabel;

    public UILabel _skillWindDescLabel;

    /// <summary>
    /// Static so Show can set it before the window exists. -1 means there is nothing to show, and
    /// Start then closes the window. It is rewritten as scenes are chosen, and Close resets it.
    /// </summary>
    static int _copySceneId = -1;

    /// <summary>
    /// Id of the menu entry to preselect when the menu is built. Whether it is an awaken, soul-star
    /// or group id depends on _showStrategyType.
    /// </summary>
    static int _curPage = -1;

    /// <summary>
    /// Selects which table family the menu and scene lists read from. Any type other than
    /// AwakenMaterial and SoulStar uses copy-scene groups.
    /// </summary>
    public static CSRankController.CSRankType _showStrategyType = CSRankController.CSRankType.Invalid;

    /// <summary>
    /// Scene slot most recently marked as current; RefreshScenesOptionData compares slots against
    /// it to decide which scene id to keep.
    /// </summary>
    GameObject _curSceneGo;

    /// <summary>
    /// Id of the selected menu entry. All three menu builders and menu clicks set it, not only
    /// soul-star ones.
    /// </summary>
    int _curSoulStarCopySceneId = -1;

    /// <summary>
    /// Serializable so the slot arrays can be filled in the Unity inspector. Each class pairs a
    /// slot GameObject with the widgets inside it that get filled.
    /// </summary>
    [System.Serializable]
    public class CardCom
    {
        public GameObject go;

        public UISprite uiSprite;
    }

    [System.Serializable]
    public class DescCom
    {
        public GameObject go;

        public UILabel Labeldesc;
    }

    [System.Serializable]
    public class OptionItem
    {
        public GameObject go;

        public UILabel nameLabel;
    }

    [System.Serializable]
    public class SkillCom
    {
        public GameObject go;

        public UITexture Icon;

        public UILabel name;

        public UILabel desc;
    }

    /// <summary>
    /// Only stores state and opens the UI; the panel itself is filled in Start, so these statics
    /// must be set before the window starts.
    /// </summary>
    public static void Show(CSRankController.CSRankType rankType, int copySceneId, int Page = 0)
    {
        _showStrategyType = rankType;
        _copySceneId = copySceneId;
        _curPage = Page;
        UIManager.ShowUI(UIInfo.CopySceneStrategy, null, null, UIStack.StackType.None);
    }

    /// <summary>
    /// Resets every static so a later open does not reuse this selection, then closes the window.
    /// </summary>
    public static void Close()
    {
        _copySceneId = -1;
        _curPage = -1;
        _showStrategyType = CSRankController.CSRankType.Invalid;
        UIManager.CloseUI(UIInfo.CopySceneStrategy, false);
    }

    /// <summary>
    /// Order matters. RefreshStrategy first shows the scene passed to Show. InitMenu may then
    /// rebuild the scene list and refresh the strategy and boss again for the preselected page.
    /// </summary>
    private void Start()
    {
        // -1 means Show was not given a scene or Close already ran, so the window closes itself
        // instead of showing an empty panel.
        if(_copySceneId == -1)
        {
            Close();
            return;
        }
        RefreshStrategy(_copySceneId);

        InitString();

        InitMenu();

        // The skill detail popup starts hidden until a skill icon is clicked.
        if(_skillWindGo != null)
            _skillWindGo.SetActive(false);
    }

    /// <summary>
    /// Fixed captions are read from the string dictionary by numeric id; a missing label is
    /// skipped.
    /// </summary>
    void InitString()
    {
        if( _strategyDicLabel != null)
            _strategyDicLabel.text = StrDictionary.GetString(9390);
        if( _recommendDicLabel != null)
            _recommendDicLabel.text = StrDictionary.GetString(9391);
    }

    /// <summary>
    /// Shows the strategy name plus item icons and descriptions for one copy scene. A missing copy
    /// scene or a -1 strategy id returns early and leaves the current contents on screen.
    /// </summary>
    void RefreshStrategy(int copySceneId)
    {
        if(copySceneId == -1) 
            return;

        var copyScene = TableManager.GetCopySceneByID(copySceneId, 0);
        if(copyScene == null)
            return;

        //策略id等于-1，不现实策略
        if (copyScene.Strategy == -1)
            return;

        Tab_CopySceneStrategy copySceneStrategy = TableManager.GetCopySceneStrategyByID(copyScene.Strategy, 0);
        // A strategy id with no table row closes the whole window, unlike the earlier checks,
        // which only skip the refresh.
        if (copySceneStrategy == null)
        {
            Close();
            return;
        }
        
        // strategy name
        if (_strategyLabel != null)
        {
            _strategyLabel.text = copySceneStrategy.Strategy;
        }

        //  item and desc
        int itemCount = 0;
        // Every slot is hidden first, so slots past the item count do not keep what they showed before.
        foreach (CardCom slot in _itemArray)
        {
            if (slot != null && slot.go != null)
                NGUITools.SetActive(slot.go, false);
        }
        foreach (DescCom slot in _descArray)
        {
            if (slot != null && slot.go != null)
                NGUITools.SetActive(slot.go, false);
        }
        // Stops at the smallest of the three bounds. For example, with 5 table items, 4 icon slots
        // and 3 description slots, only indexes 0 to 2 are filled and the rest stay hidden from
        // the loop above.
        for (int i = 0; i < copySceneStrategy.getItemCount() && i < _itemArray.Length && i < _descArray.Length; i++ )
        {
            int itemId = copySceneStrategy.GetItembyIndex(i);

            CardCom cardCom = _itemArray[i];
            DescCom descCom = _descArray[i];

            // A null pair is skipped but still uses up its index, so later items keep their table
            // position.
            if(cardCom == null || descCom == null)
                continue;

            // A -1 item id leaves this pair hidden; the index still advances, so later items do
            // not shift up.
            if (itemId == -1)
            {
                if (cardCom != null && cardCom.go != null && descCom.go != null)
                {
                    NGUITools.SetActive(cardCom.go, false);
                    NGUITools.SetActive(descCom.go, false);
                }
                continue;
            }

            Tab_Item item = TableManager.GetItemByID(itemId, 0);
            if (item == null)
            {
                if (cardCom != null && cardCom.go != null)
                {
                    NGUITools.SetActive(cardCom.go, false);
                    NGUITools.SetActive(descCom.go, false);
                }
                continue;
            }
                
            // item icon
            if (cardCom.uiSprite != null)
            {
                AssetManager.SetAtlas(cardCom.uiSprite, item.Atlas);
                cardCom.uiSprite.spriteName = item.Icon;
            }

            // item desc
            if (descCom.Labeldesc != null)
            {
                descCom.Labeldesc.text = string.Format("{0} : {1}", item.Name, copySceneStrategy.GetItemDescbyIndex(i));
            }

            // item id for click process
            cardCom.go.name = itemId.ToString();

            // active
            NGUITools.SetActive(cardCom.go, true);
            NGUITools.SetActive(descCom.go, true);
            itemCount++;
        }

        // item girid 
        if (_itemGrid != null)
        {
            _itemGrid.Reposition();
        }

        //  desc grid
        if (_descGrid != null)
        {
            _descGrid.Reposition();
        }
    }

    // when icon clicked, show item detail window
    public void ItemClick(GameObject go)
    {
        if (go == null)
            return;

        // get item id
        int itemId = -1;
        // The id comes from the slot's GameObject name set in RefreshStrategy; a name that does
        // not parse shows nothing.
        if (int.TryParse(go.name, out itemId))
        {
            // show item detail window
            ItemTipsController.Show(itemId, true, false);
        }
    }

    public void CloseClick()
    {
        Close();
    }

    /// <summary>
    /// Chooses the menu builder by rank type. Each builder fills menu slots, and for the entry
    /// whose id equals _curPage it also fills the menu label and the scene list.
    /// </summary>
    public void InitMenu()
    {
        if (_showStrategyType == CSRankController.CSRankType.AwakenMaterial)
        {
            InitAwakenCopyScene();
            
        }
        else if(_showStrategyType == CSRankController.CSRankType.SoulStar)
        {
            InitSoulStarCopyScene();
        }
        else
        {
            InitCommonCopyScene(_copySceneId);
        }

        if (_menuGrid != null)
        {
            _menuGrid.Reposition();
        }

    }

    /// <summary>
    /// Walks the awaken-material table, using the first row of each key's list. The dictionary key
    /// is the menu slot index, so key 2 fills _menuOptionItems[2].
    /// </summary>
    void InitAwakenCopyScene()
    {
        foreach (KeyValuePair<int, List<Tab_AwakenMatCopyScene>> unit in TableManager.GetAwakenMatCopyScene())
        {
            if (unit.Value == null || unit.Value.Count < 1)
                continue;

            Tab_AwakenMatCopyScene copyScene = unit.Value[0];
            if (copyScene == null)
            {
                continue;
            }

            // The page match is handled before the slot bound check, so an entry whose key has no
            // slot can still become the selected one.
            if (copyScene.Id == _curPage)
            {
                RefreshMenuOptionUI(copyScene.Id);
                RefreshScenesOptionData(copyScene.Id);
                _curSoulStarCopySceneId = copyScene.Id;
            }

            // The first key at or past the slot count ends the whole walk, so entries visited
            // after it are neither listed nor selected.
            if (unit.Key >= _menuOptionItems.Length)
                return;

            OptionItem optionItem = _menuOptionItems[unit.Key];
            if (optionItem == null)
                continue;

            // Menu slots are only switched on here, so slots not reached keep the active state
            // they already had.
            optionItem.go.SetActive(true);
            optionItem.go.name = copyScene.Id.ToString();
            optionItem.nameLabel.text = copyScene.Name;
        }
    }

    /// <summary>
    /// Same walk as the awaken builder over the soul-star table, with the same key-as-slot-index
    /// rule and the same early end.
    /// </summary>
    void InitSoulStarCopyScene()
    {
        foreach (KeyValuePair<int, List<Tab_SoulStarCopyScene>> unit in TableManager.GetSoulStarCopyScene())
        {
            if (unit.Value == null || unit.Value.Count < 1)
                continue;

            Tab_SoulStarCopyScene copyScene = unit.Value[0];
            if (copyScene == null)
            {
                continue;
            }

            if (copyScene.Id == _curPage)
            {
                //1. 刷新策略
                RefreshMenuOptionUI(copyScene.Id);
                RefreshScenesOptionData(copyScene.Id);
                _curSoulStarCopySceneId = copyScene.Id;
            }

            if (unit.Key >= _menuOptionItems.Length)
                return;

            OptionItem optionItem = _menuOptionItems[unit.Key];
            if (optionItem == null)
                continue;

            optionItem.go.SetActive(true);
            optionItem.go.name = copyScene.Id.ToString();
            optionItem.nameLabel.text = copyScene.Name;
        }
    }

    /// <summary>
    /// Lists every copy-scene group whose BaseGroup matches the group of the given scene. For
    /// example, if scene 101 is in group 7 with BaseGroup 3, every group with BaseGroup 3 becomes a
    /// menu entry at the slot named by its dictionary key.
    /// </summary>
    void InitCommonCopyScene(int copySceneId)
    {

        // Step.1 get copy scene id
        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(copySceneId, 0);
        if (copyScene == null)
        {
            return;
        }

        int copyGroupId = copyScene.CopySceneGroupId;
        // A negative group id means the scene has no group, so no menu is built and the scene list
        // stays as Start left it.
        if (copyGroupId < 0)
        {
            return;
        }

        // Step.2 get copy scene group
        Tab_CopySceneGroup copySceneGroup = TableManager.GetCopySceneGroupByID(copyGroupId, 0);
        if (copySceneGroup == null)
        {
            return;
        }

        // Step.3 get copy scene group base id
        int baseGroup = copySceneGroup.BaseGroup;

        // Step.4 get copy scene group by labsubgroupid
        foreach (KeyValuePair<int, List<Tab_CopySceneGroup>> unit in TableManager.GetCopySceneGroup())
        {
            if (unit.Value == null || unit.Value.Count < 1)
                continue;

            Tab_CopySceneGroup _group = unit.Value[0];
            if (_group == null)
            {
                continue;
            }

            if (_group.BaseGroup != baseGroup)
            {
                continue;
            }

            if (_group.Id == _curPage)
            {
                //1. 刷新策略
                RefreshMenuOptionUI(_group.Id);
                RefreshScenesOptionData(_group.Id);
                _curSoulStarCopySceneId = _group.Id;
            }

            if (unit.Key >= _menuOptionItems.Length)
                return;

            OptionItem optionItem = _menuOptionItems[unit.Key];
            if (optionItem == null)
                continue;

            optionItem.go.SetActive(true);
            optionItem.go.name = _group.Id.ToString();
            optionItem.nameLabel.text = _group.Name;
        }
    }

    /// <summary>
    /// Shows the copy scenes of one menu entry. Slot i takes the entry's i-th scene, so -1 ids or
    /// missing rows leave gaps. On the first usable scene it refreshes the scene label, strategy
    /// and boss painting. With menu false those use the current _copySceneId. With menu true, from
    /// a menu click, _copySceneId is first switched to that first scene.
    /// </summary>
    void RefreshScenesOptionData(int tableId, bool menu = false)
    {
        // All scene slots are hidden first; the branches below show the ones in use.
        foreach (OptionItem slot in _scenesOptionItems)
        {
            if (slot != null && slot.go != null)
                slot.go.SetActive(false);
        }
        if (_showStrategyType == CSRankController.CSRankType.AwakenMaterial)
        {
            //tableId 为 -1 
            if (tableId == -1)
            {
                return;
            }
            Tab_AwakenMatCopyScene copySceneGroup = TableManager.GetAwakenMatCopySceneByID(tableId, 0);
            if (copySceneGroup == null)
            {
                return;
            }

            bool first = false;
            for (int i = 0; i < copySceneGroup.getCopySceneCount(); i++)
            {
                int copySceneId = copySceneGroup.GetCopyScenebyIndex(i);

                if (copySceneId == -1)
                {
                    continue;
                }

                Tab_CopyScene copyScene = TableManager.GetCopySceneByID(copySceneId, 0);
                if (copyScene == null)
                {
                    continue;
                }

                // Scenes whose index has no slot are skipped; they are not moved into a free slot.
                if (i >= _scenesOptionItems.Length)
                {
                    continue;
                }

                OptionItem scenesItem = _scenesOptionItems[i];
                if (scenesItem == null)
                {
                    continue;
                }

                if (menu && !first)
                {
                    _copySceneId = copySceneId;
                }

                // Runs once per rebuild, on the first scene that has both a table row and a slot.
                if (!first)
                {
                    RefreshScenesOptionUI(_copySceneId);
                    RefreshStrategy(_copySceneId);
                    RefreshBossPainting(_copySceneId);
                    first = true;
                    _curSceneGo = scenesItem.go;
                }

                // _curSceneGo was just set to the first usable slot, so this leaves _copySceneId
                // on that slot's scene, even when menu is false and the refresh above used the
                // earlier id.
                if (_curSceneGo != null && _curSceneGo == scenesItem.go)
                {
                    _copySceneId = copySceneId;
                }

                // Slots past the scene count were hidden above, so entries from a longer list picked
                // before do not stay visible.
                scenesItem.go.SetActive(true);
                scenesItem.go.name = copySceneId.ToString();
                scenesItem.nameLabel.text = copyScene.CopySceneName;
            }
        } 
        else if(_showStrategyType == CSRankController.CSRankType.SoulStar)
        {
            //tableId 为 -1 
            if (tableId == -1)
            {
                return;
            }
            // Same steps as the awaken branch, reading the soul-star table instead.
            Tab_SoulStarCopyScene copySceneGroup = TableManager.GetSoulStarCopySceneByID(tableId, 0);
            if (copySceneGroup == null)
            {
                return;
            }

            bool first = false;
            for (int i = 0; i < copySceneGroup.getCopySceneCount(); i++)
            {
                int copySceneId = copySceneGroup.GetCopyScenebyIndex(i);

                if (copySceneId == -1)
                {
                    continue;
                }

                Tab_CopyScene copyScene = TableManager.GetCopySceneByID(copySceneId, 0);
                if (copyScene == null)
                {
                    continue;
                }

                if (i >= _scenesOptionItems.Length)
                {
                    continue;
                }

                OptionItem scenesItem = _scenesOptionItems[i];
                if (scenesItem == null)
                {
                    continue;
                }

                if(menu && !first)
                {
                    _copySceneId = copySceneId;
                }

                if (!first)
                {
                    RefreshScenesOptionUI(_copySceneId);
                    RefreshStrategy(_copySceneId);
                    RefreshBossPainting(_copySceneId);
                    first = true;
                    _curSceneGo = scenesItem.go;
                }

                if(_curSceneGo != null && _curSceneGo == scenesItem.go)
                {
                    _copySceneId = copySceneId;
                }

                scenesItem.go.SetActive(true);
                scenesItem.go.name = copySceneId.ToString();
                scenesItem.nameLabel.text = copyScene.CopySceneName;
            }
        }
        else
        {
            // tableId == label.id
            // Step.1 get copy scene id by tableId
            if (tableId == -1)
            {
                return;
            }
            // Same steps again over copy-scene groups, which every other rank type uses.
            Tab_CopySceneGroup copySceneGroup = TableManager.GetCopySceneGroupByID(tableId, 0);
            if (copySceneGroup == null)
            {
                return;
            }

            //默认选中列表中的第一个副本
            bool first = false;
            // Step.2 get copy scene id by copy scene group
            for (int i = 0; i < copySceneGroup.getCopySceneCount(); i++)
            {
                int copySceneId = copySceneGroup.GetCopyScenebyIndex(i);

                if (copySceneId == -1)
                {
                    continue;
                }

                Tab_CopyScene copyScene = TableManager.GetCopySceneByID(copySceneId, 0);
                if (copyScene == null)
                {
                    continue;
                }

                if (i >= _scenesOptionItems.Length)
                {
                    continue;
                }

                OptionItem scenesItem = _scenesOptionItems[i];
                if (scenesItem == null)
                {
                    continue;
                }

                if(menu && !first)
                {
                    _copySceneId = copySceneId;
                }

                if (!first)
                {
                    RefreshScenesOptionUI(_copySceneId);
                    RefreshStrategy(_copySceneId);
                    RefreshBossPainting(_copySceneId);
                    first = true;
                    _curSceneGo = scenesItem.go;
                }

                if(_curSceneGo != null && _curSceneGo == scenesItem.go)
                {
                    _copySceneId = copySceneId;
                }

                scenesItem.go.SetActive(true);
                scenesItem.go.name = copySceneId.ToString();
                scenesItem.nameLabel.text = copyScene.CopySceneName;
            }
        }

        // scenes girid 
        if (_scenesGrid != null)
        {
            _scenesGrid.Reposition();
        }
    }

    /// <summary>
    /// The slot name holds the entry id written by a menu builder. Rebuilding the scene list with
    /// menu true switches _copySceneId to the entry's first scene before the boss painting below
    /// uses it.
    /// </summary>
    public void OnMenuItemClick(GameObject go)
    {
        int CopySceneId = -1;
        if (!int.TryParse(go.name, out CopySceneId))
        {
            return;
        }

        if (CopySceneId == -1)
            return;

        _curSoulStarCopySceneId = CopySceneId;

        RefreshScenesOptionData(CopySceneId, true);

        RefreshMenuOptionUI(CopySceneId);

        RefreshBossSkills();

        // Uses _copySceneId after the rebuild, so the painting follows the newly chosen scene, not
        // the menu id.
        RefreshBossPainting(_copySceneId);

        if (_menuToggle != null)
        {
            _menuToggle.Set(!_menuToggle.value);
        }
    }


    /// <summary>
    /// The slot name holds the copy scene id written by RefreshScenesOptionData; -1 or a
    /// non-numeric name is ignored.
    /// </summary>
    public void OnScenesItemClick(GameObject go)
    {
        int CopySceneId = -1;
        if (!int.TryParse(go.name, out CopySceneId))
        {
            return;
        }

        if (CopySceneId == -1)
            return;

        _copySceneId = CopySceneId;

        _curSceneGo = go;

        RefreshScenesOptionUI(CopySceneId);

        RefreshStrategy(CopySceneId);

        RefreshBossSkills();

        RefreshBossPainting(CopySceneId);

        if (_sceneToggle != null)
        {
            _sceneToggle.Set(!_sceneToggle.value);
        }
    }
    /// <summary>
    /// Reads the id from the table that matches _showStrategyType, so the same number is an awaken,
    /// soul-star or group id depending on the type. An id with no row leaves the label unchanged.
    /// </summary>
    void RefreshMenuOptionUI(int copySceneId)
    {
        if(copySceneId == -1)
            return;

        string labName = string.Empty;
        if (UICopySceneStrategy._showStrategyType == CSRankController.CSRankType.AwakenMaterial)
        {
            Tab_AwakenMatCopyScene label = TableManager.GetAwakenMatCopySceneByID(copySceneId, 0);
            if (label == null)
            {
                return;
            }
            labName = label.Name;

        }
        else if(UICopySceneStrategy._showStrategyType == CSRankController.CSRankType.SoulStar)
        {
            Tab_SoulStarCopyScene label = TableManager.GetSoulStarCopySceneByID(copySceneId, 0);
            if (label == null)
            {
                return;
            }
            labName = label.Name;
        }
        else
        {
            Tab_CopySceneGroup label = TableManager.GetCopySceneGroupByID(copySceneId, 0);
            if (label == null)
            {
                return;
            }
            labName = label.Name;
        }

        if ( _menuOptionLabel != null)
        {
            _menuOptionLabel.text = labName;
        }
    }

    /// <summary>
    /// An id of -1 or one with no copy scene row leaves the label showing the previous scene.
    /// </summary>
    void RefreshScenesOptionUI(int copySceneId)
    {
        if (copySceneId == -1)
            return;

        Tab_CopyScene CopyScene = TableManager.GetCopySceneByID(copySceneId, 0);
        if (null == CopyScene)
        {
            return;
        }
        if ( _scenesOptionLabel != null)
        {
            _scenesOptionLabel.text = CopyScene.CopySceneName;
        }
    }


    // refresh boss detail illustration
    void RefreshBossPainting(int copySceneId)
    {
        // Step.1 get copy scene id
        if (_copySceneId == -1)
        {
            return;
        }
        // Follows copy scene, then strategy, then boss preview; any missing link stops here and
        // leaves the previous boss picture, name and skills on screen.
        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(copySceneId, 0);
        if (copyScene == null)
        {
            return;
        }

        //策略id等于-1，不显示策略
        if (copyScene.Strategy == -1)
            return;

        Tab_CopySceneStrategy copySceneStrategy = TableManager.GetCopySceneStrategyByID(copyScene.Strategy, 0);
        if(copySceneStrategy == null)
        {
            return;
        }

        Tab_BossPreview bossPreview = TableManager.GetBossPreviewByID(copySceneStrategy.BossPreview, 0);
        if (bossPreview == null)
        {
            return;
        }

        // boss image 
        if (_bossTexture != null)
        {
            AssetManager.SetTexture(_bossTexture, bossPreview.BossPainting);
            // Resizes the widget to the painting's own pixel size, so paintings of different sizes
            // are not stretched to one box.
            _bossTexture.MakePixelPerfect();
        }

        // boss name
        if (_bossNameLabel != null)
        {
            _bossNameLabel.text = bossPreview.Name;
        }

        // boss skill and info
        foreach (SkillCom slot in _skillsArray)
        {
            if (slot != null && slot.go != null)
                slot.go.SetActive(false);
        }
        // Skill slots match skill indexes. For example, with 4 skills and 3 slots, index 3 is
        // skipped. A -1 or unknown skill, or a missing base row, leaves its slot hidden.
        for (int i = 0; i < bossPreview.getSkillIdCount(); i++)
        {
            if(i >= _skillsArray.Length)
                continue;

            SkillCom skillCom = _skillsArray[i];
            if(skillCom == null)
                continue;

            int skillId = bossPreview.GetSkillIdbyIndex(i);
            if(skillId == -1)
            {
                if (skillCom.go != null)
                {
                    skillCom.go.SetActive(false);
                }
                continue;
            }

            Tab_SkillEx skillEx = TableManager.GetSkillExByID(skillId, 0);
            if(skillEx == null)
            {
                if (skillCom.go != null)
                {
                    skillCom.go.SetActive(false);
                }
                continue;
            }

            Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(skillEx.BaseID, 0);
            if(skillBase == null)
            {
                if (skillCom.go != null)
                {
                    skillCom.go.SetActive(false);
                }
                continue;
            }
            
            

            if (skillCom.go != null)
            {
                skillCom.go.SetActive(true);
                // ClickSkillIcon parses this name back into the skill id.
                skillCom.go.name = skillId.ToString();
            }

            if (skillCom.desc != null)
            {
                skillCom.desc.text = skillEx.Description;
            }

            if (skillCom.name != null)
            {
                skillCom.name.text = skillBase.Name;
            }

            if (skillCom.Icon != null)
            {
                AssetManager.SetIconSkillTexture(skillCom.Icon, skillBase.Icon);
            }
        }
    }

    void RefreshBossSkills()
    {
    }

    /// <summary>
    /// Opens the popup before the lookup and closes it again when the skill or its base row is
    /// missing. A name that does not parse leaves the popup open with its earlier contents.
    /// </summary>
    public void ClickSkillIcon(GameObject go)
    {
        if(go == null)
            return;

        if(_skillWindGo == null)
            return;

        _skillWindGo.SetActive(true);

        int SkillId = -1;
        if (int.TryParse(go.name, out SkillId))
        {
            Tab_SkillEx skillEx = TableManager.GetSkillExByID(SkillId, 0);
            if(skillEx == null)
            {
                if (_skillWindGo != null)
                {
                    _skillWindGo.SetActive(false);
                }
                return;
            }

            Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(skillEx.BaseID, 0);
            if(skillBase == null)
            {
                if (_skillWindGo != null)
                {
                    _skillWindGo.SetActive(false);
                }
                return;
            }

            if (_skillTexture != null)
            {
                AssetManager.SetIconSkillTexture(_skillTexture, skillBase.Icon);
            }

            if (_skillNameLabel != null)
            {
                _skillNameLabel.text = skillBase.Name;
            }

            if (_skillWindDescLabel != null)
            {
                _skillWindDescLabel.text = skillEx.Description;
            }
        }
    }

    public void CloseSkillWind()
    {
        if(_skillWindGo == null)
            return;

        _skillWindGo.SetActive(false);
    }

    /// <summary>
    /// Sets the toggle off instead of flipping it, so clicking the mask can only close the list.
    /// </summary>
    public void ScenesMaskClick()
    {
        if (_sceneToggle != null)
        {
            _sceneToggle.Set(false);
        }
    }

    public void MenuMaskClick()
    {
        if (_menuToggle != null)
        {
            _menuToggle.Set(false);
        }
    }
}
