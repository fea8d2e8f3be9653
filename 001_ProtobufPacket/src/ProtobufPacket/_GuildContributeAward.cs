/*
 * Wraps a single optional int, ContributeId, as protobuf field 1, with has_ContributeId recording
 * whether it was set. Serialize writes key 8 and the varint only when that flag is true, so a
 * fresh instance encodes to no bytes. The Deserialize overloads set ContributeId from field 1 and
 * skip every other field.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _GuildContributeAward {
		/// <summary>
		/// Goes true on assignment and cannot be cleared, so a reused instance keeps emitting field
		/// 1.
		/// </summary>
		private bool m_isHave_ContributeId;
		private int m_ContributeId;
		public bool has_ContributeId {
			get { return m_isHave_ContributeId; }
		}
		public int ContributeId {
			get { return m_ContributeId; }
			set {
				m_ContributeId = value;
				m_isHave_ContributeId = true;
			}
		}

		public static _GuildContributeAward Deserialize(System.IO.Stream stream)
		{
			var instance = new _GuildContributeAward();
			Deserialize(stream, instance);
			return instance;
		}

		public static _GuildContributeAward DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _GuildContributeAward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _GuildContributeAward Deserialize(System.IO.Stream stream, _GuildContributeAward instance)
		{
			// An input with field 1 repeated sets ContributeId once per entry, and the last one
			// wins.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					// Field 1 sent with a non-varint wire type is skipped, leaving ContributeId
					// and its flag untouched.
					if (key.WireType != Wire.Varint)
						break;
					instance.ContributeId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _GuildContributeAward DeserializeLengthDelimited(System.IO.Stream stream, _GuildContributeAward instance)
		{
			// For example, bytes 02 08 07 give limit 3 after the prefix is read at position 0,
			// then ContributeId 7, with Position ending exactly on 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.ContributeId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, _GuildContributeAward instance)
		{
			if (instance.has_ContributeId)
			{
				stream.WriteByte(8);
				// ContributeId 7 therefore encodes as 08 07.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ContributeId);
			}
		}

		public static byte[] SerializeToBytes(_GuildContributeAward instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
