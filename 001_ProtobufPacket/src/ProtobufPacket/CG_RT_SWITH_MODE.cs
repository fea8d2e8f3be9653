/*
 * Encodes and decodes a message with two optional fields in protocol buffer format: a boolean
 * rtmode as field 1 and an integer sceneid as field 2, both varints. Each setter marks its field
 * as present, and Serialize writes only the marked fields, field 1 first, using key bytes 8 and
 * 16. On reading, the fields may arrive in any order. Each one is accepted only with the varint
 * wire type, and anything else is skipped. The length-delimited reader bounds the loop by a
 * prefixed byte count and fails if Position does not end exactly at it.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_RT_SWITH_MODE {
		private bool m_isHave_rtmode;
		private bool m_rtmode;
		/// <summary>
		/// Lets a caller tell an explicit false apart from a value that was never set.
		/// </summary>
		public bool has_rtmode {
			get { return m_isHave_rtmode; }
		}
		public bool rtmode {
			get { return m_rtmode; }
			set {
				m_rtmode = value;
				m_isHave_rtmode = true;
			}
		}

		private bool m_isHave_sceneid;
		private int m_sceneid;
		/// <summary>
		/// Likewise distinguishes an explicit sceneid of 0 from an unset one.
		/// </summary>
		public bool has_sceneid {
			get { return m_isHave_sceneid; }
		}
		public int sceneid {
			get { return m_sceneid; }
			set {
				m_sceneid = value;
				m_isHave_sceneid = true;
			}
		}

		public static CG_RT_SWITH_MODE Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_RT_SWITH_MODE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_RT_SWITH_MODE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_RT_SWITH_MODE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The instance is filled in place, so a field missing from the stream keeps its prior
		/// value and presence flag.
		/// </summary>
		public static CG_RT_SWITH_MODE Deserialize(System.IO.Stream stream, CG_RT_SWITH_MODE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					// ReadBool reads the varint and turns it into a bool.
					instance.rtmode = ProtocolParser.ReadBool(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					// The sceneid varint is narrowed to int, which keeps the low 32 bits in an
					// unchecked context.
					instance.sceneid = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_RT_SWITH_MODE DeserializeLengthDelimited(System.IO.Stream stream, CG_RT_SWITH_MODE instance)
		{
			// For example, a prefix of 4 read at Position 10 makes reading stop at 14.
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
					instance.rtmode = ProtocolParser.ReadBool(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.sceneid = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, CG_RT_SWITH_MODE instance)
		{
			// Field order in the output is fixed at 1 then 2, whatever order the setters ran in.
			if (instance.has_rtmode)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.rtmode);
			}
			if (instance.has_sceneid)
			{
				// 16 is (2 << 3) | 0, field 2 as a varint. A negative sceneid is sign-extended by
				// the ulong cast and takes ten bytes.
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneid);
			}
		}

		public static byte[] SerializeToBytes(CG_RT_SWITH_MODE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
