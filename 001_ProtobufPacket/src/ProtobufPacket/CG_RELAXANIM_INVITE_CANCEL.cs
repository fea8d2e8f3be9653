/*
 * Carries a single unsigned 64-bit SenderGuid and converts it to and from protocol buffer wire
 * format through the SilentOrbit ProtocolParser helpers. The setter records presence in a flag,
 * and every decode path assigns through that setter. As a result, has_SenderGuid tells afterwards
 * whether the input held field 1. The convenience overloads create an instance or wrap a byte
 * array, then defer to one of three stream decoders. These differ only in where they stop: at end
 * of stream, at the end given by a varint length prefix, or after a byte count from the caller.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_RELAXANIM_INVITE_CANCEL
	{
		/// <summary>
		/// Set only by the SenderGuid setter and never cleared, so decoding into a reused instance
		/// keeps an earlier value and flag when the new input lacks field 1.
		/// </summary>
		private bool m_isHave_SenderGuid;
		private UInt64 m_SenderGuid;
		
		public CG_RELAXANIM_INVITE_CANCEL(){}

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

		public static CG_RELAXANIM_INVITE_CANCEL Deserialize(Stream stream)
		{
			CG_RELAXANIM_INVITE_CANCEL instance = new CG_RELAXANIM_INVITE_CANCEL();
			CG_RELAXANIM_INVITE_CANCEL.Deserialize(stream, instance);
			return instance;
		}

		public static CG_RELAXANIM_INVITE_CANCEL DeserializeLengthDelimited(Stream stream)
		{
			CG_RELAXANIM_INVITE_CANCEL instance = new CG_RELAXANIM_INVITE_CANCEL();
			CG_RELAXANIM_INVITE_CANCEL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_RELAXANIM_INVITE_CANCEL DeserializeLength(Stream stream, int length)
		{
			CG_RELAXANIM_INVITE_CANCEL instance = new CG_RELAXANIM_INVITE_CANCEL();
			CG_RELAXANIM_INVITE_CANCEL.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_RELAXANIM_INVITE_CANCEL Deserialize(byte[] buffer)
		{
			CG_RELAXANIM_INVITE_CANCEL instance = new CG_RELAXANIM_INVITE_CANCEL();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_RELAXANIM_INVITE_CANCEL Deserialize(byte[] buffer, CG_RELAXANIM_INVITE_CANCEL instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the stream until ReadByte reports its end, so any bytes after the message would
		/// be decoded as further fields; when field 1 repeats, the later value overwrites the
		/// earlier one.
		/// </summary>
		public static CG_RELAXANIM_INVITE_CANCEL Deserialize(Stream stream, CG_RELAXANIM_INVITE_CANCEL instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0); the value 300
					// would follow as bytes AC 02. A field 1 sent with another wire type has a
					// different key byte, falls to default and is skipped.
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not legal in protobuf, so a zero here means the reader
						// has lost its place in the bytes.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_RELAXANIM_INVITE_CANCEL DeserializeLengthDelimited(Stream stream, CG_RELAXANIM_INVITE_CANCEL instance)
		{
			// The prefix counts only body bytes, so the end offset is taken after reading it: a
			// prefix of 5 that ends at position 10 gives a limit of 15.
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
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A value that runs over the limit ends the loop with Position beyond it, and that
			// case is rejected here.
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_RELAXANIM_INVITE_CANCEL DeserializeLength(Stream stream, int length, CG_RELAXANIM_INVITE_CANCEL instance)
		{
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
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes field 1 whether or not has_SenderGuid is set, so a new instance encodes as 08 00.
		/// </summary>
		public static void Serialize(Stream stream, CG_RELAXANIM_INVITE_CANCEL instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
		}

		public static byte[] SerializeToBytes(CG_RELAXANIM_INVITE_CANCEL instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body goes to a separate buffer first, because its byte count must be written as the
		/// varint prefix before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_RELAXANIM_INVITE_CANCEL instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
