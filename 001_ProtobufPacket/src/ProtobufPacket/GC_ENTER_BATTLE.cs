/*
 * Holds the fields of one battle-entry message and converts it to and from the Protocol Buffers
 * wire format with the ProtocolParser helpers. Each scalar property has a private has_ flag that
 * its setter raises and never lowers. Serialize writes a scalar only when its flag is set, always
 * writes battleType, and writes the two lists and initData whenever they are non-null. The three
 * in-place Deserialize variants differ only in where they stop: at end of stream, after a given
 * byte count, or after a varint length prefix. Each one first resets battleType and forceHero,
 * then decodes keys into the instance, so a reused object keeps values, flags and list items from
 * earlier reads.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// A fresh instance has every has_ flag false, both lists empty and initData null.
	/// </summary>
	[global::System.Serializable]
	public class GC_ENTER_BATTLE
	{
		
		/// <summary>
		/// Decoded by a direct cast from the varint, so a wire value outside 1..4, such as 7, is
		/// stored as an unnamed BattleType value rather than rejected.
		/// </summary>
		public enum BattleType
		{
			Client = 1,
			ServerSingle = 2,
			MultiPlayer = 3,
			Replay = 4
		}
	
		/// <summary>
		/// Backing fields for the properties below; the matching has_ flags sit inside each region
		/// and are changed only by the setters.
		/// </summary>
		private int _battleId;
		private int _battleSeed;
		private int _id;
		private GC_ENTER_BATTLE.BattleType _battleType;
		private BattleInitData _initData;
		/// <summary>
		/// Both lists start empty rather than null so decoding can append straight away; the
		/// setters can still assign null, which Deserialize and Serialize check for.
		/// </summary>
		private List<ulong> _cardGuids = new List<ulong>();
		private int _heroId = default(int);
		private int _side = default(int);
		private int _userObjId = default(int);
		private List<int> _validPosSet = new List<int>();
		private int _battleRetType = default(int);
		private int _waveMax = default(int);
		private bool _isReEnter = default(bool);
		private bool _isHeroValid = default(bool);
		private int _quitDelay = default(int);
		private int _forceHero = default(int);
        private int _copySceneId = default(int);
        private int _pickMode = default(int);

        #region Property battleId value {int}

        /// <summary>
        /// Raised by the setter and never reset; Serialize reads it to decide whether field 1 is
        /// written, so assigning 0 still puts the field on the wire.
        /// </summary>
        private bool _has_battleId;
        public bool has_battleId { get { return _has_battleId; } }
		
		/// <summary>
		/// 战斗id
		/// </summary>
		public int battleId
		{
		get { return _battleId; }
		set { _battleId = value; _has_battleId = true; }
		}
		#endregion

		#region Property battleSeed value {int}

        private bool _has_battleSeed;
        public bool has_battleSeed { get { return _has_battleSeed; } }
		
		/// <summary>
		/// 战斗种子
		/// </summary>
		public int battleSeed
		{
		get { return _battleSeed; }
		set { _battleSeed = value; _has_battleSeed = true; }
		}
		#endregion

		#region Property id value {int}

        private bool _has_id;
        public bool has_id { get { return _has_id; } }
		
		/// <summary>
		/// 关卡配置Id
		/// </summary>
		public int id
		{
		get { return _id; }
		set { _id = value; _has_id = true; }
		}
		#endregion

		#region Property battleType value {GC_ENTER_BATTLE.BattleType}

        /// <summary>
        /// Deserialize assigns battleType through this setter before reading, so after any parse
        /// this flag is true even when field 4 was absent.
        /// </summary>
        private bool _has_battleType;
        public bool has_battleType { get { return _has_battleType; } }
		
		/// <summary>
		/// 战斗类型
		/// </summary>
		public GC_ENTER_BATTLE.BattleType battleType
		{
		get { return _battleType; }
		set { _battleType = value; _has_battleType = true; }
		}
		#endregion

		#region Property initData value {BattleInitData}

        private bool _has_initData;
        public bool has_initData { get { return _has_initData; } }
		
		/// <summary>
		/// 数据
		/// </summary>
		public BattleInitData initData
		{
		get { return _initData; }
		set { _initData = value; _has_initData = true; }
		}
		#endregion

		#region Property cardGuids value {List<ulong>}


        /// <summary>
        /// Set only by assigning a whole list; adding items through the getter leaves it false, and
        /// Serialize ignores it anyway, writing each element whenever the list is non-null.
        /// </summary>
        private bool _has_cardGuids;
        public bool has_cardGuids { get { return _has_cardGuids; } }
		
		/// <summary>
		/// 对战卡牌id
		/// </summary>
		public List<ulong> cardGuids
		{
		get { return _cardGuids; }
		set { _cardGuids = value; _has_cardGuids = true; }
		}
		#endregion

		#region Property heroId value {int}

        private bool _has_heroId;
        public bool has_heroId { get { return _has_heroId; } }
		
		/// <summary>
		/// 英雄ID
		/// </summary>
		public int heroId
		{
		get { return _heroId; }
		set { _heroId = value; _has_heroId = true; }
		}
		#endregion

		#region Property side value {int}

        private bool _has_side;
        public bool has_side { get { return _has_side; } }
		
		public int side
		{
		get { return _side; }
		set { _side = value; _has_side = true; }
		}
		#endregion

		#region Property userObjId value {int}

        private bool _has_userObjId;
        public bool has_userObjId { get { return _has_userObjId; } }
		
		public int userObjId
		{
		get { return _userObjId; }
		set { _userObjId = value; _has_userObjId = true; }
		}
		#endregion

		#region Property validPosSet value {List<int>}


        /// <summary>
        /// As with cardGuids, Serialize writes every element of a non-null list whatever this flag
        /// says.
        /// </summary>
        private bool _has_validPosSet;
        public bool has_validPosSet { get { return _has_validPosSet; } }
		
		public List<int> validPosSet
		{
		get { return _validPosSet; }
		set { _validPosSet = value; _has_validPosSet = true; }
		}
		#endregion

		#region Property battleRetType value {int}

        private bool _has_battleRetType;
        public bool has_battleRetType { get { return _has_battleRetType; } }
		
		/// <summary>
		/// 战斗返回类型的大类
		/// </summary>
		public int battleRetType
		{
		get { return _battleRetType; }
		set { _battleRetType = value; _has_battleRetType = true; }
		}
		#endregion

		#region Property waveMax value {int}

        private bool _has_waveMax;
        public bool has_waveMax { get { return _has_waveMax; } }
		
		/// <summary>
		/// 外层最大波数
		/// </summary>
		public int waveMax
		{
		get { return _waveMax; }
		set { _waveMax = value; _has_waveMax = true; }
		}
		#endregion

		#region Property isReEnter value {bool}

        private bool _has_isReEnter;
        public bool has_isReEnter { get { return _has_isReEnter; } }
		
		/// <summary>
		/// 是否重连
		/// </summary>
		public bool isReEnter
		{
		get { return _isReEnter; }
		set { _isReEnter = value; _has_isReEnter = true; }
		}
		#endregion

		#region Property isHeroValid value {bool}

        private bool _has_isHeroValid;
        public bool has_isHeroValid { get { return _has_isHeroValid; } }
		
		public bool isHeroValid
		{
		get { return _isHeroValid; }
		set { _isHeroValid = value; _has_isHeroValid = true; }
		}
		#endregion

		#region Property quitDelay value {int}

        private bool _has_quitDelay;
        public bool has_quitDelay { get { return _has_quitDelay; } }
		
		/// <summary>
		/// #不为0，是退出延迟时间
		/// </summary>
		public int quitDelay
		{
		get { return _quitDelay; }
		set { _quitDelay = value; _has_quitDelay = true; }
		}
		#endregion

		#region Property forceHero value {int}

        /// <summary>
        /// Every in-place Deserialize variant assigns -1 through the setter before reading, so this
        /// flag is true after any parse and a later Serialize emits field 16 with -1 unless the
        /// stream supplied another value.
        /// </summary>
        private bool _has_forceHero;
        public bool has_forceHero { get { return _has_forceHero; } }
		
		public int forceHero
		{
		get { return _forceHero; }
		set { _forceHero = value; _has_forceHero = true; }
		}
		#endregion

		#region Property copySceneId value {int}

        private bool _has_copySceneId;
        public bool has_copySceneId { get { return _has_copySceneId; } }
		
		/// <summary>
		/// 副本场景ID
		/// </summary>
		public int copySceneId
		{
			get { return _copySceneId; }
			set
			{
				_copySceneId = value; _has_copySceneId = true;
			}
		}
        #endregion

        #region Property pickMode value {int}
        private bool _has_pickMode;
        public bool has_pickMode { get { return _has_pickMode; } }
        public int pickMode
        {
            get { return _pickMode; }
            set
            {
                _pickMode = value; _has_pickMode = true;
            }
        }
        #endregion

        #region Deserialize stream
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold this one message and
        /// nothing after it.
        /// </summary>
        public static GC_ENTER_BATTLE Deserialize(Stream stream)
		{
			GC_ENTER_BATTLE instance = new GC_ENTER_BATTLE();
			// Delegates to the in-place overload, which applies the defaults and decodes until end
			// of stream.
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the whole buffer in a MemoryStream, so the buffer must contain exactly one message
		/// body without a length prefix.
		/// </summary>
		public static GC_ENTER_BATTLE Deserialize(byte[] buffer)
		{
			GC_ENTER_BATTLE instance = new GC_ENTER_BATTLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads exactly length bytes from the current position; the stream must support Position.
		/// </summary>
		public static GC_ENTER_BATTLE DeserializeLength(Stream stream, int length)
		{
			GC_ENTER_BATTLE instance = new GC_ENTER_BATTLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the buffer into an existing instance; its lists are appended to, not cleared.
		/// </summary>
		public static GC_ENTER_BATTLE Deserialize(byte[] buffer, GC_ENTER_BATTLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static GC_ENTER_BATTLE DeserializeLengthDelimited(Stream stream)
		{
			GC_ENTER_BATTLE instance = new GC_ENTER_BATTLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ENTER_BATTLE Deserialize(Stream stream, GC_ENTER_BATTLE instance)
		{
			// Defaults applied before decoding: battleType falls back to Client when field 4 is
			// absent and forceHero to -1 when field 16 is absent; both go through setters, so
			// their has_ flags end up true.
			instance.battleType = GC_ENTER_BATTLE.BattleType.Client;
			// Lists are recreated only if a caller set them to null; otherwise decoded items are
			// appended after any already present.
			if(instance.cardGuids == null)
				instance.cardGuids = new List<ulong>();
			if(instance.validPosSet == null)
				instance.validPosSet = new List<int>();
			instance.forceHero = -1;
			while(true)
			{
				// A key of 128 or more spans several bytes; only the first is read here and
				// ReadKey below reads the rest.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Fast path for single-byte keys, each equal to field number times 8 plus wire
				// type: 42 = 5*8 + 2 is field 5 length-delimited, 48 = 6*8 + 0 is field 6 varint.
				// A matched case consumes its value and continues with the next key.
				switch(keyByte)
				{
					case 8:
						// The varint is read as 64 bits and truncated to int; a negative int
						// written as (ulong) takes ten bytes and truncates back, e.g. -1 goes out
						// as 0xFFFFFFFFFFFFFFFF and returns as -1.
						instance.battleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.battleSeed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.battleType = (GC_ENTER_BATTLE.BattleType)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						// A second occurrence of field 5 is merged into the existing
						// BattleInitData rather than replacing it.
						if(instance.initData == null)
							instance.initData = BattleInitData.DeserializeLengthDelimited(stream);
						else
							BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
						continue;
					case 48:
						// Each key 48 adds one unpacked element; a packed encoding, key 50 (field
						// 6, wire type 2), misses this case and is skipped by SkipKey below.
						instance.cardGuids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.userObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.validPosSet.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.battleRetType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.waveMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.isReEnter = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.isHeroValid = ProtocolParser.ReadBool(stream);
						continue;
					case 120:
						instance.quitDelay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Reached for keys not matched above: multi-byte keys of fields 16 and up, and
				// known fields with an unexpected wire type, such as 10 for field 1 as
				// length-delimited, which then fall to the default skip.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field)
				{
					// Field number 0 is not valid in protobuf, so a key that decodes to it means
					// the stream is out of step.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					// Field 16 is the first whose key needs two bytes, since 16*8 = 128 does not
					// fit in seven bits; it is accepted only as a varint.
					case 16:
						if(key.WireType == Wire.Varint)
            			{
            				instance.forceHero = (int)ProtocolParser.ReadUInt64(stream);
                    	    continue;
            			}
						break;
                    case 17:
                        {
                            if (key.WireType == Wire.Varint)
                            {
                                instance.copySceneId = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                        }
						break;
                    case 18:
                        {
                            if (key.WireType == Wire.Varint)
                            {
                                instance.pickMode = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                        }
                        break;
                    // Unknown fields are skipped according to their wire type, so messages
                    // carrying extra fields still parse and those contents are discarded.
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
			}
			
			return instance;
		}
		/// <summary>
		/// Bounded form of Deserialize(Stream, instance): stops when Position reaches the start
		/// plus length, throws InvalidOperationException if a value ran past that point, and
		/// EndOfStreamException if the data ends early.
		/// </summary>
		public static GC_ENTER_BATTLE DeserializeLength(Stream stream, int length, GC_ENTER_BATTLE instance)
		{
			instance.battleType = GC_ENTER_BATTLE.BattleType.Client;
			if(instance.cardGuids == null)
				instance.cardGuids = new List<ulong>();
			if(instance.validPosSet == null)
				instance.validPosSet = new List<int>();
			instance.forceHero = -1;
			// Absolute end position; starting at 100 with length 20, the loop stops at 120.
			long limit = stream.Position + length;
			while(true)
			{
				// Checked only between fields, so an overrun is reported after the value that
				// crossed the limit has already been stored.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.battleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.battleSeed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.battleType = (GC_ENTER_BATTLE.BattleType)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						if(instance.initData == null)
							instance.initData = BattleInitData.DeserializeLengthDelimited(stream);
						else
							BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
						continue;
					case 48:
						instance.cardGuids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.userObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.validPosSet.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.battleRetType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.waveMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.isReEnter = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.isHeroValid = ProtocolParser.ReadBool(stream);
						continue;
					case 120:
						instance.quitDelay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType == Wire.Varint)
            			{
            				instance.forceHero = (int)ProtocolParser.ReadUInt64(stream);
                    	    continue;
            			}
						break;
                    case 17:
                        {
                            if (key.WireType == Wire.Varint)
                            {
                                instance.copySceneId = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                        }
                        break;
                    case 18:
                        {
                            if (key.WireType == Wire.Varint)
                            {
                                instance.pickMode = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                        }
                        break;
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
			}
			
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop as DeserializeLength, but the byte count is a varint prefix read from
		/// the stream itself.
		/// </summary>
		public static GC_ENTER_BATTLE DeserializeLengthDelimited(Stream stream, GC_ENTER_BATTLE instance)
		{
			instance.battleType = GC_ENTER_BATTLE.BattleType.Client;
			if(instance.cardGuids == null)
				instance.cardGuids = new List<ulong>();
			if(instance.validPosSet == null)
				instance.validPosSet = new List<int>();
			instance.forceHero = -1;
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// Prefix plus the position after it gives the absolute end: a prefix of 30 with the
			// stream then at 5 gives an end of 35.
			length += (long)stream.Position;
			while(true)
			{
				if(stream.Position >= length)
				{
					if(stream.Position == length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.battleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.battleSeed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.battleType = (GC_ENTER_BATTLE.BattleType)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						if(instance.initData == null)
							instance.initData = BattleInitData.DeserializeLengthDelimited(stream);
						else
							BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
						continue;
					case 48:
						instance.cardGuids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.side = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.userObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.validPosSet.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.battleRetType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.waveMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.isReEnter = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.isHeroValid = ProtocolParser.ReadBool(stream);
						continue;
					case 120:
						instance.quitDelay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType == Wire.Varint)
            			{
            				instance.forceHero = (int)ProtocolParser.ReadUInt64(stream);
                    	    continue;
            			}
						break;
                    case 17:
                        {
                            if (key.WireType == Wire.Varint)
                            {
                                instance.copySceneId = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                        }
                        break;
                    case 18:
                        {
                            if (key.WireType == Wire.Varint)
                            {
                                instance.pickMode = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                        }
                        break;
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
			}
			
			return instance;
		}
		#endregion

		#region Serialize instance

        /// <summary>
        /// Writes fields in ascending field-number order using the keys the fast path reads; no
        /// length prefix is added, so use SerializeLengthDelimited when messages are concatenated.
        /// </summary>
        public static void Serialize(Stream stream, GC_ENTER_BATTLE instance)
		{
			if(instance.has_battleId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battleId);
			}
			if(instance.has_battleSeed)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battleSeed);
			}
			if(instance.has_id)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			// battleType has no has_ check and is always written, so even a fresh instance
			// produces key 32 followed by 0.
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.battleType);
			if(instance.initData != null)
			{
				// The nested message is first serialized into a temporary stream because its byte
				// length must be written before its body.
				stream.WriteByte(42);
				using (var ms = new MemoryStream())
				{				
					BattleInitData.Serialize(ms, instance.initData);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					ms.WriteTo(stream);
				}
			}
			// Written whenever non-null, one key byte per element: an empty list writes nothing, a
			// list of 3 writes three key and value pairs.
			if (instance.cardGuids != null)
			{
				foreach(var element in instance.cardGuids)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if(instance.has_heroId)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
			}
			if(instance.has_side)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.side);
			}
			if(instance.has_userObjId)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.userObjId);
			}
			if (instance.validPosSet != null)
			{
				foreach(var element in instance.validPosSet)
				{
					stream.WriteByte(80);
					// A negative position is cast to ulong and takes ten varint bytes.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.has_battleRetType)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battleRetType);
			}
            if (instance.has_waveMax)
            {
                stream.WriteByte(96);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.waveMax);
            }
            if (instance.has_isReEnter)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteBool(stream, instance.isReEnter);
			}
			if(instance.has_isHeroValid)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteBool(stream, instance.isHeroValid);
			}
			if(instance.has_quitDelay)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.quitDelay);
			}
			if(instance.has_forceHero)
			{
				// Key 16*8 + 0 = 128 as a varint: its low seven bits are 0, plus the continuation
				// bit gives 128, and the remaining 128 >> 7 gives 1.
				stream.Write(new byte[]{128, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.forceHero);
			}
            if (instance.has_copySceneId)
            {
                // Same split for field 17: key 136 gives 136 & 127 = 8, plus the continuation bit
                // 136, then 1.
                stream.Write(new byte[] { 136, 1 }, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.copySceneId);
            }
            if (instance.has_pickMode)
            {
                // Field 18: key 144 becomes 144 then 1 by the same split.
                stream.Write(new byte[] { 144, 1 }, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.pickMode);
            }
        }
		
		/// <summary>
		/// Returns a new array holding only the message body, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_ENTER_BATTLE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a buffer first so the byte count is known, then writes it as a varint
		/// prefix followed by the body, the layout DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_ENTER_BATTLE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	
	}
}
