/*
 * Encodes and decodes a protocol buffer message with a repeated player list in field 1, an int
 * curIndex in field 2 and a ulong totle in field 3, the last two as varints, through SilentOrbit's
 * ProtocolParser. The three stream decoders share one dispatch loop and differ in their stop rule:
 * end of stream, a leading varint length, or a length passed in. Serialize emits fields in
 * ascending number; it writes players whenever the list is non-null but the two scalars only when
 * their has_ flags are set, which the setters and therefore the decoders raise.
 * SerializeLengthDelimited adds the length prefix DeserializeLengthDelimited reads.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _DBASYNC_PVP_ROUNTINE_DATA
	{
		private bool m_isHave_players = false;
		private bool m_isHave_curIndex = false;
		/// <summary>
		/// Written out only when m_isHave_curIndex is true; an unset default 0 is omitted.
		/// </summary>
		private int m_curIndex;
		private bool m_isHave_totle = false;
		private ulong m_totle;
		/// <summary>
		/// Non-null from construction, so the decoders can append to it directly.
		/// </summary>
		private List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER> m_players = new List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER>();
		public _DBASYNC_PVP_ROUNTINE_DATA() {}

		public static _DBASYNC_PVP_ROUNTINE_DATA Deserialize(Stream stream)
		{
			_DBASYNC_PVP_ROUNTINE_DATA instance = new _DBASYNC_PVP_ROUNTINE_DATA();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBASYNC_PVP_ROUNTINE_DATA DeserializeLengthDelimited(Stream stream)
		{
			_DBASYNC_PVP_ROUNTINE_DATA instance = new _DBASYNC_PVP_ROUNTINE_DATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBASYNC_PVP_ROUNTINE_DATA DeserializeLength(Stream stream, int length)
		{
			_DBASYNC_PVP_ROUNTINE_DATA instance = new _DBASYNC_PVP_ROUNTINE_DATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBASYNC_PVP_ROUNTINE_DATA Deserialize(byte[] buffer)
		{
			_DBASYNC_PVP_ROUNTINE_DATA instance = new _DBASYNC_PVP_ROUNTINE_DATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into the given instance: players accumulate and scalars present in the input
		/// overwrite earlier values.
		/// </summary>
		public static _DBASYNC_PVP_ROUNTINE_DATA Deserialize(byte[] buffer, _DBASYNC_PVP_ROUNTINE_DATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBASYNC_PVP_ROUNTINE_DATA Deserialize(Stream stream, _DBASYNC_PVP_ROUNTINE_DATA instance)
		{
			if(instance.players == null)
				instance.players = new List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER>();
			// Unbounded: reads to end of stream, so the stream must contain exactly this message.
			while (true)
			{
				int b = stream.ReadByte();
				if(b == -1)
					break;
				// 10 is (1 << 3) | 2, length-delimited field 1; 16 is (2 << 3) | 0 and 24 is (3 <<
				// 3) | 0, varint fields 2 and 3.
				switch (b)
				{
					case 10:
						instance.players.Add(_DB_ASYNC_PVP_PLAYER_FOR_SERVER.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						// The varint is read as 64 bits and cast down, keeping the low 32 bits in
						// the default unchecked context: 18446744073709551615 becomes -1.
						instance.curIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// Assigning through the property sets has_totle, so a decoded 0 is still
						// written back by Serialize.
						instance.totle = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Other keys, possibly several bytes long, are parsed and their values skipped;
				// field 0 is rejected as corrupt.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _DBASYNC_PVP_ROUNTINE_DATA DeserializeLengthDelimited(Stream stream, _DBASYNC_PVP_ROUNTINE_DATA instance)
		{
			if(instance.players == null)
				instance.players = new List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER>();
			// Length is measured from the position after the prefix; a seekable stream is needed
			// for Position.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 10:
						instance.players.Add(_DB_ASYNC_PVP_PLAYER_FOR_SERVER.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.curIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.totle = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// A nested player whose length overran the boundary leaves Position past it, which
			// throws here.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _DBASYNC_PVP_ROUNTINE_DATA DeserializeLength(Stream stream, int length, _DBASYNC_PVP_ROUNTINE_DATA instance)
		{
			if(instance.players == null)
				instance.players = new List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER>();
			// Bound comes from the caller instead of the stream, so no prefix is consumed.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 10:
						instance.players.Add(_DB_ASYNC_PVP_PLAYER_FOR_SERVER.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.curIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.totle = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, _DBASYNC_PVP_ROUNTINE_DATA instance)
		{
			if(instance.players != null)
			{
				foreach(var players_item in instance.players)
				{
					// Each player is its own field 1 occurrence with key byte 10.
					stream.WriteByte(10);
					using (var ms = new MemoryStream())
					{
						_DB_ASYNC_PVP_PLAYER_FOR_SERVER.Serialize(ms, players_item);
						uint players_item_size = (uint)ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, players_item_size);
						// GetBuffer may expose spare capacity, so only ms.Length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)players_item_size);
					}
				}
			}
			// Scalars are gated by their flags, not their values, so an explicitly set 0 is still
			// written.
			if(instance.has_curIndex)
			{
				stream.WriteByte(16);
				// A negative index is sign-extended: -1 goes out as the ten-byte varint of
				// 0xFFFFFFFFFFFFFFFF and is cast back to -1 on reading.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curIndex);
			}
			if(instance.has_totle)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.totle);
			}
		}

		public static byte[] SerializeToBytes(_DBASYNC_PVP_ROUNTINE_DATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _DBASYNC_PVP_ROUNTINE_DATA instance)
		{
				// Serialized once into an array so its length can precede it as a varint.
				byte[] data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
		}

		public bool has_players
		{
			get { return m_isHave_players; }
		}
		public List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER> players
		{
			get{ return m_players; }
			set
			{
				m_players = value;
				m_isHave_players = true;
			}
		}
		/// <summary>
		/// True after any assignment to curIndex, including by decoding field 2.
		/// </summary>
		public bool has_curIndex
		{
			get { return m_isHave_curIndex; }
		}
		public int curIndex
		{
			get{ return m_curIndex; }
			set
			{
				m_curIndex = value;
				m_isHave_curIndex = true;
			}
		}
		/// <summary>
		/// Controls whether field 3 is emitted; it cannot be cleared once set.
		/// </summary>
		public bool has_totle
		{
			get { return m_isHave_totle; }
		}
		public ulong totle
		{
			get{ return m_totle; }
			set
			{
				m_totle = value;
				m_isHave_totle = true;
			}
		}
	}
}
