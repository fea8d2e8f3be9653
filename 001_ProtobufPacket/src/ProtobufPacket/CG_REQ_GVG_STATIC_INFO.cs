/*
 * Describes a message with no fields, so serializing produces an empty body and deserializing only
 * checks and skips whatever keys the input holds. The Deserialize overloads still decide where the
 * message ends: the end of the stream, a varint length prefix, or a length given by the caller.
 * That decision matters when this message sits inside a larger stream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_GVG_STATIC_INFO
	{

		public CG_REQ_GVG_STATIC_INFO() {
		}

		public static CG_REQ_GVG_STATIC_INFO Deserialize(Stream stream)
		{
			CG_REQ_GVG_STATIC_INFO instance = new CG_REQ_GVG_STATIC_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQ_GVG_STATIC_INFO DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_GVG_STATIC_INFO instance = new CG_REQ_GVG_STATIC_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQ_GVG_STATIC_INFO DeserializeLength(Stream stream, int length)
		{
			CG_REQ_GVG_STATIC_INFO instance = new CG_REQ_GVG_STATIC_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REQ_GVG_STATIC_INFO Deserialize(byte[] buffer)
		{
			CG_REQ_GVG_STATIC_INFO instance = new CG_REQ_GVG_STATIC_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQ_GVG_STATIC_INFO Deserialize(byte[] buffer, CG_REQ_GVG_STATIC_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Every key is unknown here, so each one goes straight to ReadKey and SkipKey. The loop
		/// ends only when ReadByte returns -1.
		/// </summary>
		public static CG_REQ_GVG_STATIC_INFO Deserialize(Stream stream, CG_REQ_GVG_STATIC_INFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_REQ_GVG_STATIC_INFO DeserializeLengthDelimited(Stream stream, CG_REQ_GVG_STATIC_INFO instance)
		{
			// The length prefix is added to the current Position to give the absolute end. The
			// bytes up to that point are then skipped key by key.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Ending up past the limit means the last skipped value extended beyond the declared
			// length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_REQ_GVG_STATIC_INFO DeserializeLength(Stream stream, int length, CG_REQ_GVG_STATIC_INFO instance)
		{
			// A length of zero makes the limit equal to Position, so the loop body never runs.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, CG_REQ_GVG_STATIC_INFO instance)
		{
		}
			
		public static byte[] SerializeToBytes(CG_REQ_GVG_STATIC_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// With an empty body the output is the single byte 00, which is the varint for a zero
		/// length. DeserializeLengthDelimited reads that byte, sets the limit to the current
		/// Position and returns without looping.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_GVG_STATIC_INFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
