using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// What a share board shows: the board kind and the data the board reads when the share window
/// opens it.
/// </summary>
public class ShareController
{
    public enum ShareBoardType
    {
        ScreenShot,
        SingleCard,
        TeamResult,
        CloudImage,
    }

    public class ShareBoardPreInfo
    {
        public class TeamMember
        {
            public string guid;
            public int cardId;
            public ulong icon;
            public int level;
            public string name;
            public ProtobufPacket._CARD card;
            public int headFrame;
            public string tag;

            public bool IsUR()
            {
                Tab_Card tabCard = TableManager.GetCardByID(cardId, 0);
                return tabCard != null && tabCard.Rare == (int)CARD_RARE.UR;
            }
        }

        public ShareBoardType shareBoardType = ShareBoardType.ScreenShot;
        public ulong shareCardGuid;
        public Card card;
        public string cardSceneTag;
        public bool needURSprite;
        public bool needMaxLevelSprite;
        public bool needAwakeSprite;
        public bool needAugurSprite;
        public string cloudImageName;
        public string CloudImageText01;
        public string CloudImageText02;
        public List<TeamMember> MemerList = new List<TeamMember>();

        public bool IsUR()
        {
            return card != null && card.GetRare() == (int)CARD_RARE.UR;
        }

        /// <summary>
        /// A card shared from an augur draw carries the augur mark.
        /// </summary>
        public bool IsAugur()
        {
            return card != null && needAugurSprite;
        }
    }

}
