/*
 * Carries a repeated list of _Player messages as protobuf field 1, with each element framed as a
 * length-delimited submessage. Reading hands the stream to _Player.DeserializeLengthDelimited for
 * every key-10 occurrence and appends the result to playerList. Writing serializes each element
 * into a scratch MemoryStream to learn its size, then emits the varint length and the bytes. The
 * three Deserialize loops differ only in where they stop: at end of stream, after a varint length
 * prefix's worth of bytes, or after a caller-given length.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_STORY_LEVEL_SYNC_FAKE_PLAYER
	{

		#region playerList_
		/// <summary>
		/// The list starts empty rather than null. m_isHave_playerList is set only by the
		/// playerList setter, so adding to the existing list, as the readers do, leaves it false.
		/// </summary>
		private List<_Player> m_playerList = new List<_Player>(); private bool m_isHave_playerList;
		#endregion

        public GC_STORY_LEVEL_SYNC_FAKE_PLAYER()
        {
        }

		public static GC_STORY_LEVEL_SYNC_FAKE_PLAYER Deserialize(global::System.IO.Stream stream)
		{
			GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance = new GC_STORY_LEVEL_SYNC_FAKE_PLAYER();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_STORY_LEVEL_SYNC_FAKE_PLAYER DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance = new GC_STORY_LEVEL_SYNC_FAKE_PLAYER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_STORY_LEVEL_SYNC_FAKE_PLAYER DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance = new GC_STORY_LEVEL_SYNC_FAKE_PLAYER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_STORY_LEVEL_SYNC_FAKE_PLAYER Deserialize(byte[] buffer)
		{
			GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance = new GC_STORY_LEVEL_SYNC_FAKE_PLAYER();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_STORY_LEVEL_SYNC_FAKE_PLAYER Deserialize(byte[] buffer, GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reading into an existing instance appends to its list rather than replacing it. An
		/// instance that holds 2 players and then reads a stream with 3 ends up holding 5.
		/// </summary>
		public static GC_STORY_LEVEL_SYNC_FAKE_PLAYER Deserialize(global::System.IO.Stream stream, GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance)
		{
			// Puts back a list if a caller assigned null, because the Add calls below would
			// otherwise throw. This assignment also sets has_playerList.
			if(instance.playerList == null)
				instance.playerList = new List<_Player>();
			while (true)
			{
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						goto EndDeserializeWhile;
					// Key 10 is field 1 with wire type 2 (1 << 3 | 2).
					// _Player.DeserializeLengthDelimited is handed the stream right after the key,
					// and whatever it returns is appended.
					case 10:
						instance.playerList.Add(_Player.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			EndDeserializeWhile:
			return instance;
		}
		public static GC_STORY_LEVEL_SYNC_FAKE_PLAYER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance)
		{
			if(instance.playerList == null)
				instance.playerList = new List<_Player>();
			// The outer limit bounds the whole message. If a nested player read moves the stream
			// past it, the next loop check throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						goto BreakWhile;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 10:
						instance.playerList.Add(_Player.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			BreakWhile:
			return instance;
		}
		public static GC_STORY_LEVEL_SYNC_FAKE_PLAYER DeserializeLength(global::System.IO.Stream stream, int length, GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance)
		{
			if(instance.playerList == null)
				instance.playerList = new List<_Player>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						goto BreakWhile;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 10:
						instance.playerList.Add(_Player.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			BreakWhile:
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance)
		{
			// Serialize checks the list for null but ignores has_playerList, so a list filled
			// without the setter is still written. An empty list writes nothing.
			if(instance.playerList != null)
			{
				foreach(_Player element1 in instance.playerList)
				{
					stream.WriteByte(10);
					// Each element gets its own scratch stream, so its encoded size is known
					// before the length prefix has to be written.
					using (var ms1 = new global::System.IO.MemoryStream())
					{
						_Player.Serialize(ms1, element1);
				global::System.UInt32 n1 = (global::System.UInt32)ms1.Length;
				ProtocolParser.WriteUInt32(stream, n1);
						// GetBuffer returns the stream's whole internal array, which can be longer
						// than the data, so the write is capped at n1 bytes. For example, an
						// element that encodes to 7 bytes is written as 0A 07 followed by those 7
						// bytes.
						stream.Write(ms1.GetBuffer(), 0, (int)n1);
					}
				}
			}
		}
	
		public static byte[] SerializeToBytes(GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_STORY_LEVEL_SYNC_FAKE_PLAYER instance)
		{
			byte[] buffer = GC_STORY_LEVEL_SYNC_FAKE_PLAYER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_playerList { get { return this.m_isHave_playerList; } }
		public List<_Player> playerList { get { return this.m_playerList; } set { this.m_playerList = value; this.m_isHave_playerList = true; } }
	
	} // end class GC_STORY_LEVEL_SYNC_FAKE_PLAYER

	

}

#pragma warning restore 1591
