/*
 * Carries two unsigned 64-bit ids, SenderGuid and ReceiverGuid, and a signed 32-bit RelaxAnimId as
 * protobuf varint fields 1, 2 and 3. Each setter sets a matching presence flag, and every decoder
 * assigns through those setters, so the has_ properties report which fields the input carried. The
 * three stream decoders share the same field switch and differ only in their stopping rule: end of
 * stream, a varint length prefix, or a length from the caller. The other overloads create an
 * instance or wrap a byte array and defer to them. Serialize emits all three fields every time,
 * whatever the flags say.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RELAXANIM_WITHHERO
	{
		/// <summary>
		/// Each presence flag is set only by its property's setter and is never cleared. Decoding
		/// into a reused instance therefore leaves earlier values and flags in place for any field
		/// absent from the new input.
		/// </summary>
		private bool m_isHave_SenderGuid;
		private UInt64 m_SenderGuid;
		private bool m_isHave_ReceiverGuid;
		private UInt64 m_ReceiverGuid;
		private bool m_isHave_RelaxAnimId;
		private Int32 m_RelaxAnimId;
		
		public GC_RELAXANIM_WITHHERO(){}

		public bool has_SenderGuid
		{
			get { return m_isHave_SenderGuid; }
		}

		public UInt64 SenderGuid
		{
			get { return m_SenderGuid; }
			set
			{
				m_SenderGuid = value;
				m_isHave_SenderGuid = true;
			}
		}

		public bool has_ReceiverGuid
		{
			get { return m_isHave_ReceiverGuid; }
		}

		public UInt64 ReceiverGuid
		{
			get { return m_ReceiverGuid; }
			set
			{
				m_ReceiverGuid = value;
				m_isHave_ReceiverGuid = true;
			}
		}

		public bool has_RelaxAnimId
		{
			get { return m_isHave_RelaxAnimId; }
		}

		public Int32 RelaxAnimId
		{
			get { return m_RelaxAnimId; }
			set
			{
				m_RelaxAnimId = value;
				m_isHave_RelaxAnimId = true;
			}
		}

		public static GC_RELAXANIM_WITHHERO Deserialize(Stream stream)
		{
			GC_RELAXANIM_WITHHERO instance = new GC_RELAXANIM_WITHHERO();
			GC_RELAXANIM_WITHHERO.Deserialize(stream, instance);
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO DeserializeLengthDelimited(Stream stream)
		{
			GC_RELAXANIM_WITHHERO instance = new GC_RELAXANIM_WITHHERO();
			GC_RELAXANIM_WITHHERO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO DeserializeLength(Stream stream, int length)
		{
			GC_RELAXANIM_WITHHERO instance = new GC_RELAXANIM_WITHHERO();
			GC_RELAXANIM_WITHHERO.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO Deserialize(byte[] buffer)
		{
			GC_RELAXANIM_WITHHERO instance = new GC_RELAXANIM_WITHHERO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO Deserialize(byte[] buffer, GC_RELAXANIM_WITHHERO instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes until the stream reports its end, so the stream must hold this message alone;
		/// when a field repeats, the later value wins.
		/// </summary>
		public static GC_RELAXANIM_WITHHERO Deserialize(Stream stream, GC_RELAXANIM_WITHHERO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Each key byte is the field number shifted left by three with wire type 0: 8,
					// 16 and 24 for fields 1, 2 and 3. Bytes that do not match exactly, such as
					// other wire types or multi-byte keys, fall to default and are skipped.
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// The varint is read as 64 bits and truncated to its low 32, which
						// restores negatives: ten bytes encoding 0xFFFFFFFFFFFFFFFF come back as
						// -1.
						instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO DeserializeLengthDelimited(Stream stream, GC_RELAXANIM_WITHHERO instance)
		{
			// The limit is computed after the prefix is consumed, so it marks the end of the body
			// only.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_RELAXANIM_WITHHERO DeserializeLength(Stream stream, int length, GC_RELAXANIM_WITHHERO instance)
		{
			// The caller supplies the body length, since no prefix is read here.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Catches a value that straddles the limit: with length 2 and bytes 18 AC 02, the last
			// read ends one byte past it.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// A new instance writes 08 00 10 00 18 00, because unset fields are encoded as zeros.
		/// </summary>
		public static void Serialize(Stream stream, GC_RELAXANIM_WITHHERO instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.ReceiverGuid);
			stream.WriteByte(24);
			// The int is sign-extended to 64 bits, so a negative RelaxAnimId takes ten bytes on
			// the wire, while 5 takes the single byte 05.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimId);
		}

		public static byte[] SerializeToBytes(GC_RELAXANIM_WITHHERO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in a separate buffer first, because its byte count must be written as
		/// the varint prefix before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RELAXANIM_WITHHERO instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
