/*
 * Holds one protocol buffer message of 31 fields, some singular and some repeated, and converts it
 * to and from the protobuf wire format with the SilentOrbit.ProtocolBuffers parser. Reading goes
 * through one of three stream readers that differ only in where they stop: at end of stream, at a
 * varint length prefix, or at a length the caller gives. The byte-array and convenience overloads
 * all funnel into those readers. Each reader matches the single key byte of fields 1 to 15
 * directly and falls back to ProtocolParser.ReadKey for fields 16 to 31, merging nested messages
 * into objects already present and appending to lists. Serialize writes the fields back in
 * ascending field order, buffering each nested message first to learn its length. Every property
 * setter also raises a presence flag, which Serialize reads for the bool and int fields, while
 * nested and list fields are written whenever they are non-null.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// The Serializable attribute lets .NET runtime serializers copy the private fields, presence
  /// flags included; the protobuf methods below do not depend on it.
  /// </summary>
  [global::System.Serializable]
  public class _DBPlayerPiece2
  {
    /// <summary>
    /// Each value sits just below its m_isHave_ flag; only the property setters raise a flag and no
    /// code lowers one, so a flag means the setter ran at least once, even if it stored null.
    /// </summary>
    private bool m_isHave_OffLineMissions;
    private _DBOffLineMissions m_OffLineMissions;
    private bool m_isHave_quartzGiftBasic;
    private _DBQuartzGiftBasicList m_quartzGiftBasic;
    private bool m_isHave_drawCardAwards;
    /// <summary>
    /// List fields start as empty lists from these initializers, so a new instance never holds a
    /// null list, yet its has_ flag stays false because an initializer does not go through the
    /// setter.
    /// </summary>
    private global::System.Collections.Generic.List<_DrawCardUpAward> m_drawCardAwards = new global::System.Collections.Generic.List<_DrawCardUpAward>();
    private bool m_isHave_ContinuedItems;
    private global::System.Collections.Generic.List<_DBContinuedItem> m_ContinuedItems = new global::System.Collections.Generic.List<_DBContinuedItem>();
    private bool m_isHave_RandomSoundUnlockIds;
    /// <summary>
    /// Integer lists travel as one varint per element, each behind its own key, in the unpacked
    /// form that Serialize writes.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_RandomSoundUnlockIds = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_friendsHelp;
    private _DBFriendsHelp m_friendsHelp;
    private bool m_isHave_IsSendTalismanUnlockAward;
    private bool m_IsSendTalismanUnlockAward;
    private bool m_isHave_RichmanData;
    private _RichmanData m_RichmanData;
    private bool m_isHave_welfareShareDatas;
    private global::System.Collections.Generic.List<_WelfareShareData> m_welfareShareDatas = new global::System.Collections.Generic.List<_WelfareShareData>();
    private bool m_isHave_welfareLoginDates;
    private global::System.Collections.Generic.List<int> m_welfareLoginDates = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_SugarCruiseData;
    private _DBSugarCruise m_SugarCruiseData;
    private bool m_isHave_CelebrationData;
    private _DBCelebrationSelf m_CelebrationData;
    private bool m_isHave_monthData;
    private _DBMonthPoemData m_monthData;
    private bool m_isHave_recallQuestData;
    private _DBReCallQuest m_recallQuestData;
    private bool m_isHave_regrAwardState;
    private _DBRegressionAwardState m_regrAwardState;
    private bool m_isHave_recallUserData;
    private _DBRecallUserData m_recallUserData;
    private bool m_isHave_recallProcessAwardState;
    private _DBRegressionAwardState m_recallProcessAwardState;
    private bool m_isHave_RoguelikeData;
    private _RoguelikeData m_RoguelikeData;
    private bool m_isHave_regressionDayilySign;
    private _RegressionDayilySign m_regressionDayilySign;
    private bool m_isHave_regressionDayilySignState;
    private _RegressionDayilySignState m_regressionDayilySignState;
    private bool m_isHave_quartzSchemeData;
    private _DBQuartzSchemeList m_quartzSchemeData;
    private bool m_isHave_exchangeGiftData;
    private _DBExchangeGiftData m_exchangeGiftData;
    private bool m_isHave_gvgTeamInfo;
    private _DBGuildBattle_RedTeamMap m_gvgTeamInfo;
    private bool m_isHave_commonQuests;
    private global::System.Collections.Generic.List<_CommonQuest> m_commonQuests = new global::System.Collections.Generic.List<_CommonQuest>();
    private bool m_isHave_goingCraftCardId;
    /// <summary>
    /// The readers set this to -1 before reading, so -1 is what callers see when the input carries
    /// no field 25.
    /// </summary>
    private int m_goingCraftCardId;
    private bool m_isHave_FestivalData;
    private _FestivalData m_FestivalData;
    private bool m_isHave_GuildCoreRedPoint;
    private _GuildCoreRedPointData m_GuildCoreRedPoint;
    private bool m_isHave_CardThemeDay;
    private _DBCardThemeDay m_CardThemeDay;
    private bool m_isHave_MentorTask;
    private _DBMentorTask m_MentorTask;
    private bool m_isHave_newbeeTimes;
    /// <summary>
    /// Stays 0 with its flag false after reading unless field 30 appears, unlike goingCraftCardId,
    /// which gets a -1 default from the readers.
    /// </summary>
    private int m_newbeeTimes;
    private bool m_isHave_WorldBossData;
    private _WorldBossData m_WorldBossData;
    
    /// <summary>
    /// Does nothing beyond the field initializers, which have already run; every presence flag
    /// starts false.
    /// </summary>
    public _DBPlayerPiece2() {
    }
    
    /// <summary>
    /// Treats everything left in the stream as one message, since the reader it calls stops only
    /// when ReadByte returns -1; when more data follows in the same stream, a length-bounded form
    /// is needed instead.
    /// </summary>
    public static _DBPlayerPiece2 Deserialize(global::System.IO.Stream stream) {
      _DBPlayerPiece2 instance = new _DBPlayerPiece2();
      _DBPlayerPiece2.Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint length prefix first, the layout SerializeLengthDelimited writes, and leaves
    /// the stream just past the message, so several messages can be read one after another from one
    /// stream.
    /// </summary>
    public static _DBPlayerPiece2 DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBPlayerPiece2 instance = new _DBPlayerPiece2();
      _DBPlayerPiece2.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position; no prefix is consumed, so the caller
    /// must know the size from elsewhere.
    /// </summary>
    public static _DBPlayerPiece2 DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBPlayerPiece2 instance = new _DBPlayerPiece2();
      _DBPlayerPiece2.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The MemoryStream gives the readers the Position property that nested length-delimited fields
    /// rely on; the using statement covers only the Deserialize call, so the stream is disposed
    /// before the instance is returned.
    /// </summary>
    public static _DBPlayerPiece2 Deserialize(byte[] buffer) {
      _DBPlayerPiece2 instance = new _DBPlayerPiece2();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      _DBPlayerPiece2.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges the bytes into the given instance and returns that same object; list entries it
    /// already holds are kept and new ones are added after them.
    /// </summary>
    public static _DBPlayerPiece2 Deserialize(byte[] buffer, _DBPlayerPiece2 instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      return _DBPlayerPiece2.Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Unbounded core reader: it consumes keys until the stream ends and fills the given instance,
    /// which must not be null because its properties are read at once.
    /// </summary>
    public static _DBPlayerPiece2 Deserialize(global::System.IO.Stream stream, _DBPlayerPiece2 instance) {
      // These checks restore any list a caller set to null, so the Add calls below never hit a
      // null list; assigning through the setter also raises that list's has_ flag.
      if(instance.drawCardAwards == null)
        instance.drawCardAwards = new global::System.Collections.Generic.List<_DrawCardUpAward>();
      if(instance.ContinuedItems == null)
        instance.ContinuedItems = new global::System.Collections.Generic.List<_DBContinuedItem>();
      if(instance.RandomSoundUnlockIds == null)
        instance.RandomSoundUnlockIds = new global::System.Collections.Generic.List<int>();
      if(instance.welfareShareDatas == null)
        instance.welfareShareDatas = new global::System.Collections.Generic.List<_WelfareShareData>();
      if(instance.welfareLoginDates == null)
        instance.welfareLoginDates = new global::System.Collections.Generic.List<int>();
      if(instance.commonQuests == null)
        instance.commonQuests = new global::System.Collections.Generic.List<_CommonQuest>();
      // The -1 default goes through the setter, so after any read has_goingCraftCardId is true and
      // a later Serialize writes field 25 even when the input had none; -1 cast to ulong is sent
      // as a ten-byte varint.
      instance.goingCraftCardId = (int)-1;
      // Each pass handles one field; the loop ends only at end of stream or through an exception
      // from a nested reader or the field-0 check.
      while (true) {
        // The first key byte is read raw because the keys of fields 1 to 15 fit in one byte and
        // can be matched as constants; a key is (field << 3) | wireType, so 10 is field 1 with
        // wire type 2, length-delimited.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // A singular nested message: the first occurrence creates a new object, and any later
          // occurrence of the same key is merged into that object through the instance overload
          // rather than replacing it.
          case 10:
            if (instance.OffLineMissions == null) {
              instance.OffLineMissions = _DBOffLineMissions.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBOffLineMissions.DeserializeLengthDelimited(stream, (_DBOffLineMissions) instance.OffLineMissions);
            continue;
          // Key 18 is (2 << 3) | 2, field 2 holding a nested message, handled with the same
          // create-or-merge rule.
          case 18:
            if (instance.quartzGiftBasic == null) {
              instance.quartzGiftBasic = _DBQuartzGiftBasicList.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBQuartzGiftBasicList.DeserializeLengthDelimited(stream, (_DBQuartzGiftBasicList) instance.quartzGiftBasic);
            continue;
          // Key 26 is field 3, length-delimited and repeated; every occurrence appends one
          // element, so entries already in a passed-in instance stay in front.
          case 26:
            instance.drawCardAwards.Add(_DrawCardUpAward.DeserializeLengthDelimited(stream));
            continue;
          // Key 34 is field 4, another repeated nested message appended in stream order.
          case 34:
            instance.ContinuedItems.Add(_DBContinuedItem.DeserializeLengthDelimited(stream));
            continue;
          // Key 40 is (5 << 3) | 0, field 5 as a varint. The 64-bit value is cast to int, keeping
          // the low 32 bits: 4294967295 becomes -1, which is also how a negative int written by
          // Serialize comes back unchanged.
          case 40:
            instance.RandomSoundUnlockIds.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Key 50 is field 6, a singular nested message.
          case 50:
            if (instance.friendsHelp == null) {
              instance.friendsHelp = _DBFriendsHelp.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBFriendsHelp.DeserializeLengthDelimited(stream, (_DBFriendsHelp) instance.friendsHelp);
            continue;
          // Key 56 is field 7 as a varint; ReadBool turns it into a bool and the setter raises the
          // flag that Serialize checks before writing the value back.
          case 56:
            instance.IsSendTalismanUnlockAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // Key 66 is field 8, a singular nested message.
          case 66:
            if (instance.RichmanData == null) {
              instance.RichmanData = _RichmanData.DeserializeLengthDelimited(stream);
              continue;
            }
            _RichmanData.DeserializeLengthDelimited(stream, (_RichmanData) instance.RichmanData);
            continue;
          // Key 74 is field 9, repeated nested messages appended in order.
          case 74:
            instance.welfareShareDatas.Add(_WelfareShareData.DeserializeLengthDelimited(stream));
            continue;
          // Key 80 is field 10, a repeated varint; values are appended as they come, so duplicates
          // are kept and order follows the stream.
          case 80:
            instance.welfareLoginDates.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Keys 90, 98, 106 and 114 are fields 11 to 14, all singular nested messages with the
          // same create-or-merge handling.
          case 90:
            if (instance.SugarCruiseData == null) {
              instance.SugarCruiseData = _DBSugarCruise.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBSugarCruise.DeserializeLengthDelimited(stream, (_DBSugarCruise) instance.SugarCruiseData);
            continue;
          case 98:
            if (instance.CelebrationData == null) {
              instance.CelebrationData = _DBCelebrationSelf.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBCelebrationSelf.DeserializeLengthDelimited(stream, (_DBCelebrationSelf) instance.CelebrationData);
            continue;
          case 106:
            if (instance.monthData == null) {
              instance.monthData = _DBMonthPoemData.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBMonthPoemData.DeserializeLengthDelimited(stream, (_DBMonthPoemData) instance.monthData);
            continue;
          case 114:
            if (instance.recallQuestData == null) {
              instance.recallQuestData = _DBReCallQuest.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBReCallQuest.DeserializeLengthDelimited(stream, (_DBReCallQuest) instance.recallQuestData);
            continue;
          // Key 122 is (15 << 3) | 2, field 15, the highest field number whose key still fits in
          // one byte.
          case 122:
            if (instance.regrAwardState == null) {
              instance.regrAwardState = _DBRegressionAwardState.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBRegressionAwardState.DeserializeLengthDelimited(stream, (_DBRegressionAwardState) instance.regrAwardState);
            continue;
          // Any other first byte lands here: fields 16 and up, whose keys need a second byte, and
          // fields 1 to 15 sent with a wire type other than the one matched above.
          default:
            // ReadKey joins the byte already consumed with any continuation bytes into a field
            // number and wire type; the bytes 130, 1 give 2 + 1 * 128 = 130, and 130 is (16 << 3)
            // | 2, field 16 with wire type 2.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              // Field number 0 is not allowed by the protobuf format, so a key that decodes to it
              // means the reader has lost its place, and parsing stops with an exception.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              // Because this switch is on the field number alone, each case checks the wire type
              // itself and reads the field only when it matches.
              case 16:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.recallUserData == null) {
                  instance.recallUserData = _DBRecallUserData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBRecallUserData.DeserializeLengthDelimited(stream, (_DBRecallUserData) instance.recallUserData);
                continue;
              // Field 17 uses the same message type as field 15, but each field gets its own
              // object when created here, so regrAwardState and recallProcessAwardState are filled
              // independently.
              case 17:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.recallProcessAwardState == null) {
                  instance.recallProcessAwardState = _DBRegressionAwardState.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBRegressionAwardState.DeserializeLengthDelimited(stream, (_DBRegressionAwardState) instance.recallProcessAwardState);
                continue;
              case 18:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.RoguelikeData == null) {
                  instance.RoguelikeData = _RoguelikeData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RoguelikeData.DeserializeLengthDelimited(stream, (_RoguelikeData) instance.RoguelikeData);
                continue;
              case 19:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.regressionDayilySign == null) {
                  instance.regressionDayilySign = _RegressionDayilySign.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RegressionDayilySign.DeserializeLengthDelimited(stream, (_RegressionDayilySign) instance.regressionDayilySign);
                continue;
              case 20:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.regressionDayilySignState == null) {
                  instance.regressionDayilySignState = _RegressionDayilySignState.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RegressionDayilySignState.DeserializeLengthDelimited(stream, (_RegressionDayilySignState) instance.regressionDayilySignState);
                continue;
              case 21:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.quartzSchemeData == null) {
                  instance.quartzSchemeData = _DBQuartzSchemeList.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBQuartzSchemeList.DeserializeLengthDelimited(stream, (_DBQuartzSchemeList) instance.quartzSchemeData);
                continue;
              case 22:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.exchangeGiftData == null) {
                  instance.exchangeGiftData = _DBExchangeGiftData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBExchangeGiftData.DeserializeLengthDelimited(stream, (_DBExchangeGiftData) instance.exchangeGiftData);
                continue;
              case 23:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.gvgTeamInfo == null) {
                  instance.gvgTeamInfo = _DBGuildBattle_RedTeamMap.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBGuildBattle_RedTeamMap.DeserializeLengthDelimited(stream, (_DBGuildBattle_RedTeamMap) instance.gvgTeamInfo);
                continue;
              // Field 24 is repeated; each occurrence appends one _CommonQuest after any already
              // present.
              case 24:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.commonQuests.Add(_CommonQuest.DeserializeLengthDelimited(stream));
                continue;
              // Field 25 replaces the -1 set before the loop; if it appears more than once the
              // last value wins, as for any singular scalar.
              case 25:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.goingCraftCardId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.FestivalData == null) {
                  instance.FestivalData = _FestivalData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _FestivalData.DeserializeLengthDelimited(stream, (_FestivalData) instance.FestivalData);
                continue;
              case 27:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.GuildCoreRedPoint == null) {
                  instance.GuildCoreRedPoint = _GuildCoreRedPointData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _GuildCoreRedPointData.DeserializeLengthDelimited(stream, (_GuildCoreRedPointData) instance.GuildCoreRedPoint);
                continue;
              case 28:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.CardThemeDay == null) {
                  instance.CardThemeDay = _DBCardThemeDay.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBCardThemeDay.DeserializeLengthDelimited(stream, (_DBCardThemeDay) instance.CardThemeDay);
                continue;
              case 29:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.MentorTask == null) {
                  instance.MentorTask = _DBMentorTask.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBMentorTask.DeserializeLengthDelimited(stream, (_DBMentorTask) instance.MentorTask);
                continue;
              // Field 30 is a varint cast to int in the same low-32-bit way as field 5.
              case 30:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.newbeeTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Field 31 is the highest number handled; its key is 250, 1 on the wire.
              case 31:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.WorldBossData == null) {
                  instance.WorldBossData = _WorldBossData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _WorldBossData.DeserializeLengthDelimited(stream, (_WorldBossData) instance.WorldBossData);
                continue;
              // An unknown field number is consumed by SkipKey according to its wire type and
              // dropped, so it is not carried over when the instance is serialized again.
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
            }
            // Leaves the outer switch so the loop goes on to the next key.
            break;
        }
      }
      // Returns the same object that was passed in, now holding the merged data.
      return instance;
    }
    
    /// <summary>
    /// Bounded reader for a message preceded by its own varint length; the stream must support
    /// Position because the bound is kept as an absolute offset.
    /// </summary>
    public static _DBPlayerPiece2 DeserializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerPiece2 instance) {
      // Same list restoration as the unbounded reader, so appends below always have a target.
      if(instance.drawCardAwards == null)
        instance.drawCardAwards = new global::System.Collections.Generic.List<_DrawCardUpAward>();
      if(instance.ContinuedItems == null)
        instance.ContinuedItems = new global::System.Collections.Generic.List<_DBContinuedItem>();
      if(instance.RandomSoundUnlockIds == null)
        instance.RandomSoundUnlockIds = new global::System.Collections.Generic.List<int>();
      if(instance.welfareShareDatas == null)
        instance.welfareShareDatas = new global::System.Collections.Generic.List<_WelfareShareData>();
      if(instance.welfareLoginDates == null)
        instance.welfareLoginDates = new global::System.Collections.Generic.List<int>();
      if(instance.commonQuests == null)
        instance.commonQuests = new global::System.Collections.Generic.List<_CommonQuest>();
      // The -1 default is applied on every call, so reading into an existing instance discards its
      // previous goingCraftCardId unless field 25 comes again.
      instance.goingCraftCardId = (int)-1;
      // The prefix is read as a uint32 varint; adding stream.Position turns it into an absolute
      // end offset. A prefix of 0 makes the loop run zero times, leaving only the defaults.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      // Nested readers move the position past their own payloads, so this comparison sees the
      // outer message's progress after each field.
      while (stream.Position < limit){
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means the prefix promised more data than exists,
        // which is treated as an error here rather than a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        // The key dispatch from here on matches the unbounded reader case for case; a field added
        // or renumbered in one reader has to be changed in all three, and in Serialize.
        switch (keyByte)
        {
          case 10:
            if (instance.OffLineMissions == null) {
              instance.OffLineMissions = _DBOffLineMissions.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBOffLineMissions.DeserializeLengthDelimited(stream, (_DBOffLineMissions) instance.OffLineMissions);
            continue;
          case 18:
            if (instance.quartzGiftBasic == null) {
              instance.quartzGiftBasic = _DBQuartzGiftBasicList.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBQuartzGiftBasicList.DeserializeLengthDelimited(stream, (_DBQuartzGiftBasicList) instance.quartzGiftBasic);
            continue;
          // Repeated fields append here too, so a message split across several length-delimited
          // reads into one instance collects every element.
          case 26:
            instance.drawCardAwards.Add(_DrawCardUpAward.DeserializeLengthDelimited(stream));
            continue;
          case 34:
            instance.ContinuedItems.Add(_DBContinuedItem.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.RandomSoundUnlockIds.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 50:
            if (instance.friendsHelp == null) {
              instance.friendsHelp = _DBFriendsHelp.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBFriendsHelp.DeserializeLengthDelimited(stream, (_DBFriendsHelp) instance.friendsHelp);
            continue;
          case 56:
            instance.IsSendTalismanUnlockAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 66:
            if (instance.RichmanData == null) {
              instance.RichmanData = _RichmanData.DeserializeLengthDelimited(stream);
              continue;
            }
            _RichmanData.DeserializeLengthDelimited(stream, (_RichmanData) instance.RichmanData);
            continue;
          case 74:
            instance.welfareShareDatas.Add(_WelfareShareData.DeserializeLengthDelimited(stream));
            continue;
          case 80:
            instance.welfareLoginDates.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 90:
            if (instance.SugarCruiseData == null) {
              instance.SugarCruiseData = _DBSugarCruise.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBSugarCruise.DeserializeLengthDelimited(stream, (_DBSugarCruise) instance.SugarCruiseData);
            continue;
          case 98:
            if (instance.CelebrationData == null) {
              instance.CelebrationData = _DBCelebrationSelf.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBCelebrationSelf.DeserializeLengthDelimited(stream, (_DBCelebrationSelf) instance.CelebrationData);
            continue;
          case 106:
            if (instance.monthData == null) {
              instance.monthData = _DBMonthPoemData.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBMonthPoemData.DeserializeLengthDelimited(stream, (_DBMonthPoemData) instance.monthData);
            continue;
          case 114:
            if (instance.recallQuestData == null) {
              instance.recallQuestData = _DBReCallQuest.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBReCallQuest.DeserializeLengthDelimited(stream, (_DBReCallQuest) instance.recallQuestData);
            continue;
          case 122:
            if (instance.regrAwardState == null) {
              instance.regrAwardState = _DBRegressionAwardState.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBRegressionAwardState.DeserializeLengthDelimited(stream, (_DBRegressionAwardState) instance.regrAwardState);
            continue;
          default:
            // Multi-byte keys are decoded exactly as in the unbounded reader; only the loop bound
            // differs.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.recallUserData == null) {
                  instance.recallUserData = _DBRecallUserData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBRecallUserData.DeserializeLengthDelimited(stream, (_DBRecallUserData) instance.recallUserData);
                continue;
              case 17:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.recallProcessAwardState == null) {
                  instance.recallProcessAwardState = _DBRegressionAwardState.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBRegressionAwardState.DeserializeLengthDelimited(stream, (_DBRegressionAwardState) instance.recallProcessAwardState);
                continue;
              case 18:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.RoguelikeData == null) {
                  instance.RoguelikeData = _RoguelikeData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RoguelikeData.DeserializeLengthDelimited(stream, (_RoguelikeData) instance.RoguelikeData);
                continue;
              case 19:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.regressionDayilySign == null) {
                  instance.regressionDayilySign = _RegressionDayilySign.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RegressionDayilySign.DeserializeLengthDelimited(stream, (_RegressionDayilySign) instance.regressionDayilySign);
                continue;
              case 20:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.regressionDayilySignState == null) {
                  instance.regressionDayilySignState = _RegressionDayilySignState.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RegressionDayilySignState.DeserializeLengthDelimited(stream, (_RegressionDayilySignState) instance.regressionDayilySignState);
                continue;
              case 21:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.quartzSchemeData == null) {
                  instance.quartzSchemeData = _DBQuartzSchemeList.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBQuartzSchemeList.DeserializeLengthDelimited(stream, (_DBQuartzSchemeList) instance.quartzSchemeData);
                continue;
              case 22:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.exchangeGiftData == null) {
                  instance.exchangeGiftData = _DBExchangeGiftData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBExchangeGiftData.DeserializeLengthDelimited(stream, (_DBExchangeGiftData) instance.exchangeGiftData);
                continue;
              case 23:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.gvgTeamInfo == null) {
                  instance.gvgTeamInfo = _DBGuildBattle_RedTeamMap.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBGuildBattle_RedTeamMap.DeserializeLengthDelimited(stream, (_DBGuildBattle_RedTeamMap) instance.gvgTeamInfo);
                continue;
              case 24:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.commonQuests.Add(_CommonQuest.DeserializeLengthDelimited(stream));
                continue;
              // As in the other readers, field 25 overwrites the -1 default only when its wire
              // type is varint.
              case 25:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.goingCraftCardId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.FestivalData == null) {
                  instance.FestivalData = _FestivalData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _FestivalData.DeserializeLengthDelimited(stream, (_FestivalData) instance.FestivalData);
                continue;
              case 27:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.GuildCoreRedPoint == null) {
                  instance.GuildCoreRedPoint = _GuildCoreRedPointData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _GuildCoreRedPointData.DeserializeLengthDelimited(stream, (_GuildCoreRedPointData) instance.GuildCoreRedPoint);
                continue;
              case 28:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.CardThemeDay == null) {
                  instance.CardThemeDay = _DBCardThemeDay.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBCardThemeDay.DeserializeLengthDelimited(stream, (_DBCardThemeDay) instance.CardThemeDay);
                continue;
              case 29:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.MentorTask == null) {
                  instance.MentorTask = _DBMentorTask.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBMentorTask.DeserializeLengthDelimited(stream, (_DBMentorTask) instance.MentorTask);
                continue;
              case 30:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.newbeeTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 31:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.WorldBossData == null) {
                  instance.WorldBossData = _WorldBossData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _WorldBossData.DeserializeLengthDelimited(stream, (_WorldBossData) instance.WorldBossData);
                continue;
              // Unknown fields are skipped; SkipKey advances the position, and the loop bound then
              // decides whether more keys follow.
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
        }
      }
      
      // A last field whose payload crosses the limit leaves the position beyond it, and that is
      // rejected. For example, a one-byte prefix of 5 at offset 0 gives limit 1 + 5 = 6; a key at
      // offset 5 followed by a two-byte payload ends at 8 and throws.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      // Returns the passed-in instance, with the stream left exactly at the limit.
      return instance;
    }
    
    
    /// <summary>
    /// Like DeserializeLengthDelimited, except the byte count comes from the caller, so no prefix
    /// is read.
    /// </summary>
    public static _DBPlayerPiece2 DeserializeLength(global::System.IO.Stream stream, int length, _DBPlayerPiece2 instance) {
      if(instance.drawCardAwards == null)
        instance.drawCardAwards = new global::System.Collections.Generic.List<_DrawCardUpAward>();
      if(instance.ContinuedItems == null)
        instance.ContinuedItems = new global::System.Collections.Generic.List<_DBContinuedItem>();
      if(instance.RandomSoundUnlockIds == null)
        instance.RandomSoundUnlockIds = new global::System.Collections.Generic.List<int>();
      if(instance.welfareShareDatas == null)
        instance.welfareShareDatas = new global::System.Collections.Generic.List<_WelfareShareData>();
      if(instance.welfareLoginDates == null)
        instance.welfareLoginDates = new global::System.Collections.Generic.List<int>();
      if(instance.commonQuests == null)
        instance.commonQuests = new global::System.Collections.Generic.List<_CommonQuest>();
      instance.goingCraftCardId = (int)-1;
      // With length 0 the loop body never runs; a negative length gives a limit behind the current
      // position, so the loop is skipped and the final check throws.
      long limit = stream.Position + length;
      while (stream.Position < limit){
        int keyByte = stream.ReadByte();
        // Ending the stream inside the declared length is reported as an error, as in the prefixed
        // reader.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        // Dispatch is the same as in the other two readers.
        switch (keyByte)
        {
          case 10:
            if (instance.OffLineMissions == null) {
              instance.OffLineMissions = _DBOffLineMissions.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBOffLineMissions.DeserializeLengthDelimited(stream, (_DBOffLineMissions) instance.OffLineMissions);
            continue;
          case 18:
            if (instance.quartzGiftBasic == null) {
              instance.quartzGiftBasic = _DBQuartzGiftBasicList.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBQuartzGiftBasicList.DeserializeLengthDelimited(stream, (_DBQuartzGiftBasicList) instance.quartzGiftBasic);
            continue;
          case 26:
            instance.drawCardAwards.Add(_DrawCardUpAward.DeserializeLengthDelimited(stream));
            continue;
          case 34:
            instance.ContinuedItems.Add(_DBContinuedItem.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.RandomSoundUnlockIds.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 50:
            if (instance.friendsHelp == null) {
              instance.friendsHelp = _DBFriendsHelp.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBFriendsHelp.DeserializeLengthDelimited(stream, (_DBFriendsHelp) instance.friendsHelp);
            continue;
          case 56:
            instance.IsSendTalismanUnlockAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 66:
            if (instance.RichmanData == null) {
              instance.RichmanData = _RichmanData.DeserializeLengthDelimited(stream);
              continue;
            }
            _RichmanData.DeserializeLengthDelimited(stream, (_RichmanData) instance.RichmanData);
            continue;
          case 74:
            instance.welfareShareDatas.Add(_WelfareShareData.DeserializeLengthDelimited(stream));
            continue;
          case 80:
            instance.welfareLoginDates.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 90:
            if (instance.SugarCruiseData == null) {
              instance.SugarCruiseData = _DBSugarCruise.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBSugarCruise.DeserializeLengthDelimited(stream, (_DBSugarCruise) instance.SugarCruiseData);
            continue;
          case 98:
            if (instance.CelebrationData == null) {
              instance.CelebrationData = _DBCelebrationSelf.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBCelebrationSelf.DeserializeLengthDelimited(stream, (_DBCelebrationSelf) instance.CelebrationData);
            continue;
          case 106:
            if (instance.monthData == null) {
              instance.monthData = _DBMonthPoemData.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBMonthPoemData.DeserializeLengthDelimited(stream, (_DBMonthPoemData) instance.monthData);
            continue;
          case 114:
            if (instance.recallQuestData == null) {
              instance.recallQuestData = _DBReCallQuest.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBReCallQuest.DeserializeLengthDelimited(stream, (_DBReCallQuest) instance.recallQuestData);
            continue;
          case 122:
            if (instance.regrAwardState == null) {
              instance.regrAwardState = _DBRegressionAwardState.DeserializeLengthDelimited(stream);
              continue;
            }
            _DBRegressionAwardState.DeserializeLengthDelimited(stream, (_DBRegressionAwardState) instance.regrAwardState);
            continue;
          default:
            // Fields 16 to 31 go through ReadKey here as well, with the same wire-type checks.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.recallUserData == null) {
                  instance.recallUserData = _DBRecallUserData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBRecallUserData.DeserializeLengthDelimited(stream, (_DBRecallUserData) instance.recallUserData);
                continue;
              case 17:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.recallProcessAwardState == null) {
                  instance.recallProcessAwardState = _DBRegressionAwardState.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBRegressionAwardState.DeserializeLengthDelimited(stream, (_DBRegressionAwardState) instance.recallProcessAwardState);
                continue;
              case 18:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.RoguelikeData == null) {
                  instance.RoguelikeData = _RoguelikeData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RoguelikeData.DeserializeLengthDelimited(stream, (_RoguelikeData) instance.RoguelikeData);
                continue;
              case 19:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.regressionDayilySign == null) {
                  instance.regressionDayilySign = _RegressionDayilySign.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RegressionDayilySign.DeserializeLengthDelimited(stream, (_RegressionDayilySign) instance.regressionDayilySign);
                continue;
              case 20:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.regressionDayilySignState == null) {
                  instance.regressionDayilySignState = _RegressionDayilySignState.DeserializeLengthDelimited(stream);
                  continue;
                }
                _RegressionDayilySignState.DeserializeLengthDelimited(stream, (_RegressionDayilySignState) instance.regressionDayilySignState);
                continue;
              case 21:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.quartzSchemeData == null) {
                  instance.quartzSchemeData = _DBQuartzSchemeList.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBQuartzSchemeList.DeserializeLengthDelimited(stream, (_DBQuartzSchemeList) instance.quartzSchemeData);
                continue;
              case 22:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.exchangeGiftData == null) {
                  instance.exchangeGiftData = _DBExchangeGiftData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBExchangeGiftData.DeserializeLengthDelimited(stream, (_DBExchangeGiftData) instance.exchangeGiftData);
                continue;
              case 23:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.gvgTeamInfo == null) {
                  instance.gvgTeamInfo = _DBGuildBattle_RedTeamMap.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBGuildBattle_RedTeamMap.DeserializeLengthDelimited(stream, (_DBGuildBattle_RedTeamMap) instance.gvgTeamInfo);
                continue;
              case 24:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.commonQuests.Add(_CommonQuest.DeserializeLengthDelimited(stream));
                continue;
              // Field 25 follows the same overwrite rule here.
              case 25:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.goingCraftCardId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.FestivalData == null) {
                  instance.FestivalData = _FestivalData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _FestivalData.DeserializeLengthDelimited(stream, (_FestivalData) instance.FestivalData);
                continue;
              case 27:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.GuildCoreRedPoint == null) {
                  instance.GuildCoreRedPoint = _GuildCoreRedPointData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _GuildCoreRedPointData.DeserializeLengthDelimited(stream, (_GuildCoreRedPointData) instance.GuildCoreRedPoint);
                continue;
              case 28:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.CardThemeDay == null) {
                  instance.CardThemeDay = _DBCardThemeDay.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBCardThemeDay.DeserializeLengthDelimited(stream, (_DBCardThemeDay) instance.CardThemeDay);
                continue;
              case 29:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.MentorTask == null) {
                  instance.MentorTask = _DBMentorTask.DeserializeLengthDelimited(stream);
                  continue;
                }
                _DBMentorTask.DeserializeLengthDelimited(stream, (_DBMentorTask) instance.MentorTask);
                continue;
              case 30:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.newbeeTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 31:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                if (instance.WorldBossData == null) {
                  instance.WorldBossData = _WorldBossData.DeserializeLengthDelimited(stream);
                  continue;
                }
                _WorldBossData.DeserializeLengthDelimited(stream, (_WorldBossData) instance.WorldBossData);
                continue;
              // Unknown fields are skipped and dropped, as in the other readers.
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
        }
      }
      
      // Same overshoot check as the prefixed reader: a nested field that runs past length bytes
      // causes an exception rather than a partial result.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes the fields in ascending field number with one key per value, and no length prefix for
    /// the message itself; SerializeLengthDelimited adds one. The instance must not be null, since
    /// its members are read without a check.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBPlayerPiece2 instance) {
      // Nested messages are written as key, varint length, then bytes. The child is serialized
      // into its own MemoryStream first because its length has to come before it and is only known
      // once it has been written.
      if(instance.OffLineMissions != null) {
        stream.WriteByte(10);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBOffLineMissions.Serialize(msField, instance.OffLineMissions);
          // The length is cast to uint and WriteUInt32 emits it as a varint: 300 bytes becomes
          // 172, 2, since (300 & 127) | 128 = 172 and 300 >> 7 = 2.
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          // GetBuffer returns the stream's internal array, which can be longer than the data
          // written, so only msFieldLength bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 2 follows the same buffer-then-prefix pattern, with key 18.
      if(instance.quartzGiftBasic != null) {
        stream.WriteByte(18);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBQuartzGiftBasicList.Serialize(msField, instance.quartzGiftBasic);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Each list element gets its own key 26 and length prefix; an empty list writes nothing, so
      // after a round trip an empty list and an absent field look the same.
      if (instance.drawCardAwards != null)
        foreach (var element in instance.drawCardAwards) {
          stream.WriteByte(26);
          using(var msField = new global::System.IO.MemoryStream()){
            _DrawCardUpAward.Serialize(msField, element);
            uint msFieldLength = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
            stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
          }
        }
      // Field 4 elements are written one by one under key 34, in list order.
      if (instance.ContinuedItems != null)
        foreach (var element in instance.ContinuedItems) {
          stream.WriteByte(34);
          using(var msField = new global::System.IO.MemoryStream()){
            _DBContinuedItem.Serialize(msField, element);
            uint msFieldLength = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
            stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
          }
        }
      // Repeated ints are written unpacked, key 40 before every element; a negative element is
      // sign-extended to ulong and so takes ten bytes.
      if (instance.RandomSoundUnlockIds != null)
        foreach (var element in instance.RandomSoundUnlockIds) {
          stream.WriteByte(40);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      // Field 6 is skipped when null, no matter what has_friendsHelp says.
      if(instance.friendsHelp != null) {
        stream.WriteByte(50);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBFriendsHelp.Serialize(msField, instance.friendsHelp);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Bool and int fields are written only when their has_ flag is set, so false or 0 assigned
      // through the setter is still sent, while a value that was never assigned is left out.
      if(instance.has_IsSendTalismanUnlockAward) {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsSendTalismanUnlockAward);
      }
      // Field 8 is a nested message under key 66, written only when non-null.
      if(instance.RichmanData != null) {
        stream.WriteByte(66);
        using(var msField = new global::System.IO.MemoryStream()) {
          _RichmanData.Serialize(msField, instance.RichmanData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 9 elements are written under key 74, each with its own prefix.
      if (instance.welfareShareDatas != null)
        foreach (var element in instance.welfareShareDatas) {
          stream.WriteByte(74);
          using(var msField = new global::System.IO.MemoryStream()){
            _WelfareShareData.Serialize(msField, element);
            uint msFieldLength = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
            stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
          }
        }
      // Field 10 is written unpacked under key 80, one varint per list entry.
      if (instance.welfareLoginDates != null)
        foreach (var element in instance.welfareLoginDates) {
          stream.WriteByte(80);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      // Fields 11 to 15 follow with keys 90, 98, 106, 114 and 122, each written only when its
      // object is non-null.
      if(instance.SugarCruiseData != null) {
        stream.WriteByte(90);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBSugarCruise.Serialize(msField, instance.SugarCruiseData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      if(instance.CelebrationData != null) {
        stream.WriteByte(98);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBCelebrationSelf.Serialize(msField, instance.CelebrationData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      if(instance.monthData != null) {
        stream.WriteByte(106);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBMonthPoemData.Serialize(msField, instance.monthData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      if(instance.recallQuestData != null) {
        stream.WriteByte(114);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBReCallQuest.Serialize(msField, instance.recallQuestData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      if(instance.regrAwardState != null) {
        stream.WriteByte(122);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBRegressionAwardState.Serialize(msField, instance.regrAwardState);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 16 needs a two-byte key: (16 << 3) | 2 = 130, and its varint form is (130 & 127) |
      // 128 = 130 followed by 130 >> 7 = 1.
      if(instance.recallUserData != null) {
        stream.WriteByte(130);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBRecallUserData.Serialize(msField, instance.recallUserData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 17: (17 << 3) | 2 = 138, sent as 138, 1 by the same rule.
      if(instance.recallProcessAwardState != null) {
        stream.WriteByte(138);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBRegressionAwardState.Serialize(msField, instance.recallProcessAwardState);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 18: (18 << 3) | 2 = 146, sent as 146, 1.
      if(instance.RoguelikeData != null) {
        stream.WriteByte(146);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _RoguelikeData.Serialize(msField, instance.RoguelikeData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 19: (19 << 3) | 2 = 154, sent as 154, 1.
      if(instance.regressionDayilySign != null) {
        stream.WriteByte(154);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _RegressionDayilySign.Serialize(msField, instance.regressionDayilySign);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 20: (20 << 3) | 2 = 162, sent as 162, 1.
      if(instance.regressionDayilySignState != null) {
        stream.WriteByte(162);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _RegressionDayilySignState.Serialize(msField, instance.regressionDayilySignState);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 21: (21 << 3) | 2 = 170, sent as 170, 1.
      if(instance.quartzSchemeData != null) {
        stream.WriteByte(170);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBQuartzSchemeList.Serialize(msField, instance.quartzSchemeData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 22: (22 << 3) | 2 = 178, sent as 178, 1.
      if(instance.exchangeGiftData != null) {
        stream.WriteByte(178);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBExchangeGiftData.Serialize(msField, instance.exchangeGiftData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 23: (23 << 3) | 2 = 186, sent as 186, 1.
      if(instance.gvgTeamInfo != null) {
        stream.WriteByte(186);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBGuildBattle_RedTeamMap.Serialize(msField, instance.gvgTeamInfo);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 24 is repeated; every element repeats the two key bytes 194, 1 ((24 << 3) | 2 = 194)
      // before its own length prefix.
      if (instance.commonQuests != null)
        foreach (var element in instance.commonQuests) {
          stream.WriteByte(194);
          stream.WriteByte(1);
          using(var msField = new global::System.IO.MemoryStream()){
            _CommonQuest.Serialize(msField, element);
            uint msFieldLength = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
            stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
          }
        }
      // Field 25 is a varint: (25 << 3) | 0 = 200, sent as 200, 1. Since every reader assigns -1
      // through the setter, this branch runs for any instance that has been deserialized.
      if(instance.has_goingCraftCardId) {
        stream.WriteByte(200);
        stream.WriteByte(1);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.goingCraftCardId);
      }
      // Field 26: (26 << 3) | 2 = 210, sent as 210, 1.
      if(instance.FestivalData != null) {
        stream.WriteByte(210);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _FestivalData.Serialize(msField, instance.FestivalData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 27: (27 << 3) | 2 = 218, sent as 218, 1.
      if(instance.GuildCoreRedPoint != null) {
        stream.WriteByte(218);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _GuildCoreRedPointData.Serialize(msField, instance.GuildCoreRedPoint);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 28: (28 << 3) | 2 = 226, sent as 226, 1.
      if(instance.CardThemeDay != null) {
        stream.WriteByte(226);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBCardThemeDay.Serialize(msField, instance.CardThemeDay);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 29: (29 << 3) | 2 = 234, sent as 234, 1.
      if(instance.MentorTask != null) {
        stream.WriteByte(234);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _DBMentorTask.Serialize(msField, instance.MentorTask);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 30 is a varint: (30 << 3) | 0 = 240, sent as 240, 1, and written whenever
      // has_newbeeTimes is set, including for 0.
      if(instance.has_newbeeTimes) {
        stream.WriteByte(240);
        stream.WriteByte(1);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.newbeeTimes);
      }
      // Field 31: (31 << 3) | 2 = 250, sent as 250, 1; it is the highest field number here, so no
      // key needs more than two bytes.
      if(instance.WorldBossData != null) {
        stream.WriteByte(250);
        stream.WriteByte(1);
        using(var msField = new global::System.IO.MemoryStream()) {
          _WorldBossData.Serialize(msField, instance.WorldBossData);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
    }
    
    /// <summary>
    /// Serializes into a MemoryStream and returns ToArray, which copies just the written bytes; the
    /// result carries no length prefix, so it pairs with Deserialize(byte[]).
    /// </summary>
    public static byte[] SerializeToBytes(_DBPlayerPiece2 instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        _DBPlayerPiece2.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Buffers the whole message first to learn its size, writes that size as a varint and then the
    /// bytes; DeserializeLengthDelimited reads this layout back and stops right after it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerPiece2 instance)
    {
      byte[] buffer = _DBPlayerPiece2.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// True once the OffLineMissions setter has run, including when a reader assigned it; it does
    /// not follow the value, so it stays true after null is assigned.
    /// </summary>
    public bool has_OffLineMissions {
      get {
        return this.m_isHave_OffLineMissions;
      }
    }
    /// <summary>
    /// Serialize decides on field 1 by a null check on this value, not by has_OffLineMissions.
    /// </summary>
    public _DBOffLineMissions OffLineMissions {
      get {
        return m_OffLineMissions;
      }
      set {
        m_OffLineMissions = value;
        m_isHave_OffLineMissions  = true;
      }
    }

    public bool has_quartzGiftBasic {
      get {
        return this.m_isHave_quartzGiftBasic;
      }
    }
    /// <summary>
    /// Setting this merges nothing; the readers alone merge a repeated field 2 into the object held
    /// here.
    /// </summary>
    public _DBQuartzGiftBasicList quartzGiftBasic {
      get {
        return m_quartzGiftBasic;
      }
      set {
        m_quartzGiftBasic = value;
        m_isHave_quartzGiftBasic  = true;
      }
    }

    public bool has_drawCardAwards {
      get {
        return this.m_isHave_drawCardAwards;
      }
    }
    /// <summary>
    /// The readers append to the list this getter returns, so a list assigned here is filled in
    /// place and stays shared with whoever assigned it.
    /// </summary>
    public global::System.Collections.Generic.List<_DrawCardUpAward> drawCardAwards {
      get {
        return m_drawCardAwards;
      }
      set {
        m_drawCardAwards = value;
        m_isHave_drawCardAwards  = true;
      }
    }

    public bool has_ContinuedItems {
      get {
        return this.m_isHave_ContinuedItems;
      }
    }
    /// <summary>
    /// Assigning null is later undone by the readers, which put a fresh list here before appending.
    /// </summary>
    public global::System.Collections.Generic.List<_DBContinuedItem> ContinuedItems {
      get {
        return m_ContinuedItems;
      }
      set {
        m_ContinuedItems = value;
        m_isHave_ContinuedItems  = true;
      }
    }

    public bool has_RandomSoundUnlockIds {
      get {
        return this.m_isHave_RandomSoundUnlockIds;
      }
    }
    /// <summary>
    /// Elements are plain ints; negative values survive a round trip through the ulong cast and
    /// back.
    /// </summary>
    public global::System.Collections.Generic.List<int> RandomSoundUnlockIds {
      get {
        return m_RandomSoundUnlockIds;
      }
      set {
        m_RandomSoundUnlockIds = value;
        m_isHave_RandomSoundUnlockIds  = true;
      }
    }

    public bool has_friendsHelp {
      get {
        return this.m_isHave_friendsHelp;
      }
    }
    /// <summary>
    /// A later field 6 in the stream is merged into the object returned here rather than replacing
    /// it.
    /// </summary>
    public _DBFriendsHelp friendsHelp {
      get {
        return m_friendsHelp;
      }
      set {
        m_friendsHelp = value;
        m_isHave_friendsHelp  = true;
      }
    }

    public bool has_IsSendTalismanUnlockAward {
      get {
        return this.m_isHave_IsSendTalismanUnlockAward;
      }
    }
    /// <summary>
    /// One of the three scalar fields whose presence flag Serialize reads; assigning false still
    /// causes field 7 to be written.
    /// </summary>
    public bool IsSendTalismanUnlockAward {
      get {
        return m_IsSendTalismanUnlockAward;
      }
      set {
        m_IsSendTalismanUnlockAward = value;
        m_isHave_IsSendTalismanUnlockAward  = true;
      }
    }

    public bool has_RichmanData {
      get {
        return this.m_isHave_RichmanData;
      }
    }
    /// <summary>
    /// Field 8 is written from this value whenever it is non-null.
    /// </summary>
    public _RichmanData RichmanData {
      get {
        return m_RichmanData;
      }
      set {
        m_RichmanData = value;
        m_isHave_RichmanData  = true;
      }
    }

    public bool has_welfareShareDatas {
      get {
        return this.m_isHave_welfareShareDatas;
      }
    }
    /// <summary>
    /// Each element is written as its own field 9 entry, in list order.
    /// </summary>
    public global::System.Collections.Generic.List<_WelfareShareData> welfareShareDatas {
      get {
        return m_welfareShareDatas;
      }
      set {
        m_welfareShareDatas = value;
        m_isHave_welfareShareDatas  = true;
      }
    }

    public bool has_welfareLoginDates {
      get {
        return this.m_isHave_welfareLoginDates;
      }
    }
    /// <summary>
    /// Values are read and written one per key as field 10, with no packing.
    /// </summary>
    public global::System.Collections.Generic.List<int> welfareLoginDates {
      get {
        return m_welfareLoginDates;
      }
      set {
        m_welfareLoginDates = value;
        m_isHave_welfareLoginDates  = true;
      }
    }

    public bool has_SugarCruiseData {
      get {
        return this.m_isHave_SugarCruiseData;
      }
    }
    /// <summary>
    /// A repeated field 11 in the input is merged into the object held here.
    /// </summary>
    public _DBSugarCruise SugarCruiseData {
      get {
        return m_SugarCruiseData;
      }
      set {
        m_SugarCruiseData = value;
        m_isHave_SugarCruiseData  = true;
      }
    }

    public bool has_CelebrationData {
      get {
        return this.m_isHave_CelebrationData;
      }
    }
    public _DBCelebrationSelf CelebrationData {
      get {
        return m_CelebrationData;
      }
      set {
        m_CelebrationData = value;
        m_isHave_CelebrationData  = true;
      }
    }

    public bool has_monthData {
      get {
        return this.m_isHave_monthData;
      }
    }
    /// <summary>
    /// Field 13 follows the same create-or-merge rule in the readers.
    /// </summary>
    public _DBMonthPoemData monthData {
      get {
        return m_monthData;
      }
      set {
        m_monthData = value;
        m_isHave_monthData  = true;
      }
    }

    public bool has_recallQuestData {
      get {
        return this.m_isHave_recallQuestData;
      }
    }
    public _DBReCallQuest recallQuestData {
      get {
        return m_recallQuestData;
      }
      set {
        m_recallQuestData = value;
        m_isHave_recallQuestData  = true;
      }
    }

    public bool has_regrAwardState {
      get {
        return this.m_isHave_regrAwardState;
      }
    }
    /// <summary>
    /// Shares its type with recallProcessAwardState, but the two are separate fields, 15 and 17.
    /// </summary>
    public _DBRegressionAwardState regrAwardState {
      get {
        return m_regrAwardState;
      }
      set {
        m_regrAwardState = value;
        m_isHave_regrAwardState  = true;
      }
    }

    public bool has_recallUserData {
      get {
        return this.m_isHave_recallUserData;
      }
    }
    /// <summary>
    /// Field 16, the first property whose key takes two bytes on the wire.
    /// </summary>
    public _DBRecallUserData recallUserData {
      get {
        return m_recallUserData;
      }
      set {
        m_recallUserData = value;
        m_isHave_recallUserData  = true;
      }
    }

    public bool has_recallProcessAwardState {
      get {
        return this.m_isHave_recallProcessAwardState;
      }
    }
    /// <summary>
    /// Field 17; the readers create it independently of regrAwardState.
    /// </summary>
    public _DBRegressionAwardState recallProcessAwardState {
      get {
        return m_recallProcessAwardState;
      }
      set {
        m_recallProcessAwardState = value;
        m_isHave_recallProcessAwardState  = true;
      }
    }

    public bool has_RoguelikeData {
      get {
        return this.m_isHave_RoguelikeData;
      }
    }
    /// <summary>
    /// Field 18, read only when its wire type is length-delimited.
    /// </summary>
    public _RoguelikeData RoguelikeData {
      get {
        return m_RoguelikeData;
      }
      set {
        m_RoguelikeData = value;
        m_isHave_RoguelikeData  = true;
      }
    }

    public bool has_regressionDayilySign {
      get {
        return this.m_isHave_regressionDayilySign;
      }
    }
    public _RegressionDayilySign regressionDayilySign {
      get {
        return m_regressionDayilySign;
      }
      set {
        m_regressionDayilySign = value;
        m_isHave_regressionDayilySign  = true;
      }
    }

    public bool has_regressionDayilySignState {
      get {
        return this.m_isHave_regressionDayilySignState;
      }
    }
    /// <summary>
    /// Field 20, written under key bytes 162, 1.
    /// </summary>
    public _RegressionDayilySignState regressionDayilySignState {
      get {
        return m_regressionDayilySignState;
      }
      set {
        m_regressionDayilySignState = value;
        m_isHave_regressionDayilySignState  = true;
      }
    }

    public bool has_quartzSchemeData {
      get {
        return this.m_isHave_quartzSchemeData;
      }
    }
    /// <summary>
    /// Field 21, merged on repeat like the other singular nested messages.
    /// </summary>
    public _DBQuartzSchemeList quartzSchemeData {
      get {
        return m_quartzSchemeData;
      }
      set {
        m_quartzSchemeData = value;
        m_isHave_quartzSchemeData  = true;
      }
    }

    public bool has_exchangeGiftData {
      get {
        return this.m_isHave_exchangeGiftData;
      }
    }
    public _DBExchangeGiftData exchangeGiftData {
      get {
        return m_exchangeGiftData;
      }
      set {
        m_exchangeGiftData = value;
        m_isHave_exchangeGiftData  = true;
      }
    }

    public bool has_gvgTeamInfo {
      get {
        return this.m_isHave_gvgTeamInfo;
      }
    }
    /// <summary>
    /// Field 23, written under key bytes 186, 1.
    /// </summary>
    public _DBGuildBattle_RedTeamMap gvgTeamInfo {
      get {
        return m_gvgTeamInfo;
      }
      set {
        m_gvgTeamInfo = value;
        m_isHave_gvgTeamInfo  = true;
      }
    }

    public bool has_commonQuests {
      get {
        return this.m_isHave_commonQuests;
      }
    }
    /// <summary>
    /// Field 24; readers restore a null list here before appending, which also raises
    /// has_commonQuests.
    /// </summary>
    public global::System.Collections.Generic.List<_CommonQuest> commonQuests {
      get {
        return m_commonQuests;
      }
      set {
        m_commonQuests = value;
        m_isHave_commonQuests  = true;
      }
    }

    /// <summary>
    /// True after any deserialization, because the readers assign the -1 default through the
    /// setter.
    /// </summary>
    public bool has_goingCraftCardId {
      get {
        return this.m_isHave_goingCraftCardId;
      }
    }
    /// <summary>
    /// Holds -1 after reading input with no field 25; a value from the stream overwrites that
    /// default.
    /// </summary>
    public int goingCraftCardId {
      get {
        return m_goingCraftCardId;
      }
      set {
        m_goingCraftCardId = value;
        m_isHave_goingCraftCardId  = true;
      }
    }

    public bool has_FestivalData {
      get {
        return this.m_isHave_FestivalData;
      }
    }
    /// <summary>
    /// Field 26, written under key bytes 210, 1.
    /// </summary>
    public _FestivalData FestivalData {
      get {
        return m_FestivalData;
      }
      set {
        m_FestivalData = value;
        m_isHave_FestivalData  = true;
      }
    }

    public bool has_GuildCoreRedPoint {
      get {
        return this.m_isHave_GuildCoreRedPoint;
      }
    }
    /// <summary>
    /// Field 27, written under key bytes 218, 1.
    /// </summary>
    public _GuildCoreRedPointData GuildCoreRedPoint {
      get {
        return m_GuildCoreRedPoint;
      }
      set {
        m_GuildCoreRedPoint = value;
        m_isHave_GuildCoreRedPoint  = true;
      }
    }

    public bool has_CardThemeDay {
      get {
        return this.m_isHave_CardThemeDay;
      }
    }
    /// <summary>
    /// Field 28, written under key bytes 226, 1.
    /// </summary>
    public _DBCardThemeDay CardThemeDay {
      get {
        return m_CardThemeDay;
      }
      set {
        m_CardThemeDay = value;
        m_isHave_CardThemeDay  = true;
      }
    }

    public bool has_MentorTask {
      get {
        return this.m_isHave_MentorTask;
      }
    }
    /// <summary>
    /// Field 29, written under key bytes 234, 1.
    /// </summary>
    public _DBMentorTask MentorTask {
      get {
        return m_MentorTask;
      }
      set {
        m_MentorTask = value;
        m_isHave_MentorTask  = true;
      }
    }

    /// <summary>
    /// False after reading unless field 30 was present, since the readers give this field no
    /// default.
    /// </summary>
    public bool has_newbeeTimes {
      get {
        return this.m_isHave_newbeeTimes;
      }
    }
    /// <summary>
    /// Serialize writes field 30 whenever has_newbeeTimes is true, including when the value is 0.
    /// </summary>
    public int newbeeTimes {
      get {
        return m_newbeeTimes;
      }
      set {
        m_newbeeTimes = value;
        m_isHave_newbeeTimes  = true;
      }
    }

    public bool has_WorldBossData {
      get {
        return this.m_isHave_WorldBossData;
      }
    }
    /// <summary>
    /// Field 31, the last field written by Serialize, under key bytes 250, 1.
    /// </summary>
    public _WorldBossData WorldBossData {
      get {
        return m_WorldBossData;
      }
      set {
        m_WorldBossData = value;
        m_isHave_WorldBossData  = true;
      }
    }
  
  }

}
