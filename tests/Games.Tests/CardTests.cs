using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;
using Xunit;

// The player's cards, heroes and relations, on the rows of Assets/.../Table (Card, CardStar,
// CardLevel, RoleBaseAttr, RoleAttrEx, RoleAttrGrowUp, Hero, RoleAttrGrowUp_Hero).
public class CardTests
{
    // the player data that the game makes at its start (a card that the bag doesn't hold is
    // looked for among the player's hire cards)
    public CardTests()
    {
        GameManager.InitGame();
    }

    static _CARD Proto(ulong guid, int cardId, int level, int star, int exp = 0)
    {
        return new _CARD { Guid = guid, CardId = cardId, Level = level, Star = star, Exp = exp };
    }

    static Card Make(ulong guid, int cardId, int level, int star, int exp = 0)
    {
        Card card = new Card();
        card.BuildFromProtoCard(Proto(guid, cardId, level, star, exp));
        return card;
    }

    [Fact]
    public void CardFromItsSyncMessageAnswersLevelStarAndAttributesFromTheTables()
    {
        Card card = Make(7, 1, 2, 1, 30);

        Assert.True(card.IsValid());
        Assert.Equal(2, card.Level);
        Assert.Equal(1, card.Star);
        Assert.Equal(3, card.GetLevelMax());                    // CardStar row 1
        Assert.Equal(200 - 30, card.GetLevelMaxNeedExp());      // CardLevel row 2, star 1 column
        // RoleAttrEx row 1 plus RoleAttrGrowUp row 2 (level), star 1 column, times the rate
        Assert.Equal(100 + 600, card.GetAttrValue(AttrType.MaxHP));
        Assert.Equal(50 + 100, card.GetAttrValue(AttrType.Attack));
        Assert.Equal(20, card.GetAttrValue(AttrType.Defense));  // rate 0: no growth
        Assert.Equal(110, card.GetAttrValue(AttrType.Speed));
        Assert.Equal(5000, card.GetAttrValue(AttrType.CritEffect));
    }

    [Fact]
    public void LevelAndStarLimitsFollowTheStarAndLevelRows()
    {
        Card card = Make(1, 1, 3, 1);
        Assert.True(card.IsLevelMax());
        Assert.False(card.IsStarMax());
        Assert.Equal(5, card.GetNextLevelMax());
        Assert.Equal(5, card.GetCardFullStarMaxLevel());
        Assert.Equal(0, card.GetLevelMaxNeedExp());
        // a -1 cell (no level up at that star) counts as nothing
        Assert.Equal(0, card.GetLevelUpNeedExp_UIShow());
        // the card's own experience, its gained experience and the levels it passed
        Assert.Equal(100 + 0 + 100 + 200, card.GetTotalExp());

        // the top star: the next cap is its own, the levels left read the star 2 column
        Card top = Make(2, 1, 3, 2, 50);
        Assert.True(top.IsStarMax());
        Assert.False(top.IsLevelMax());
        Assert.Equal(5, top.GetNextLevelMax());
        Assert.Equal(300 + 350 - 50, top.GetLevelMaxNeedExp());

        // a card at its level cap and below the top star is the one to raise a star
        Assert.Same(card, new CardBag().GetCanStarUpCard(new List<Card> { top, card }));
    }

    // Card classes (Games.GlobeDefine.CardClass): 2 experience, 3 skill, 4 star cards.
    [Fact]
    public void MaterialCardsServeByTheirClass()
    {
        // an experience card gives its growth row's experience, whatever its own
        Assert.Equal(500, Make(20, 3, 2, 1, 40).GetTotalExp());

        // a copy of the card raises its skills, and so does a skill card whose growth row reaches its rarity
        Card hero = Make(21, 1, 3, 1);
        Assert.True(hero.IsSkillUpCard(Make(22, 1, 1, 1)));
        Assert.True(hero.IsSkillUpCard(Make(23, 4, 1, 1)));
        Assert.False(Make(24, 2, 1, 1).IsSkillUpCard(Make(23, 4, 1, 1)));
        Assert.False(hero.IsSkillUpCard(Make(25, 3, 1, 1)));

        // star-up material: cards of the star row's material star, and star cards made for the card's star
        CardBag bag = new CardBag();
        GC_CARD_SYNC sync = new GC_CARD_SYNC();
        sync.CardList.Add(Proto(21, 1, 3, 1));
        sync.CardList.Add(Proto(26, 1, 1, 1));
        sync.CardList.Add(Proto(27, 2, 1, 2));
        sync.CardList.Add(Proto(28, 5, 1, 3));     // star card for star 1
        sync.CardList.Add(Proto(29, 6, 1, 1));     // star card for star 2
        bag.HandlePacket(sync);
        Assert.Equal(new ulong[] { 26, 28 }, bag.CardFilter_Star(bag.GetCard(21)).ConvertAll(c => c.Guid));
    }

    [Fact]
    public void MissingRowsGiveNoCardAndNoValues()
    {
        Card unknown = Make(5, 999, 2, 1);
        Assert.False(unknown.IsValid());
        Assert.Equal(-1, unknown.GetRare());
        Assert.Equal(-1, unknown.GetClassId());
        Assert.Equal(0, unknown.GetAttrValue(AttrType.Attack));
        Assert.Equal(0, unknown.GetTotalExp());
        Assert.Equal(0, unknown.GetMaxAwakening());

        // a star without a row has no level cap
        Assert.Equal(0, Make(6, 1, 1, 9).GetLevelMax());

        // the bag holds it but does not hand it out; the "no card" guid never matches
        CardBag bag = new CardBag();
        GC_CARD_SYNC sync = new GC_CARD_SYNC();
        sync.CardList.Add(Proto(5, 999, 2, 1));
        sync.CardList.Add(Proto(ulong.MaxValue, 1, 1, 1));
        bag.HandlePacket(sync);
        Assert.Equal(2, bag.CardList.Count);
        Assert.Null(bag.GetCard(5, false));
        Assert.Null(bag.GetCard(ulong.MaxValue, false));
        Assert.False(bag.IsHaveCard(999));

        // a hero without a row gives no share and no attributes
        Hero hero = new Hero();
        hero.BuildFromProtoHero(new _HERO { HeroId = 999 });
        Assert.Equal(0, hero.GetCardUp());
        Assert.Equal(0, hero.GetAttrValue(AttrType.Attack));
    }

    [Fact]
    public void CardListsSortByTheChosenKeyAndPutCardsWithoutARowLast()
    {
        CardBag bag = new CardBag();
        GC_CARD_SYNC sync = new GC_CARD_SYNC();
        sync.CardList.Add(Proto(10, 999, 3, 2));   // no row
        sync.CardList.Add(Proto(11, 1, 1, 2));
        sync.CardList.Add(Proto(12, 2, 2, 1));     // rarer card
        sync.CardList.Add(Proto(13, 1, 3, 1));
        sync.CardList.Add(Proto(14, 1, 3, 1));
        bag.HandlePacket(sync);

        List<ulong> Order(CardSortType type)
        {
            return bag.CardFilter(type).ConvertAll(c => c.Guid);
        }
        Assert.Equal(new ulong[] { 11, 13, 14, 12, 10 }, Order(CardSortType.Star));
        Assert.Equal(new ulong[] { 13, 14, 12, 11, 10 }, Order(CardSortType.Level));
        Assert.Equal(new ulong[] { 12, 11, 13, 14, 10 }, Order(CardSortType.Rare));

        // the strongest copy of a card: higher star, then higher level
        Assert.Equal(11ul, bag.GetCard_MaxPower(1).Guid);
        Assert.Null(bag.GetCard_MaxPower(999));
    }

    [Fact]
    public void HeroSharesItsAttributesWithCardsAndCountsItsTraits()
    {
        // the hero's growth is read at the player's hero level: a new player's, as the server's sync gives it
        GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(new GC_HERO_SYNC { Level = 1 });
        HeroData heroes = new HeroData();
        Assert.Null(heroes.GetCurHero());
        Assert.Equal(0, heroes.GetCurHeroCardUpRefixAttr(AttrType.Attack));

        _HERO proto = new _HERO { HeroId = 1, Unlocked = true, TraitSkillAwardFlag = 5 };
        proto.TraitSkillLv.AddRange(new[] { 0, 0 });
        Hero hero = new Hero();
        hero.BuildFromProtoHero(proto);
        heroes.HeroList.Add(hero);
        heroes.CurHeroId = 1;

        // RoleAttrEx row 2 plus RoleAttrGrowUp_Hero row 1, a quarter of it (Hero row 1: 2500)
        Assert.Equal(200 + 80, hero.GetAttrValue(AttrType.Attack));
        Assert.Equal((200 + 80) / 4, heroes.GetCurHeroCardUpRefixAttr(AttrType.Attack));

        Assert.True(hero.IsTraitAwardFlag(0));
        Assert.False(hero.IsTraitAwardFlag(1));
        Assert.True(hero.IsTraitAwardFlag(2));
        Assert.False(hero.IsTraitAwardFlag(32));
        hero.SetTraitSkillLevel(4, 3);
        hero.SetTraitSkillLevel(1, 2);
        Assert.Equal(5, hero.GetTraitGrouth());
        Assert.Equal(3, heroes.GetTraitSkillLevel(1, 4));
        Assert.Equal(0, heroes.GetTraitSkillLevel(1, 9));
        Assert.Equal(0, heroes.GetTraitSkillLevel(2, 4));
    }

    [Fact]
    public void RelationsSortOnlineFirstThenNewestAndOnlyKnownOnesChange()
    {
        RelationList friends = new RelationList(RelationListType.TYPE_FRIENDS);
        GC_SYC_FULL_FRIEND_LIST full = new GC_SYC_FULL_FRIEND_LIST
        {
            infos = new List<_DBRelation>
            {
                new _DBRelation { guid = 1, time = 100, name = "a" },
                new _DBRelation { guid = 2, time = 300, name = "b" },
                new _DBRelation { guid = 3, time = 200, name = "c" },
            },
            State = new List<bool> { true, false },   // the third has no state: offline
        };
        friends.RebuildRelationList(full, false);
        Assert.Equal(new ulong[] { 1, 2, 3 }, friends.SortedList.ConvertAll(r => r.Guid));
        Assert.Equal(1, friends.GetOnLinePlayerCount());

        Assert.True(friends.UpdateRelationState(3, true));
        Assert.Equal(new ulong[] { 3, 1, 2 }, friends.SortedList.ConvertAll(r => r.Guid));
        Assert.False(friends.UpdateRelationState(3, true));      // no change
        Assert.False(friends.UpdateRelationState(9, true));      // not a friend
        Assert.Null(friends.GetTargetFriendInfo(9));

        friends.UpdateRelationUserInfo(new GC_SYC_FRIEND_INFO { info = new _DBRelation { guid = 9, time = 1 }, State = true });
        Assert.Equal(3, friends.GetRelationNum());

        Assert.False(new Relation().IsValid());
        Assert.True(friends.GetTargetFriendInfo(2).IsValid());

        // a favorite award (FriendFavoriteAward: 10, 30) is reached and not yet taken
        Relation friend = friends.GetTargetFriendInfo(1);
        friend.favoriteNum = 20;
        Assert.True(friend.CanGetfavoriteAward);
        friend.favoriteAward.Add(0);
        Assert.False(friend.CanGetfavoriteAward);
        friend.favoriteNum = 30;
        Assert.True(friend.CanGetfavoriteAward);
    }
}
