/*
 * Brawl-mode battle position character: Init resets both ids to -1, and InitNameBoardForBattlePos
 * loads a head-info prefab whose callback binds its BattleHeadInfoPos to this object.
 */
namespace Games.LogicObj
{
    /// <summary>
    /// 大乱斗 战场
    /// </summary>
    public class Obj_BattlePos : Obj_Char
    {
        public Obj_BattlePos() { }

        protected override GlobeDefine.OBJ_TYPE _getObjType()
        {
            return GlobeDefine.OBJ_TYPE.OBJ_BATTLEPOS;
        }

        public int BattlePosId { get; set; }
        public int BattlePosIdx { get; set; }

        public override bool Init(Obj_Init_Data initData)
        {
            BattlePosId = -1;
            BattlePosIdx = -1;

            base.Init(initData);
            return true;
        }

        public BattleHeadInfoPos BattleHeadInfoPos
        {
            get { return m_BattleHeadInfoPos; }
        }
        public void InitNameBoardForBattlePos()
        {
            // The load finishes later in OnLoadHeadInfo, so BattleHeadInfoPos stays null until
            // then.
            AssetManager.LoadHeadInfoPrefab(UIInfo.BattleHeadInfoPos, gameObject, UIInfo.BattleHeadInfoPos.bundleName, OnLoadHeadInfo);
        }
        private BattleHeadInfoPos m_BattleHeadInfoPos;
        void OnLoadHeadInfo(UnityEngine.GameObject resHeadInfo)
        {
            if (resHeadInfo == null)
            {
                return;
            }
            // Unity's overloaded == treats a destroyed object as null, so a late callback stops
            // here.
            if (this == null || gameObject == null)
            {
                return;
            }
            HeadInfo = resHeadInfo;
            m_BattleHeadInfoPos = resHeadInfo.GetComponent<BattleHeadInfoPos>();
            // HeadInfo is already set at this point, but without the component nothing is
            // initialised and the NameBoard flag stays unchanged.
            if (m_BattleHeadInfoPos == null)
            {
                return;
            }
            m_BattleHeadInfoPos.Init(this);
            var nb = resHeadInfo.GetComponent<NameBoard>();
            if (nb != null)
                nb.IsBattleNameBoard = true;
        }
    }

}
