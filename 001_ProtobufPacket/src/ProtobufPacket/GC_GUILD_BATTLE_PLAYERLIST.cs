using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
#if FULL_PB
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GUILD_BATTLE_PLAYERLIST")]
#endif
	[Serializable]
	public class GC_GUILD_BATTLE_PLAYERLIST
	{
		public GC_GUILD_BATTLE_PLAYERLIST() 
		{
		}

		#region Deserialize

		public static GC_GUILD_BATTLE_PLAYERLIST Deserialize(Stream stream)
		{
			GC_GUILD_BATTLE_PLAYERLIST instance = new GC_GUILD_BATTLE_PLAYERLIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GUILD_BATTLE_PLAYERLIST DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_BATTLE_PLAYERLIST instance = new GC_GUILD_BATTLE_PLAYERLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GUILD_BATTLE_PLAYERLIST DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_BATTLE_PLAYERLIST instance = new GC_GUILD_BATTLE_PLAYERLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GUILD_BATTLE_PLAYERLIST Deserialize(byte[] buffer)
		{
			GC_GUILD_BATTLE_PLAYERLIST instance = new GC_GUILD_BATTLE_PLAYERLIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_BATTLE_PLAYERLIST Deserialize(byte[] buffer, GC_GUILD_BATTLE_PLAYERLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_BATTLE_PLAYERLIST Deserialize(Stream stream, GC_GUILD_BATTLE_PLAYERLIST instance)
		{
			if(instance.player == null)
				instance.player = new List<ulong>();

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.player.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

		public static GC_GUILD_BATTLE_PLAYERLIST DeserializeLengthDelimited(Stream stream, GC_GUILD_BATTLE_PLAYERLIST instance)
		{
			if(instance.player == null)
				instance.player = new List<ulong>();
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
						instance.player.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

		public static GC_GUILD_BATTLE_PLAYERLIST DeserializeLength(Stream stream, int length, GC_GUILD_BATTLE_PLAYERLIST instance)
		{
			if(instance.player == null)
				instance.player = new List<ulong>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.player.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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
		public static void Serialize(Stream stream, GC_GUILD_BATTLE_PLAYERLIST instance)
		{
			if(instance.player != null) 
			{
				foreach(var element in instance.player)
				{
					stream.WriteByte((byte)8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_GUILD_BATTLE_PLAYERLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_BATTLE_PLAYERLIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,(uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		private bool m_isHave_player = false;
		private List<ulong> m_player = new List<ulong>();
		public bool has_player 
		{
			get { return m_isHave_player; }
		}

		public List<ulong> player
		{
			get { return m_player; }
			set 
			{
				m_player = value;
				m_isHave_player = true;
				
			}
		}

	}
}
