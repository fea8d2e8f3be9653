/*
 * Carries one byte-array field and converts it to and from protocol-buffer bytes with
 * SilentOrbit's ProtocolParser. The Deserialize overloads either read to the end of the stream,
 * read up to a varint length prefix, or read up to a length the caller passes. Serialize requires
 * SafeData to be set and writes it as a length-delimited field. SerializeLengthDelimited adds an
 * outer size prefix so several messages can share one stream.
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
	public class CG_REPORT_SAFESDKDATA {
		/// <summary>
		/// Becomes true the first time SafeData is set, even when it is set to null.
		/// </summary>
		private bool m_isHave_SafeData = false;
		private byte[] m_SafeData;
    #region Methods
		public static CG_REPORT_SAFESDKDATA Deserialize(Stream stream)
		{
			CG_REPORT_SAFESDKDATA instance = new CG_REPORT_SAFESDKDATA();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REPORT_SAFESDKDATA DeserializeLengthDelimited(Stream stream)
		{
			CG_REPORT_SAFESDKDATA instance = new CG_REPORT_SAFESDKDATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REPORT_SAFESDKDATA DeserializeLength(Stream stream, int length)
		{
			CG_REPORT_SAFESDKDATA instance = new CG_REPORT_SAFESDKDATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REPORT_SAFESDKDATA Deserialize(byte[] buffer)
		{
			CG_REPORT_SAFESDKDATA instance = new CG_REPORT_SAFESDKDATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance, so if the buffer has no field 1, the instance keeps
		/// its earlier SafeData.
		/// </summary>
		public static CG_REPORT_SAFESDKDATA Deserialize(byte[] buffer, CG_REPORT_SAFESDKDATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REPORT_SAFESDKDATA Deserialize(Stream stream, CG_REPORT_SAFESDKDATA instance)
		{
			// Loops until end of stream, so any bytes after this message would be parsed as more
			// fields.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						// Keys other than 10 are decoded in full by ReadKey. Field 0 throws, and
						// other fields are skipped by wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key byte 10 is field 1 with wire type 2 (length-delimited), since 1<<3 | 2 =
					// 10. ReadBytes reads a varint length and then that many bytes.
					case 10:
						instance.SafeData = ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			
			
			return instance;
		}

		public static CG_REPORT_SAFESDKDATA DeserializeLengthDelimited(Stream stream, CG_REPORT_SAFESDKDATA instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// The limit is measured from just after the size prefix, so it is an absolute stream
			// position.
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
			// Fires when the last field read crossed the declared size.
			if (stream.Position != limit)
				throw new InvalidOperationException ("Read past max limit");
			return instance;
		}

		public static CG_REPORT_SAFESDKDATA DeserializeLength(Stream stream, int length, CG_REPORT_SAFESDKDATA instance)
		{
			// Here the caller supplies the body size, so no prefix is read.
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
		
		public static void Serialize(Stream stream, CG_REPORT_SAFESDKDATA instance)
		{
			// A decoded message without field 1 leaves SafeData null, and serializing that
			// instance throws here. An empty array is accepted and written as 0A 00.
			if (instance.SafeData == null)
				throw new ArgumentNullException("SafeData", "Required by proto specification.");
			stream.WriteByte(10);
			// Writes the length and then the bytes. For example, {1,2} becomes 0A 02 01 02.
			ProtocolParser.WriteBytes(stream, instance.SafeData);
		}
		
		public static byte[] SerializeToBytes(CG_REPORT_SAFESDKDATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_REPORT_SAFESDKDATA instance)
		{
			// Serializing to a buffer first gives the exact byte count to write as the varint
			// prefix.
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
