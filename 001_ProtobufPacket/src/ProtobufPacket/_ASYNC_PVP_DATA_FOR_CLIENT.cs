/*
 * Converts a message holding a repeated list of player entries and one optional other-info entry
 * to and from the protocol buffer wire format, using SilentOrbit's ProtocolParser for varints and
 * keys. The three stream decoders share one dispatch loop and differ only in where they stop: at
 * end of stream, at a varint length read first, or at a byte count passed in. The byte-array and
 * instance-less overloads just wrap the input in a MemoryStream or create a fresh instance, then
 * delegate. Serialize writes players before otherInfo, and SerializeLengthDelimited adds the
 * length prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _ASYNC_PVP_DATA_FOR_CLIENT
	{
		/// <summary>
		/// Set only by the players setter; adding to the list does not change it, and Serialize
		/// does not read it.
		/// </summary>
		private bool m_isHave_players = false;
		private bool m_isHave_otherInfo = false;
		private _DB_ASYNC_PVP_OTHER_INFO m_otherInfo;
		/// <summary>
		/// Starts as an empty list, so the null checks in the decoders matter only after the setter
		/// was given null.
		/// </summary>
		private List<_ASYNC_PVP_PLAYER_FOR_CLIENT> m_players = new List<_ASYNC_PVP_PLAYER_FOR_CLIENT>();
		public _ASYNC_PVP_DATA_FOR_CLIENT() {}

		public static _ASYNC_PVP_DATA_FOR_CLIENT Deserialize(Stream stream)
		{
			_ASYNC_PVP_DATA_FOR_CLIENT instance = new _ASYNC_PVP_DATA_FOR_CLIENT();
			Deserialize(stream, instance);
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_CLIENT DeserializeLengthDelimited(Stream stream)
		{
			_ASYNC_PVP_DATA_FOR_CLIENT instance = new _ASYNC_PVP_DATA_FOR_CLIENT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_CLIENT DeserializeLength(Stream stream, int length)
		{
			_ASYNC_PVP_DATA_FOR_CLIENT instance = new _ASYNC_PVP_DATA_FOR_CLIENT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_CLIENT Deserialize(byte[] buffer)
		{
			_ASYNC_PVP_DATA_FOR_CLIENT instance = new _ASYNC_PVP_DATA_FOR_CLIENT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance, so players read here are appended to whatever the
		/// list already holds.
		/// </summary>
		public static _ASYNC_PVP_DATA_FOR_CLIENT Deserialize(byte[] buffer, _ASYNC_PVP_DATA_FOR_CLIENT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_CLIENT Deserialize(Stream stream, _ASYNC_PVP_DATA_FOR_CLIENT instance)
		{
			if(instance.players == null)
				instance.players = new List<_ASYNC_PVP_PLAYER_FOR_CLIENT>();
			// There is no length bound here: every byte up to end of stream is treated as part of
			// this one message.
			while (true)
			{
				int b = stream.ReadByte();
				if(b == -1)
					break;
				// Keys that fit in one byte are matched directly: 10 is (1 << 3) | 2, field 1
				// length-delimited, and 18 is (2 << 3) | 2, field 2 length-delimited.
				switch (b)
				{
					case 10:
						// Repeated field: each occurrence adds one player, keeping wire order.
						instance.players.Add(_ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						// A second occurrence of field 2 is merged into the object already held
						// instead of replacing it.
						if(instance.otherInfo == null)
							instance.otherInfo = _DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream);
						else
							_DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream, instance.otherInfo);
						continue;
				}
				// Any other key, including multi-byte ones, is parsed in full and its value
				// skipped, so unknown fields are tolerated.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_CLIENT DeserializeLengthDelimited(Stream stream, _ASYNC_PVP_DATA_FOR_CLIENT instance)
		{
			if(instance.players == null)
				instance.players = new List<_ASYNC_PVP_PLAYER_FOR_CLIENT>();
			// The end is measured from after the prefix: a one-byte prefix of 5 read from position
			// 3 leaves Position at 4, giving an end of 9. Reading Position needs a seekable
			// stream.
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
						instance.players.Add(_ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream));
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
			// A nested entry whose own length ran past the end leaves Position beyond it, and that
			// is rejected here.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _ASYNC_PVP_DATA_FOR_CLIENT DeserializeLength(Stream stream, int length, _ASYNC_PVP_DATA_FOR_CLIENT instance)
		{
			if(instance.players == null)
				instance.players = new List<_ASYNC_PVP_PLAYER_FOR_CLIENT>();
			// Same bounded loop, but the byte count comes from the caller instead of from a prefix
			// in the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 10:
						instance.players.Add(_ASYNC_PVP_PLAYER_FOR_CLIENT.DeserializeLengthDelimited(stream));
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
		public static void Serialize(Stream stream, _ASYNC_PVP_DATA_FOR_CLIENT instance)
		{
			if(instance.players != null)
			{
				// A null or empty list writes nothing for field 1.
				foreach(var players_item in instance.players)
				{
					stream.WriteByte(10);
					// Each entry goes to a scratch stream first because its varint size must be
					// written before its bytes.
					using (var ms = new MemoryStream())
					{
						_ASYNC_PVP_PLAYER_FOR_CLIENT.Serialize(ms, players_item);
						uint players_item_size = (uint)ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, players_item_size);
						// GetBuffer returns the internal array, which can be longer than the data,
						// so the count is limited to ms.Length.
						stream.Write(ms.GetBuffer(), 0, (int)players_item_size);
					}
				}
			}
			// Field 2 is written only when otherInfo is non-null; has_otherInfo is not consulted.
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

		public static byte[] SerializeToBytes(_ASYNC_PVP_DATA_FOR_CLIENT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _ASYNC_PVP_DATA_FOR_CLIENT instance)
		{
				// Serializing to an array first gives the length needed for the varint prefix.
				var data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
		}

		public bool has_players
		{
			get { return m_isHave_players; }
		}
		public List<_ASYNC_PVP_PLAYER_FOR_CLIENT> players
		{
			get{ return m_players; }
			set
			{
				m_players = value;
				m_isHave_players = true;
			}
		}
		/// <summary>
		/// Becomes true on any assignment of otherInfo, including by the decoders when field 2
		/// first appears, and stays true even if null is assigned.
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
