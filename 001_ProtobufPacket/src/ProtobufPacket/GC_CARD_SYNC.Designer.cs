#pragma warning disable CS1591, CS0612, CS3021
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _CARDPIECE
	{
    
		private bool m_isHave_CardId = false;
		private int m_CardId;
		private bool m_isHave_Count = false;
		private int m_Count;
		
		public bool has_CardId
		{
			get {return m_isHave_CardId;}
		}
		public int CardId
		{
			set
			{
				m_CardId = value;
				m_isHave_CardId = true;
			}
			get
			{
				return this.m_CardId;
			}
		}
		public bool has_Count
		{
			get {return m_isHave_Count;}
		}
		public int Count
		{
			set
			{
				m_Count = value;
				m_isHave_Count = true;
			}
			get
			{
				return this.m_Count;
			}
		}
		
		public _CARDPIECE() {}
		
		public static _CARDPIECE Deserialize(global::System.IO.Stream stream)
		{
			_CARDPIECE instance = new _CARDPIECE();
			_CARDPIECE.Deserialize(stream, instance);
			return instance;
		}
		
		public static _CARDPIECE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_CARDPIECE instance = new _CARDPIECE();
			_CARDPIECE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _CARDPIECE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_CARDPIECE instance = new _CARDPIECE();
			_CARDPIECE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _CARDPIECE Deserialize(byte[] buffer)
		{
			_CARDPIECE instance = new _CARDPIECE();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return _CARDPIECE.Deserialize(ms, instance);
		}

        public static _CARDPIECE Deserialize(byte[] buffer, _CARDPIECE instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return _CARDPIECE.Deserialize(ms, instance);
		}
		
		public static _CARDPIECE Deserialize(global::System.IO.Stream stream, _CARDPIECE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                {
					break;
                }

				switch (keyByte)
				{
					case 8:
                    {
						instance.CardId = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    }
					case 16:
                    {
						instance.Count = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    }
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static _CARDPIECE DeserializeLengthDelimited(global::System.IO.Stream stream, _CARDPIECE instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static _CARDPIECE DeserializeLength(global::System.IO.Stream stream, int length, _CARDPIECE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
                    {
						instance.CardId = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    }
					case 16:
                    {
						instance.Count = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    }
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, _CARDPIECE instance)
		{
			if(instance.has_CardId)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
			}
			if(instance.has_Count)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Count);
			}
		}
		
		public static byte[] SerializeToBytes(_CARDPIECE instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				_CARDPIECE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CARDPIECE instance)
		{
			byte[] buffer = _CARDPIECE.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	[global::System.Serializable]
	public class GC_CARD_SYNC
	{
    
		private bool m_isHave_CardList = false;
		private global::System.Collections.Generic.List<_CARD> m_CardList = new global::System.Collections.Generic.List<_CARD>();
		private bool m_isHave_CardPieceList = false;
		private global::System.Collections.Generic.List<_CARDPIECE> m_CardPieceList = new global::System.Collections.Generic.List<_CARDPIECE>();
		private bool m_isHave_CardSkinList = false;
		private global::System.Collections.Generic.List<int> m_CardSkinList = new global::System.Collections.Generic.List<int>();
		private bool m_isHave_OpenSwitchBag = false;
		private bool m_OpenSwitchBag;
		private bool m_isHave_CallCardGuid = false;
		private ulong m_CallCardGuid;
		private bool m_isHave_TutorialCardGuid = false;
		private ulong m_TutorialCardGuid;
		private bool m_isHave_RoguelikeCardGuid = false;
		private ulong m_RoguelikeCardGuid;
		
		public bool has_CardList
		{
			get {return m_isHave_CardList;}
		}
		public global::System.Collections.Generic.List<_CARD> CardList
		{
			set
			{
				m_CardList = value;
				m_isHave_CardList = true;
			}
			get
			{
				return this.m_CardList;
			}
		}
		public bool has_CardPieceList
		{
			get {return m_isHave_CardPieceList;}
		}
		public global::System.Collections.Generic.List<_CARDPIECE> CardPieceList
		{
			set
			{
				m_CardPieceList = value;
				m_isHave_CardPieceList = true;
			}
			get
			{
				return this.m_CardPieceList;
			}
		}
		public bool has_CardSkinList
		{
			get {return m_isHave_CardSkinList;}
		}
		public global::System.Collections.Generic.List<int> CardSkinList
		{
			set
			{
				m_CardSkinList = value;
				m_isHave_CardSkinList = true;
			}
			get
			{
				return this.m_CardSkinList;
			}
		}
		public bool has_OpenSwitchBag
		{
			get {return m_isHave_OpenSwitchBag;}
		}
		public bool OpenSwitchBag
		{
			set
			{
				m_OpenSwitchBag = value;
				m_isHave_OpenSwitchBag = true;
			}
			get
			{
				return this.m_OpenSwitchBag;
			}
		}
		public bool has_CallCardGuid
		{
			get {return m_isHave_CallCardGuid;}
		}
		public ulong CallCardGuid
		{
			set
			{
				m_CallCardGuid = value;
				m_isHave_CallCardGuid = true;
			}
			get
			{
				return this.m_CallCardGuid;
			}
		}
		public bool has_TutorialCardGuid
		{
			get {return m_isHave_TutorialCardGuid;}
		}
		public ulong TutorialCardGuid
		{
			set
			{
				m_TutorialCardGuid = value;
				m_isHave_TutorialCardGuid = true;
			}
			get
			{
				return this.m_TutorialCardGuid;
			}
		}
		public bool has_RoguelikeCardGuid
		{
			get {return m_isHave_RoguelikeCardGuid;}
		}
		public ulong RoguelikeCardGuid
		{
			set
			{
				m_RoguelikeCardGuid = value;
				m_isHave_RoguelikeCardGuid = true;
			}
			get
			{
				return this.m_RoguelikeCardGuid;
			}
		}
		
		public GC_CARD_SYNC() {}
		
		public static GC_CARD_SYNC Deserialize(global::System.IO.Stream stream)
		{
			GC_CARD_SYNC instance = new GC_CARD_SYNC();
			GC_CARD_SYNC.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_CARD_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_CARD_SYNC instance = new GC_CARD_SYNC();
			GC_CARD_SYNC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CARD_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_CARD_SYNC instance = new GC_CARD_SYNC();
			GC_CARD_SYNC.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_CARD_SYNC Deserialize(byte[] buffer)
		{
			GC_CARD_SYNC instance = new GC_CARD_SYNC();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return GC_CARD_SYNC.Deserialize(ms, instance);
		}

        public static GC_CARD_SYNC Deserialize(byte[] buffer, GC_CARD_SYNC instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return GC_CARD_SYNC.Deserialize(ms, instance);
		}
		
		public static GC_CARD_SYNC Deserialize(global::System.IO.Stream stream, GC_CARD_SYNC instance)
		{
			if (instance.CardList == null)
				instance.CardList = new global::System.Collections.Generic.List<_CARD>();
			if (instance.CardPieceList == null)
				instance.CardPieceList = new global::System.Collections.Generic.List<_CARDPIECE>();
			if (instance.CardSkinList == null)
				instance.CardSkinList = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                {
					break;
                }

				switch (keyByte)
				{
					case 10:
                    {
						instance.CardList.Add(_CARD.DeserializeLengthDelimited(stream));
						continue;
                    }
					case 18:
                    {
						instance.CardPieceList.Add(_CARDPIECE.DeserializeLengthDelimited(stream));
						continue;
                    }
					case 24:
                    {
						instance.CardSkinList.Add((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
						continue;
                    }
					case 32:
                    {
						instance.OpenSwitchBag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
                    }
					case 40:
                    {
						instance.CallCardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    }
					case 48:
                    {
						instance.TutorialCardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    }
					case 56:
                    {
						instance.RoguelikeCardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    }
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static GC_CARD_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_SYNC instance)
		{
			if (instance.CardList == null)
				instance.CardList = new global::System.Collections.Generic.List<_CARD>();
			if (instance.CardPieceList == null)
				instance.CardPieceList = new global::System.Collections.Generic.List<_CARDPIECE>();
			if (instance.CardSkinList == null)
				instance.CardSkinList = new global::System.Collections.Generic.List<int>();
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_CARD_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_SYNC instance)
		{
			if (instance.CardList == null)
				instance.CardList = new global::System.Collections.Generic.List<_CARD>();
			if (instance.CardPieceList == null)
				instance.CardPieceList = new global::System.Collections.Generic.List<_CARDPIECE>();
			if (instance.CardSkinList == null)
				instance.CardSkinList = new global::System.Collections.Generic.List<int>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
                    {
						instance.CardList.Add(_CARD.DeserializeLengthDelimited(stream));
						continue;
                    }
					case 18:
                    {
						instance.CardPieceList.Add(_CARDPIECE.DeserializeLengthDelimited(stream));
						continue;
                    }
					case 24:
                    {
						instance.CardSkinList.Add((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
						continue;
                    }
					case 32:
                    {
						instance.OpenSwitchBag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
                    }
					case 40:
                    {
						instance.CallCardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    }
					case 48:
                    {
						instance.TutorialCardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    }
					case 56:
                    {
						instance.RoguelikeCardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    }
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_CARD_SYNC instance)
		{
			if (instance.CardList != null)
			{
				foreach (_CARD element in instance.CardList)
				{
					stream.WriteByte(10);
					using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
					{
						_CARD.Serialize(ms, element);
						uint length = (uint)ms.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if (instance.CardPieceList != null)
			{
				foreach (_CARDPIECE element in instance.CardPieceList)
				{
					stream.WriteByte(18);
					using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
					{
						_CARDPIECE.Serialize(ms, element);
						uint length = (uint)ms.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if (instance.CardSkinList != null)
			{
				foreach (int element in instance.CardSkinList)
				{
					stream.WriteByte(24);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.has_OpenSwitchBag)
			{
				stream.WriteByte(32);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.OpenSwitchBag);
			}
			if(instance.has_CallCardGuid)
			{
				stream.WriteByte(40);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CallCardGuid);
			}
			if(instance.has_TutorialCardGuid)
			{
				stream.WriteByte(48);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TutorialCardGuid);
			}
			if(instance.has_RoguelikeCardGuid)
			{
				stream.WriteByte(56);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.RoguelikeCardGuid);
			}
		}
		
		public static byte[] SerializeToBytes(GC_CARD_SYNC instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				GC_CARD_SYNC.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_SYNC instance)
		{
			byte[] buffer = GC_CARD_SYNC.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}	
	}
}

#pragma warning restore CS1591, CS0612, CS3021
