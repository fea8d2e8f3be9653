/*
 * Carries one required byte-array field and converts it to and from protocol-buffer bytes using
 * SilentOrbit's ProtocolParser. The Deserialize overloads read until end of stream, up to a varint
 * size prefix, or up to a length the caller passes, and each stores field 1 through the SafeData
 * setter. Serialize throws when SafeData is null and otherwise writes one length-delimited field.
 * SerializeLengthDelimited adds a size prefix in front of the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using scg = global::System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;					//<<<<<<< SilentOrbit Addition
using silentorbit = global::SilentOrbit;			//<<<<<<< SilentOrbit Addition
using System.IO;

namespace ProtobufPacket {

  [global::System.Serializable]
	public class GC_REBACK_SAFESDKDATA {
		/// <summary>
		/// Raised by the SafeData setter even when the value set is null, and never lowered
		/// afterwards.
		/// </summary>
		private bool m_isHave_SafeData = false;
		private byte[] m_SafeData;
    #region Methods
		public static GC_REBACK_SAFESDKDATA Deserialize(Stream stream)
		{
			GC_REBACK_SAFESDKDATA instance = new GC_REBACK_SAFESDKDATA();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_REBACK_SAFESDKDATA DeserializeLengthDelimited(Stream stream)
		{
			GC_REBACK_SAFESDKDATA instance = new GC_REBACK_SAFESDKDATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_REBACK_SAFESDKDATA DeserializeLength(Stream stream, int length)
		{
			GC_REBACK_SAFESDKDATA instance = new GC_REBACK_SAFESDKDATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_REBACK_SAFESDKDATA Deserialize(byte[] buffer)
		{
			GC_REBACK_SAFESDKDATA instance = new GC_REBACK_SAFESDKDATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads into the instance passed in, so its SafeData survives if the buffer has no field
		/// 1.
		/// </summary>
		public static GC_REBACK_SAFESDKDATA Deserialize(byte[] buffer, GC_REBACK_SAFESDKDATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_REBACK_SAFESDKDATA Deserialize(Stream stream, GC_REBACK_SAFESDKDATA instance)
		{
			// The only normal exit is end of stream, so the message must be the last thing in the
			// stream.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						// Keys other than byte 10 are decoded by ReadKey. Field 0 is treated as a
						// corrupt stream, and any other field is skipped.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key byte 10 is field 1 with wire type 2, since 1<<3 | 2 = 10. The payload is
					// a varint length followed by that many bytes.
					case 10:
						instance.SafeData = ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			
			
			return instance;
		}

		public static GC_REBACK_SAFESDKDATA DeserializeLengthDelimited(Stream stream, GC_REBACK_SAFESDKDATA instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// The prefix is a relative size; adding the current position gives the stream offset
			// where this message ends.
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						instance.SafeData = ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			// A field that overran the declared size leaves Position past limit, and the message
			// is rejected.
			if (stream.Position != limit)
				throw new InvalidOperationException ("Read past max limit");
			return instance;
		}

		public static GC_REBACK_SAFESDKDATA DeserializeLength(Stream stream, int length, GC_REBACK_SAFESDKDATA instance)
		{
			// Same bounded loop, but the size comes from the caller rather than from a prefix.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						instance.SafeData = ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException ("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_REBACK_SAFESDKDATA instance)
		{
			// A message decoded without field 1 leaves SafeData null, and serializing it back
			// throws here. A zero-length array is allowed and is written as 0A 00.
			if (instance.SafeData == null)
				throw new ArgumentNullException("SafeData", "Required by proto specification.");
			stream.WriteByte(10);
			// For example, SafeData {7} is written as 0A 01 07: the key, the length, then the
			// byte.
			ProtocolParser.WriteBytes(stream, instance.SafeData);
		}
		
		public static byte[] SerializeToBytes(GC_REBACK_SAFESDKDATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_REBACK_SAFESDKDATA instance)
		{
			// The message is serialized into a buffer first so its byte count is known before the
			// prefix is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_SafeData
		{
			get {
				return m_isHave_SafeData;
			}
		}		
		public byte[] SafeData
		{
			get { return m_SafeData; }
			set {
				m_isHave_SafeData = true;
				m_SafeData = value;
			}
		}
		#endregion
	}
	
}

#endregion
