namespace ProtobufPacket
{
	/// <summary>
	/// Holds one ranking entry as a protobuf message. Each scalar field has a private value paired
	/// with a presence flag. Serialize writes a scalar field only when its flag is set, and the
	/// Deserialize family reads the fields back by their one-byte keys. Instances are used both on
	/// their own and nested inside _DBAugurRoutineData.
	/// </summary>
	[global::System.Serializable]
    public class _LuckEmperorRankItem
	{
		public _LuckEmperorRankItem() {
		}
		
		/// <summary>
		/// The presence flag starts false on a new instance. Only the matching property setter
		/// turns it on; no member turns it back off.
		/// </summary>
		private bool _isHave_PlayerGuid;
		private ulong _PlayerGuid = default(ulong);
		/// <summary>
		/// Serialize checks this flag, not the value, so a PlayerGuid that holds 0 is still written
		/// if it was assigned.
		/// </summary>
		public bool has_PlayerGuid
		{
			get{ return this._isHave_PlayerGuid; }
		}

		public ulong PlayerGuid
		{
			get { return this._PlayerGuid; }
			// Any assignment marks the field present, even the default 0. This is why Deserialize
			// seeding a value through the setter also makes that field count as present.
			set 
			{
				this._PlayerGuid = value;
				this._isHave_PlayerGuid = true;
			}
		}
		
		private bool _isHave_PlayerHead;
		private ulong _PlayerHead = default(ulong);
		public bool has_PlayerHead
		{
			get{ return this._isHave_PlayerHead; }
		}

		public ulong PlayerHead
		{
			get { return this._PlayerHead; }
			set 
			{
				this._PlayerHead = value;
				this._isHave_PlayerHead = true;
			}
		}
		
		private bool _isHave_PlayerName;
		/// <summary>
		/// The presence flag exists, but Serialize decides on null instead. Setting PlayerName to
		/// null raises has_PlayerName, yet the name is still left out of the output.
		/// </summary>
		private string _PlayerName = default(string);
		public bool has_PlayerName
		{
			get{ return this._isHave_PlayerName; }
		}

		public string PlayerName
		{
			get { return this._PlayerName; }
			set 
			{
				this._PlayerName = value;
				this._isHave_PlayerName = true;
			}
		}
		
		/// <summary>
		/// A negative Score passes through a ulong cast when written, which takes ten varint bytes.
		/// The (int) cast on read restores the sign.
		/// </summary>
		private bool _isHave_Score;
		private int _Score = default(int);
		public bool has_Score
		{
			get{ return this._isHave_Score; }
		}

		public int Score
		{
			get { return this._Score; }
			set 
			{
				this._Score = value;
				this._isHave_Score = true;
			}
		}
		
		private bool _isHave_PlayerLevel;
		private int _PlayerLevel = default(int);
		public bool has_PlayerLevel
		{
			get{ return this._isHave_PlayerLevel; }
		}

		public int PlayerLevel
		{
			get { return this._PlayerLevel; }
			set 
			{
				this._PlayerLevel = value;
				this._isHave_PlayerLevel = true;
			}
		}
		
		private bool _isHave_PlayerHeadFrame;
		private int _PlayerHeadFrame = default(int);
		public bool has_PlayerHeadFrame
		{
			get{ return this._isHave_PlayerHeadFrame; }
		}

		public int PlayerHeadFrame
		{
			get { return this._PlayerHeadFrame; }
			set 
			{
				this._PlayerHeadFrame = value;
				this._isHave_PlayerHeadFrame = true;
			}
		}
		
		private bool _isHave_OpenId;
		private string _OpenId = default(string);
		public bool has_OpenId
		{
			get{ return this._isHave_OpenId; }
		}

		public string OpenId
		{
			get { return this._OpenId; }
			set 
			{
				this._OpenId = value;
				this._isHave_OpenId = true;
			}
		}
		
		private bool _isHave_RechargeAmount;
		private long _RechargeAmount = default(long);
		public bool has_RechargeAmount
		{
			get{ return this._isHave_RechargeAmount; }
		}

		public long RechargeAmount
		{
			get { return this._RechargeAmount; }
			set 
			{
				this._RechargeAmount = value;
				this._isHave_RechargeAmount = true;
			}
		}
		
		/// <summary>
		/// Every Deserialize variant assigns -1 here before parsing. After any deserialize,
		/// has_platid is true and platid reads -1 unless field 9 appeared.
		/// </summary>
		private bool _isHave_platid;
		private int _platid = default(int);
		public bool has_platid
		{
			get{ return this._isHave_platid; }
		}

		public int platid
		{
			get { return this._platid; }
			set 
			{
				this._platid = value;
				this._isHave_platid = true;
			}
		}
		
		/// <summary>
		/// Encoded as varint field 10 through WriteBool and ReadBool, rather than through the
		/// integer path used by the other scalars.
		/// </summary>
		private bool _isHave_TodayMSDKLoginPlat;
		private bool _TodayMSDKLoginPlat = default(bool);
		public bool has_TodayMSDKLoginPlat
		{
			get{ return this._isHave_TodayMSDKLoginPlat; }
		}

		public bool TodayMSDKLoginPlat
		{
			get { return this._TodayMSDKLoginPlat; }
			set 
			{
				this._TodayMSDKLoginPlat = value;
				this._isHave_TodayMSDKLoginPlat = true;
			}
		}
		
		private bool _isHave_QQSVipEndTime;
		private int _QQSVipEndTime = default(int);
		public bool has_QQSVipEndTime
		{
			get{ return this._isHave_QQSVipEndTime; }
		}

		public int QQSVipEndTime
		{
			get { return this._QQSVipEndTime; }
			set 
			{
				this._QQSVipEndTime = value;
				this._isHave_QQSVipEndTime = true;
			}
		}
		
		/// <summary>
		/// Seeded with -1 by Deserialize, the same way as platid. After a round trip the field is
		/// always present, as -1 when absent from the input.
		/// </summary>
		private bool _isHave_SystemPlatid;
		private int _SystemPlatid = default(int);
		public bool has_SystemPlatid
		{
			get{ return this._isHave_SystemPlatid; }
		}

		public int SystemPlatid
		{
			get { return this._SystemPlatid; }
			set 
			{
				this._SystemPlatid = value;
				this._isHave_SystemPlatid = true;
			}
		}
		
		private bool _isHave_cardList;
		/// <summary>
		/// The list exists from construction while has_cardList stays false. Serialize ignores the
		/// flag and writes whatever elements the list holds.
		/// </summary>
		private global::System.Collections.Generic.List<int> _cardList = new global::System.Collections.Generic.List<int>();
		public bool has_cardList
		{
			get{ return this._isHave_cardList; }
		}

		public global::System.Collections.Generic.List<int> cardList
		{
			get { return this._cardList; }
			// Assigning null is allowed here. Serialize skips a null list, and Deserialize
			// replaces a null with a fresh empty list before appending.
			set 
			{
				this._cardList = value;
				this._isHave_cardList = true;
			}
		}
		
		private bool _isHave_cardScore;
		/// <summary>
		/// Kept and filled independently of cardList. Nothing in this class ties the two lengths
		/// together.
		/// </summary>
		private global::System.Collections.Generic.List<int> _cardScore = new global::System.Collections.Generic.List<int>();
		public bool has_cardScore
		{
			get{ return this._isHave_cardScore; }
		}

		public global::System.Collections.Generic.List<int> cardScore
		{
			get { return this._cardScore; }
			set 
			{
				this._cardScore = value;
				this._isHave_cardScore = true;
			}
		}


		/// <summary>
		/// Reads until the stream reports its end. The stream must therefore hold exactly one
		/// unprefixed message from the current position onward.
		/// </summary>
		public static _LuckEmperorRankItem Deserialize(global::System.IO.Stream stream)
		{
			_LuckEmperorRankItem instance = new _LuckEmperorRankItem();
			_LuckEmperorRankItem.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body. Use it for the form written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static _LuckEmperorRankItem DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_LuckEmperorRankItem instance = new _LuckEmperorRankItem();
			_LuckEmperorRankItem.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length instead of a prefix. Parsing stops exactly length
		/// bytes after the current position.
		/// </summary>
		public static _LuckEmperorRankItem DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_LuckEmperorRankItem instance = new _LuckEmperorRankItem();
			_LuckEmperorRankItem.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole array in a MemoryStream. The array end is the message end, which suits
		/// SerializeToBytes output.
		/// </summary>
		public static _LuckEmperorRankItem Deserialize(byte[] buffer)
		{
			_LuckEmperorRankItem instance = new _LuckEmperorRankItem();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				_LuckEmperorRankItem.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into a caller-supplied instance. Scalars present in the buffer overwrite existing
		/// values, and repeated values append to whatever lists the instance already holds.
		/// </summary>
		public static _LuckEmperorRankItem Deserialize(byte[] buffer, _LuckEmperorRankItem instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				_LuckEmperorRankItem.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads one key byte per loop pass and dispatches on it. Known fields are stored through
		/// their setters. Unknown or multi-byte keys are skipped via the default branch, and
		/// parsing ends only when ReadByte returns -1.
		/// </summary>
		public static _LuckEmperorRankItem Deserialize(global::System.IO.Stream stream, _LuckEmperorRankItem instance)
		{
			// These two fields are seeded with -1 before parsing. Because the assignment goes
			// through the setters, both presence flags become true whatever the input holds.
			instance.platid = (int)-1;
			instance.SystemPlatid = (int)-1;
			// Restores lists that a caller set to null. Without this, the Add calls for keys 104
			// and 112 would throw.
			if(instance.cardList == null)
				instance.cardList = new global::System.Collections.Generic.List<int>();
			if(instance.cardScore == null)
				instance.cardScore = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				// ReadByte yields 0 to 255 for a key byte, or -1 at end of stream. The -1 case is
				// what ends this loop.
				int num = stream.ReadByte();
				switch (num)
				{
					// Key bytes are (field number << 3) | wire type. So 8 is field 1 as a varint,
					// 16 is field 2, and so on.
					case 8:
					{
						instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.PlayerHead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// 26 = (3 << 3) | 2, which is field 3 with length-delimited wire type.
					// ReadString reads the length and then the UTF-8 bytes.
					case 26:
					{
						instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						// The varint is read as 64 bits and truncated to int. A stored -1 arrives
						// as 0xFFFFFFFFFFFFFFFF and its low 32 bits give back -1.
						instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.PlayerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 48:
					{
						instance.PlayerHeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						instance.OpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 64:
					{
						// The cast to long keeps all 64 bits, so negative amounts written through
						// the ulong cast come back with their sign.
						instance.RechargeAmount = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.platid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.TodayMSDKLoginPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					case 88:
					{
						instance.QQSVipEndTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 96:
					{
						instance.SystemPlatid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// 104 = (13 << 3) | 0. Each occurrence adds one element. A packed run of field
					// 13 would carry key 106, land in the default branch and be skipped.
					case 104:
					{
						instance.cardList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 112:
					{
						instance.cardScore.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					// Breaks out of the switch only. The loop's own break below then ends parsing.
					case -1:
						break;
					default:
					{
						// Handles keys that are not listed above, including keys for fields 16 and
						// up, whose encoding spans several bytes. The first byte already read is
						// passed in so ReadKey can continue the varint.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						// A field number of 0 cannot be a valid key. Seeing one means the reader
						// is out of step with the data.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						// Advances past the unknown field's value according to its wire type, so
						// later known fields still parse.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				// Reached only from the -1 case. Every field case continues the loop instead.
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Same dispatch as Deserialize, bounded by a length prefix. Reading Position requires a
		/// seekable stream, and running out of data inside the bound throws instead of returning.
		/// </summary>
		public static _LuckEmperorRankItem DeserializeLengthDelimited(global::System.IO.Stream stream, _LuckEmperorRankItem instance)
		{
			// These two fields are reset to -1 on every call, even when merging into an existing
			// instance. A nested merge therefore loses earlier platid and SystemPlatid values that
			// the new bytes do not repeat.
			instance.platid = (int)-1;
			instance.SystemPlatid = (int)-1;
			if(instance.cardList == null)
				instance.cardList = new global::System.Collections.Generic.List<int>();
			if(instance.cardScore == null)
				instance.cardScore = new global::System.Collections.Generic.List<int>();
			// Example: at position 10 with a one-byte prefix of 5, Position becomes 11 after the
			// read, so limit is 16 and the body spans bytes 11 to 15.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The bound is checked only before each key. A field whose value crosses the limit
				// leaves Position past it, and the next check throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{
					case 8:
					{
						instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.PlayerHead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.PlayerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 48:
					{
						instance.PlayerHeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						instance.OpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 64:
					{
						instance.RechargeAmount = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.platid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.TodayMSDKLoginPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					case 88:
					{
						instance.QQSVipEndTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 96:
					{
						instance.SystemPlatid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 104:
					{
						instance.cardList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 112:
					{
						instance.cardScore.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case -1:
						// Within a bounded message, end of stream means the data was cut short, so
						// this variant throws instead of ending quietly.
						throw new global::System.IO.EndOfStreamException();
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Same as DeserializeLengthDelimited, but the length comes from the argument instead of a
		/// prefix read from the stream.
		/// </summary>
		public static _LuckEmperorRankItem DeserializeLength(global::System.IO.Stream stream, int length, _LuckEmperorRankItem instance)
		{
			instance.platid = (int)-1;
			instance.SystemPlatid = (int)-1;
			if(instance.cardList == null)
				instance.cardList = new global::System.Collections.Generic.List<int>();
			if(instance.cardScore == null)
				instance.cardScore = new global::System.Collections.Generic.List<int>();
			// The limit is fixed from the Position at entry. A length of 0 ends at once with only
			// the -1 seeds applied.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{
					case 8:
					{
						instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.PlayerHead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.PlayerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 48:
					{
						instance.PlayerHeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						instance.OpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 64:
					{
						instance.RechargeAmount = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.platid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.TodayMSDKLoginPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					case 88:
					{
						instance.QQSVipEndTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 96:
					{
						instance.SystemPlatid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 104:
					{
						instance.cardList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 112:
					{
						instance.cardScore.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case -1:
						throw new global::System.IO.EndOfStreamException();
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}


		/// <summary>
		/// Writes fields in ascending field-number order, each as a one-byte key followed by its
		/// value. Scalars depend on their presence flags, strings and lists on being non-null.
		/// Nothing is written for an instance with no set fields.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _LuckEmperorRankItem instance)
		{
			if(instance.has_PlayerGuid)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);
			}
			if(instance.has_PlayerHead)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerHead);
			}
			// Null, not has_PlayerName, decides output here. An empty string is still written, as
			// a zero-length value.
			if(instance.PlayerName != null)
			{
				stream.WriteByte(26);
				// WriteBytes writes a varint length followed by the UTF-8 bytes, which is the
				// layout ReadString expects on the way back.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
			}
			if(instance.has_Score)
			{
				stream.WriteByte(32);
				// A negative int is sign-extended by the ulong cast. For example, -1 becomes
				// 18446744073709551615 and is written as ten varint bytes.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
			}
			if(instance.has_PlayerLevel)
			{
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerLevel);
			}
			if(instance.has_PlayerHeadFrame)
			{
				stream.WriteByte(48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerHeadFrame);
			}
			if(instance.OpenId != null)
			{
				stream.WriteByte(58);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpenId));
			}
			if(instance.has_RechargeAmount)
			{
				stream.WriteByte(64);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RechargeAmount);
			}
			if(instance.has_platid)
			{
				stream.WriteByte(72);
				// After any deserialize, has_platid is true. A round-tripped item therefore always
				// carries field 9, usually as the ten-byte encoding of -1.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.platid);
			}
			if(instance.has_TodayMSDKLoginPlat)
			{
				stream.WriteByte(80);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
			}
			if(instance.has_QQSVipEndTime)
			{
				stream.WriteByte(88);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
			}
			if(instance.has_SystemPlatid)
			{
				stream.WriteByte(96);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SystemPlatid);
			}
			// Each element is written as its own key 104 plus a varint, and an empty list writes
			// nothing. This matches the one-element-per-key reading in Deserialize.
			if (instance.cardList != null)
			foreach(int item_cardList in instance.cardList)
			{
				stream.WriteByte(104);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item_cardList);
			}
			if (instance.cardScore != null)
			foreach(int item_cardScore in instance.cardScore)
			{
				stream.WriteByte(112);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item_cardScore);
			}
		}



		/// <summary>
		/// Serializes into a growable buffer and returns a right-sized copy. ToArray copies only
		/// the bytes written, not the spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(_LuckEmperorRankItem instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				_LuckEmperorRankItem.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes the whole message first so its size is known. It then writes that size as a
		/// varint followed by the bytes, the shape DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _LuckEmperorRankItem instance)
		{
			byte[] buffer = _LuckEmperorRankItem.SerializeToBytes(instance);
			uint bufferLength = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bufferLength);
			stream.Write(buffer, 0, buffer.Length);
		}
	}


	/// <summary>
	/// Holds the stored state for one routine: a reset time, a ranking list, last week's top entry
	/// and an id. It nests _LuckEmperorRankItem messages as length-delimited fields 2 and 3, and
	/// reading and writing follow the same key-byte scheme as that class.
	/// </summary>
	[global::System.Serializable]
    public class _DBAugurRoutineData
	{
		public _DBAugurRoutineData() {
		}
		
		private bool _isHave_lastResetLuckEmperorDataTime;
		private long _lastResetLuckEmperorDataTime = default(long);
		public bool has_lastResetLuckEmperorDataTime
		{
			get{ return this._isHave_lastResetLuckEmperorDataTime; }
		}

		public long lastResetLuckEmperorDataTime
		{
			get { return this._lastResetLuckEmperorDataTime; }
			set 
			{
				this._lastResetLuckEmperorDataTime = value;
				this._isHave_lastResetLuckEmperorDataTime = true;
			}
		}
		
		private bool _isHave_rank;
		/// <summary>
		/// Starts as an empty list with has_rank false. Serialize ignores the flag and writes one
		/// field-2 record per element.
		/// </summary>
		private global::System.Collections.Generic.List<_LuckEmperorRankItem> _rank = new global::System.Collections.Generic.List<_LuckEmperorRankItem>();
		public bool has_rank
		{
			get{ return this._isHave_rank; }
		}

		public global::System.Collections.Generic.List<_LuckEmperorRankItem> rank
		{
			get { return this._rank; }
			set 
			{
				this._rank = value;
				this._isHave_rank = true;
			}
		}
		
		private bool _isHave_lastWeekLuckEmperor;
		/// <summary>
		/// Null until assigned or until key 26 is read. Serialize writes it only when non-null.
		/// </summary>
		private _LuckEmperorRankItem _lastWeekLuckEmperor = default(_LuckEmperorRankItem);
		public bool has_lastWeekLuckEmperor
		{
			get{ return this._isHave_lastWeekLuckEmperor; }
		}

		public _LuckEmperorRankItem lastWeekLuckEmperor
		{
			get { return this._lastWeekLuckEmperor; }
			set 
			{
				this._lastWeekLuckEmperor = value;
				this._isHave_lastWeekLuckEmperor = true;
			}
		}
		
		private bool _isHave_passworldId;
		/// <summary>
		/// Deserialize seeds this with -1 through the setter, so after parsing has_passworldId is
		/// true even when field 4 is absent.
		/// </summary>
		private int _passworldId = default(int);
		public bool has_passworldId
		{
			get{ return this._isHave_passworldId; }
		}

		public int passworldId
		{
			get { return this._passworldId; }
			set 
			{
				this._passworldId = value;
				this._isHave_passworldId = true;
			}
		}


		public static _DBAugurRoutineData Deserialize(global::System.IO.Stream stream)
		{
			_DBAugurRoutineData instance = new _DBAugurRoutineData();
			_DBAugurRoutineData.Deserialize(stream, instance);
			return instance;
		}

		public static _DBAugurRoutineData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBAugurRoutineData instance = new _DBAugurRoutineData();
			_DBAugurRoutineData.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBAugurRoutineData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBAugurRoutineData instance = new _DBAugurRoutineData();
			_DBAugurRoutineData.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBAugurRoutineData Deserialize(byte[] buffer)
		{
			_DBAugurRoutineData instance = new _DBAugurRoutineData();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				_DBAugurRoutineData.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into the given instance, merging: rank entries append, and an existing
		/// lastWeekLuckEmperor is updated in place.
		/// </summary>
		public static _DBAugurRoutineData Deserialize(byte[] buffer, _DBAugurRoutineData instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				_DBAugurRoutineData.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Loops over key bytes until end of stream. Nested rank items and lastWeekLuckEmperor are
		/// read as length-delimited sub-messages, with their byte count taken from the stream.
		/// </summary>
		public static _DBAugurRoutineData Deserialize(global::System.IO.Stream stream, _DBAugurRoutineData instance)
		{
			// Both seeds use the setters, so the presence flags for fields 1 and 4 are true after
			// any parse, with -1 meaning absent.
			instance.lastResetLuckEmperorDataTime = (long)-1;
			if(instance.rank == null)
				instance.rank = new global::System.Collections.Generic.List<_LuckEmperorRankItem>();
			instance.passworldId = (int)-1;
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
					case 8:
					{
						instance.lastResetLuckEmperorDataTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18:
					{
						// 18 = (2 << 3) | 2. Each occurrence creates a new item from its own
						// length prefix and appends it, keeping input order.
						instance.rank.Add(_LuckEmperorRankItem.DeserializeLengthDelimited(stream));
						continue;
					}
					case 26:
					{
						// A second key 26 merges into the object already held instead of replacing
						// it. This follows the protobuf rule for repeated singular sub-messages.
						if(instance.lastWeekLuckEmperor == null)
							instance.lastWeekLuckEmperor = _LuckEmperorRankItem.DeserializeLengthDelimited(stream);
						else
							_LuckEmperorRankItem.DeserializeLengthDelimited(stream, instance.lastWeekLuckEmperor);
						continue;
					}
					case 32:
					{
						instance.passworldId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case -1:
						// Leaves the switch. The break after the switch then ends the loop, since
						// only this case falls through to it.
						break;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Bounded variant. The prefix gives the byte count, nested items consume their own
		/// prefixes inside that span, and overrunning the bound throws.
		/// </summary>
		public static _DBAugurRoutineData DeserializeLengthDelimited(global::System.IO.Stream stream, _DBAugurRoutineData instance)
		{
			instance.lastResetLuckEmperorDataTime = (long)-1;
			if(instance.rank == null)
				instance.rank = new global::System.Collections.Generic.List<_LuckEmperorRankItem>();
			instance.passworldId = (int)-1;
			// The outer limit must cover every nested item's prefix and body. An item that ends
			// past it triggers the read-past-limit exception at the next check.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{
					case 8:
					{
						instance.lastResetLuckEmperorDataTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18:
					{
						instance.rank.Add(_LuckEmperorRankItem.DeserializeLengthDelimited(stream));
						continue;
					}
					case 26:
					{
						if(instance.lastWeekLuckEmperor == null)
							instance.lastWeekLuckEmperor = _LuckEmperorRankItem.DeserializeLengthDelimited(stream);
						else
							_LuckEmperorRankItem.DeserializeLengthDelimited(stream, instance.lastWeekLuckEmperor);
						continue;
					}
					case 32:
					{
						instance.passworldId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case -1:
						// End of stream before reaching the limit means the enclosing data was
						// truncated.
						throw new global::System.IO.EndOfStreamException();
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Bounded by a caller-supplied length. Nested items are still read through their own
		/// length prefixes.
		/// </summary>
		public static _DBAugurRoutineData DeserializeLength(global::System.IO.Stream stream, int length, _DBAugurRoutineData instance)
		{
			instance.lastResetLuckEmperorDataTime = (long)-1;
			if(instance.rank == null)
				instance.rank = new global::System.Collections.Generic.List<_LuckEmperorRankItem>();
			instance.passworldId = (int)-1;
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{
					case 8:
					{
						instance.lastResetLuckEmperorDataTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18:
					{
						instance.rank.Add(_LuckEmperorRankItem.DeserializeLengthDelimited(stream));
						continue;
					}
					case 26:
					{
						if(instance.lastWeekLuckEmperor == null)
							instance.lastWeekLuckEmperor = _LuckEmperorRankItem.DeserializeLengthDelimited(stream);
						else
							_LuckEmperorRankItem.DeserializeLengthDelimited(stream, instance.lastWeekLuckEmperor);
						continue;
					}
					case 32:
					{
						instance.passworldId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case -1:
						throw new global::System.IO.EndOfStreamException();
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}


		/// <summary>
		/// Writes field 1, then every rank item, then lastWeekLuckEmperor, then field 4. Each
		/// nested item is written with a varint length before its bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DBAugurRoutineData instance)
		{
			if(instance.has_lastResetLuckEmperorDataTime)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastResetLuckEmperorDataTime);
			}
			if (instance.rank != null)
			foreach(_LuckEmperorRankItem item_rank in instance.rank)
			{
				stream.WriteByte(18);
				// Each item is serialized into a scratch stream first, because its length has to
				// be written before its bytes.
				using (var ms_item_rank = new global::System.IO.MemoryStream()){
					_LuckEmperorRankItem.Serialize(ms_item_rank, item_rank);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)ms_item_rank.Length);
					// GetBuffer returns the internal array, which can be longer than the data.
					// Passing Length limits the write to the bytes actually produced.
					stream.Write(ms_item_rank.GetBuffer(), 0, (int)ms_item_rank.Length);
				}
			}
			// Presence here depends on null, not on has_lastWeekLuckEmperor. Assigning null raises
			// the flag but writes nothing.
			if(instance.lastWeekLuckEmperor != null)
			{
				stream.WriteByte(26);
				using (var ms_instance_lastWeekLuckEmperor = new global::System.IO.MemoryStream()){
					_LuckEmperorRankItem.Serialize(ms_instance_lastWeekLuckEmperor, instance.lastWeekLuckEmperor);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)ms_instance_lastWeekLuckEmperor.Length);
					stream.Write(ms_instance_lastWeekLuckEmperor.GetBuffer(), 0, (int)ms_instance_lastWeekLuckEmperor.Length);
				}
			}
			if(instance.has_passworldId)
			{
				stream.WriteByte(32);
				// Written whenever the flag is set. After a deserialize this includes -1, encoded
				// in ten bytes by the ulong cast.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.passworldId);
			}
		}



		/// <summary>
		/// Produces the unprefixed body, which is the form Deserialize(byte[]) reads back.
		/// </summary>
		public static byte[] SerializeToBytes(_DBAugurRoutineData instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				_DBAugurRoutineData.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the serialized body with its varint byte count, matching
		/// DeserializeLengthDelimited on the reading side.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBAugurRoutineData instance)
		{
			byte[] buffer = _DBAugurRoutineData.SerializeToBytes(instance);
			uint bufferLength = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bufferLength);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
