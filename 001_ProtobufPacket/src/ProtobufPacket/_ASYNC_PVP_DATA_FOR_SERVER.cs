/*
 * Reads and writes a protocol buffer message made of a repeated list of
 * _DB_ASYNC_PVP_PLAYER_FOR_SERVER entries in field 1 and an optional _DB_ASYNC_PVP_OTHER_INFO in
 * field 2, both length-delimited, via SilentOrbit's ProtocolParser. Decoding runs one key-dispatch
 * loop in three variants that stop at end of stream, at a leading varint length, or at a length
 * supplied by the caller; the byte-array overloads feed a MemoryStream into the stream version.
 * Serialize emits field 1 entries then field 2, each as key byte, varint size and nested bytes,
 * and SerializeLengthDelimited prefixes the whole output with its length.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _ASYNC_PVP_DATA_FOR_SERVER
	{
		/// <summary>
		/// Raised only by the players setter; list mutation and serialization ignore it.
		/// </summary>
		private bool m_isHave_players = false;
		private bool m_isHave_otherInfo = false;
		private _DB_ASYNC_PVP_OTHER_INFO m_otherInfo;
		/// <summary>
		/// Initialised non-null, so decoding can append without first assigning a list.
		/// </summary>
		private List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER> m_players = new List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER>();
		public _ASYNC_PVP_DATA_FOR_SERVER() {}

		public static _ASYNC_PVP_DATA_FOR_SERVER Deserialize(Stream stream)
		{
			_ASYNC_PVP_DATA_FOR_SERVER instance = new _ASYNC_PVP_DATA_FOR_SERVER();
			Deserialize(stream, instance);
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_SERVER DeserializeLengthDelimited(Stream stream)
		{
			_ASYNC_PVP_DATA_FOR_SERVER instance = new _ASYNC_PVP_DATA_FOR_SERVER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_SERVER DeserializeLength(Stream stream, int length)
		{
			_ASYNC_PVP_DATA_FOR_SERVER instance = new _ASYNC_PVP_DATA_FOR_SERVER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_SERVER Deserialize(byte[] buffer)
		{
			_ASYNC_PVP_DATA_FOR_SERVER instance = new _ASYNC_PVP_DATA_FOR_SERVER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the given instance: existing players remain and new ones are added after them.
		/// </summary>
		public static _ASYNC_PVP_DATA_FOR_SERVER Deserialize(byte[] buffer, _ASYNC_PVP_DATA_FOR_SERVER instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_SERVER Deserialize(Stream stream, _ASYNC_PVP_DATA_FOR_SERVER instance)
		{
			if(instance.players == null)
				instance.players = new List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER>();
			// Stops only when ReadByte returns -1, so the stream must end exactly where this
			// message ends.
			while (true)
			{
				int b = stream.ReadByte();
				if(b == -1)
					break;
				// 10 and 18 are the single-byte keys for fields 1 and 2 with wire type 2, (field
				// << 3) | 2.
				switch (b)
				{
					case 10:
						instance.players.Add(_DB_ASYNC_PVP_PLAYER_FOR_SERVER.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						// Field 2 appearing more than once merges later data into the first
						// decoded object.
						if(instance.otherInfo == null)
							instance.otherInfo = _DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream);
						else
							_DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream, instance.otherInfo);
						continue;
				}
				// Unmatched keys are decoded fully, which may consume more bytes, then their
				// payload is skipped; a field number of 0 means corrupt input.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_SERVER DeserializeLengthDelimited(Stream stream, _ASYNC_PVP_DATA_FOR_SERVER instance)
		{
			if(instance.players == null)
				instance.players = new List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER>();
			// The varint length counts from the byte after the prefix, so it is added to Position
			// only after the prefix is read; Position requires a seekable stream.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int num = stream.ReadByte();
				// Running out of data before the declared end is an error here, unlike the
				// unbounded decoder.
				if(num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 10:
						instance.players.Add(_DB_ASYNC_PVP_PLAYER_FOR_SERVER.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						if(instance.otherInfo == null)
							instance.otherInfo = _DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream);
						else
							_DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream, instance.otherInfo);
						continue;
				}
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Overshooting the end, for example through a nested length larger than what remains,
			// throws rather than returning partial data.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_SERVER DeserializeLength(Stream stream, int length, _ASYNC_PVP_DATA_FOR_SERVER instance)
		{
			if(instance.players == null)
				instance.players = new List<_DB_ASYNC_PVP_PLAYER_FOR_SERVER>();
			// The caller supplies the length, so no prefix is read; a length of 0 returns without
			// reading.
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
					case 18:
						if(instance.otherInfo == null)
							instance.otherInfo = _DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream);
						else
							_DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream, instance.otherInfo);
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
		public static void Serialize(Stream stream, _ASYNC_PVP_DATA_FOR_SERVER instance)
		{
			if(instance.players != null)
			{
				foreach(var players_item in instance.players)
				{
					// One key byte per element, because repeated entries are written unpacked, one
					// field occurrence each.
					stream.WriteByte(10);
					// The nested size is unknown until the element is serialized, so it is built
					// in a scratch stream first.
					using (var ms = new MemoryStream())
					{
						_DB_ASYNC_PVP_PLAYER_FOR_SERVER.Serialize(ms, players_item);
						uint players_item_size = (uint)ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, players_item_size);
						// Only the first ms.Length bytes of the internal buffer are valid data.
						stream.Write(ms.GetBuffer(), 0, (int)players_item_size);
					}
				}
			}
			// Omitted entirely when null, whatever has_otherInfo reports.
			if(instance.otherInfo != null)
			{
				stream.WriteByte(18);
				using (var ms = new MemoryStream())
				{
					_DB_ASYNC_PVP_OTHER_INFO.Serialize(ms, instance.otherInfo);
					uint otherInfo_item_size = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, otherInfo_item_size);
					stream.Write(ms.GetBuffer(), 0, (int)otherInfo_item_size);
				}
			}
		}

		public static byte[] SerializeToBytes(_ASYNC_PVP_DATA_FOR_SERVER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _ASYNC_PVP_DATA_FOR_SERVER instance)
		{
				// Writes the varint byte count, then the same bytes SerializeToBytes produced.
				var data = SerializeToBytes(instance);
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
		/// Set by any assignment to otherInfo, so after decoding it is true only if field 2 was
		/// present.
		/// </summary>
		public bool has_otherInfo
		{
			get { return m_isHave_otherInfo; }
		}
		public _DB_ASYNC_PVP_OTHER_INFO otherInfo
		{
			get{ return m_otherInfo; }
			set
			{
				m_otherInfo = value;
				m_isHave_otherInfo = true;
			}
		}
	}
}
