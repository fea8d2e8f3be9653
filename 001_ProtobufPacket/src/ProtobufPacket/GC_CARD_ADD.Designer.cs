#pragma warning disable CS1591, CS0612, CS3021
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_CARD_ADD
	{
    
		private bool m_isHave_CardInfo = false;
		private global::System.Collections.Generic.List<_CARD> m_CardInfo = new global::System.Collections.Generic.List<_CARD>();
		private bool m_isHave_bShowCardGain = false;
		private bool m_bShowCardGain;
		
		public bool has_CardInfo
		{
			get {return m_isHave_CardInfo;}
		}
		public global::System.Collections.Generic.List<_CARD> CardInfo
		{
			set
			{
				m_CardInfo = value;
				m_isHave_CardInfo = true;
			}
			get
			{
				return this.m_CardInfo;
			}
		}
		public bool has_bShowCardGain
		{
			get {return m_isHave_bShowCardGain;}
		}
		public bool bShowCardGain
		{
			set
			{
				m_bShowCardGain = value;
				m_isHave_bShowCardGain = true;
			}
			get
			{
				return this.m_bShowCardGain;
			}
		}
		
		public GC_CARD_ADD() {}
		
		public static GC_CARD_ADD Deserialize(global::System.IO.Stream stream)
		{
			GC_CARD_ADD instance = new GC_CARD_ADD();
			GC_CARD_ADD.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_CARD_ADD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_CARD_ADD instance = new GC_CARD_ADD();
			GC_CARD_ADD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CARD_ADD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_CARD_ADD instance = new GC_CARD_ADD();
			GC_CARD_ADD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_CARD_ADD Deserialize(byte[] buffer)
		{
			GC_CARD_ADD instance = new GC_CARD_ADD();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return GC_CARD_ADD.Deserialize(ms, instance);
		}

        public static GC_CARD_ADD Deserialize(byte[] buffer, GC_CARD_ADD instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return GC_CARD_ADD.Deserialize(ms, instance);
		}
		
		public static GC_CARD_ADD Deserialize(global::System.IO.Stream stream, GC_CARD_ADD instance)
		{
			if (instance.CardInfo == null)
				instance.CardInfo = new global::System.Collections.Generic.List<_CARD>();
			instance.bShowCardGain = false;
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
						instance.CardInfo.Add(_CARD.DeserializeLengthDelimited(stream));
						continue;
                    }
					case 16:
                    {
						instance.bShowCardGain = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
		
		public static GC_CARD_ADD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_ADD instance)
		{
			if (instance.CardInfo == null)
				instance.CardInfo = new global::System.Collections.Generic.List<_CARD>();
			instance.bShowCardGain = false;
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_CARD_ADD DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_ADD instance)
		{
			if (instance.CardInfo == null)
				instance.CardInfo = new global::System.Collections.Generic.List<_CARD>();
			instance.bShowCardGain = false;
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
						instance.CardInfo.Add(_CARD.DeserializeLengthDelimited(stream));
						continue;
                    }
					case 16:
                    {
						instance.bShowCardGain = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, GC_CARD_ADD instance)
		{
			if (instance.CardInfo != null)
			{
				foreach (_CARD element in instance.CardInfo)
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
			if(instance.has_bShowCardGain)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.bShowCardGain);
			}
		}
		
		public static byte[] SerializeToBytes(GC_CARD_ADD instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				GC_CARD_ADD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_ADD instance)
		{
			byte[] buffer = GC_CARD_ADD.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}	
	}
	
}

#pragma warning restore CS1591, CS0612, CS3021
