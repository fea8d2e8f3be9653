/*
 * Handles a protobuf message with no fields. Decoding consumes and discards whatever keys the
 * input contains, and encoding produces no bytes. The overloads follow the same pattern of
 * creating an instance or wrapping a buffer, then calling one of three loops that stop at end of
 * stream, at a varint length prefix, or at a caller-given length.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_YARD_NOTE_READ
	{
		
		public CG_YARD_NOTE_READ()
		{
		}
		

		public static CG_YARD_NOTE_READ Deserialize(Stream stream)
		{
			CG_YARD_NOTE_READ instance = new CG_YARD_NOTE_READ();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_YARD_NOTE_READ DeserializeLengthDelimited(Stream stream)
		{
			CG_YARD_NOTE_READ instance = new CG_YARD_NOTE_READ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_YARD_NOTE_READ DeserializeLength(Stream stream, int length)
		{
			CG_YARD_NOTE_READ instance = new CG_YARD_NOTE_READ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_YARD_NOTE_READ Deserialize(byte[] buffer)
		{
			CG_YARD_NOTE_READ instance = new CG_YARD_NOTE_READ();
			using (var stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		public static CG_YARD_NOTE_READ Deserialize(byte[] buffer, CG_YARD_NOTE_READ instance)
		{
			using (var stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Every key is skipped, so the returned instance is the same as one freshly constructed.
		/// Input ends cleanly only when `ReadByte` returns -1 at a key boundary.
		/// </summary>
		public static CG_YARD_NOTE_READ Deserialize(Stream stream, CG_YARD_NOTE_READ instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				// Any field is accepted and its value skipped with `SkipKey`, so a message
				// carrying extra fields still decodes. The only exception is field 0, which
				// throws.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static CG_YARD_NOTE_READ DeserializeLengthDelimited(Stream stream, CG_YARD_NOTE_READ instance)
		{
			// For the empty message this class writes, the prefix is 0, so the limit equals the
			// current position and the loop exits before reading anything.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// A prefix that promises more bytes than the stream holds ends here with
				// `EndOfStreamException`.
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static CG_YARD_NOTE_READ DeserializeLength(Stream stream, int length, CG_YARD_NOTE_READ instance)
		{
			// With length 0 no bytes are read. A length ending partway through a field's value
			// leads to the "Read past max limit" exception.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_YARD_NOTE_READ instance)
		{
			// Writes nothing at all, so `SerializeToBytes` returns an empty array.
			return;
		}

		public static byte[] SerializeToBytes(CG_YARD_NOTE_READ instance)
		{
			using (var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_YARD_NOTE_READ instance)
		{
			// With empty data, the output is the single varint byte 0 and nothing else.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}

}
