using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
#if FULL_PB
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GUILD_BATTLE_CARDLIST")]
#endif
	[Serializable]
	public class CG_GUILD_BATTLE_CARDLIST
	{
		public CG_GUILD_BATTLE_CARDLIST() 
		{
		}

		#region Deserialize

		public static CG_GUILD_BATTLE_CARDLIST Deserialize(Stream stream)
		{
			CG_GUILD_BATTLE_CARDLIST instance = new CG_GUILD_BATTLE_CARDLIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_CARDLIST DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_BATTLE_CARDLIST instance = new CG_GUILD_BATTLE_CARDLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_CARDLIST DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_BATTLE_CARDLIST instance = new CG_GUILD_BATTLE_CARDLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_CARDLIST Deserialize(byte[] buffer)
		{
			CG_GUILD_BATTLE_CARDLIST instance = new CG_GUILD_BATTLE_CARDLIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_CARDLIST Deserialize(byte[] buffer, CG_GUILD_BATTLE_CARDLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_CARDLIST Deserialize(Stream stream, CG_GUILD_BATTLE_CARDLIST instance)
		{
			if(instance.cardList == null)
				instance.cardList = new List<ulong>();

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.cardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}

			
			return instance;
		}

		public static CG_GUILD_BATTLE_CARDLIST DeserializeLengthDelimited(Stream stream, CG_GUILD_BATTLE_CARDLIST instance)
		{
			if(instance.cardList == null)
				instance.cardList = new List<ulong>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.cardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}

		public static CG_GUILD_BATTLE_CARDLIST DeserializeLength(Stream stream, int length, CG_GUILD_BATTLE_CARDLIST instance)
		{
			if(instance.cardList == null)
				instance.cardList = new List<ulong>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.cardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		#endregion

		#region Serialize
		public static void Serialize(Stream stream, CG_GUILD_BATTLE_CARDLIST instance)
		{
			if(instance.cardList != null) 
			{
				foreach(var element in instance.cardList)
				{
					stream.WriteByte((byte)8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
				}
			}
		}

		public static byte[] SerializeToBytes(CG_GUILD_BATTLE_CARDLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_BATTLE_CARDLIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,(uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		private bool m_isHave_cardList = false;
		private List<ulong> m_cardList = new List<ulong>();
		public bool has_cardList 
		{
			get { return m_isHave_cardList; }
		}

		public List<ulong> cardList
		{
			get { return m_cardList; }
			set 
			{
				m_cardList = value;
				m_isHave_cardList = true;
				
			}
		}

		
	}
}
