using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
#if FULL_PB
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GUILD_BATTLE_JOIN")]
#endif
	[Serializable]
	public class CG_GUILD_BATTLE_JOIN
	{
		public CG_GUILD_BATTLE_JOIN() 
		{
		}

		#region Deserialize

		public static CG_GUILD_BATTLE_JOIN Deserialize(Stream stream)
		{
			CG_GUILD_BATTLE_JOIN instance = new CG_GUILD_BATTLE_JOIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_JOIN DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_BATTLE_JOIN instance = new CG_GUILD_BATTLE_JOIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_JOIN DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_BATTLE_JOIN instance = new CG_GUILD_BATTLE_JOIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_JOIN Deserialize(byte[] buffer)
		{
			CG_GUILD_BATTLE_JOIN instance = new CG_GUILD_BATTLE_JOIN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_JOIN Deserialize(byte[] buffer, CG_GUILD_BATTLE_JOIN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_BATTLE_JOIN Deserialize(Stream stream, CG_GUILD_BATTLE_JOIN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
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

		public static CG_GUILD_BATTLE_JOIN DeserializeLengthDelimited(Stream stream, CG_GUILD_BATTLE_JOIN instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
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

		public static CG_GUILD_BATTLE_JOIN DeserializeLength(Stream stream, int length, CG_GUILD_BATTLE_JOIN instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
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
		public static void Serialize(Stream stream, CG_GUILD_BATTLE_JOIN instance)
		{
		}

		public static byte[] SerializeToBytes(CG_GUILD_BATTLE_JOIN instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_BATTLE_JOIN instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,(uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
}
