/*
 * Encodes and decodes a protobuf message with two optional strings as length-delimited UTF-8:
 * yardName as field 1 and yardSignature as field 2. The readers switch on the one-byte keys 10 and
 * 18 and assign through the property setters, which also set the matching has_ flags; they skip
 * other keys. Serialize writes each string only when it is not null, and the byte-array and
 * length-prefixed helpers wrap it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Text;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_YARD_NAME_SIGNATURE_SYNC {
		/// <summary>
		/// Set by the yardName setter, including during decoding. It stays true even if null is
		/// assigned later.
		/// </summary>
		private bool m_isHave_yardName;
		private string m_yardName;

		public static GC_YARD_NAME_SIGNATURE_SYNC Deserialize (global::System.IO.Stream stream){
			GC_YARD_NAME_SIGNATURE_SYNC instance = new global::ProtobufPacket.GC_YARD_NAME_SIGNATURE_SYNC();
			GC_YARD_NAME_SIGNATURE_SYNC.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_YARD_NAME_SIGNATURE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream){
			global::ProtobufPacket.GC_YARD_NAME_SIGNATURE_SYNC instance = new global::ProtobufPacket.GC_YARD_NAME_SIGNATURE_SYNC();
			GC_YARD_NAME_SIGNATURE_SYNC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_YARD_NAME_SIGNATURE_SYNC DeserializeLength(global::System.IO.Stream stream, int length){
			global::ProtobufPacket.GC_YARD_NAME_SIGNATURE_SYNC instance = new global::ProtobufPacket.GC_YARD_NAME_SIGNATURE_SYNC();
			GC_YARD_NAME_SIGNATURE_SYNC.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_YARD_NAME_SIGNATURE_SYNC Deserialize(byte[] buffer){
			global::ProtobufPacket.GC_YARD_NAME_SIGNATURE_SYNC instance = new global::ProtobufPacket.GC_YARD_NAME_SIGNATURE_SYNC();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				GC_YARD_NAME_SIGNATURE_SYNC.Deserialize(ms, instance);
			return instance;
		}

		public static GC_YARD_NAME_SIGNATURE_SYNC Deserialize(byte[] buffer, GC_YARD_NAME_SIGNATURE_SYNC instance) {
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
				return Deserialize(stream, instance);
		}

		public static GC_YARD_NAME_SIGNATURE_SYNC Deserialize(global::System.IO.Stream stream, GC_YARD_NAME_SIGNATURE_SYNC instance){
			while (true){
				int i = stream.ReadByte();


				if (i == -1)
					break;
				switch (i){
					// 10 and 18 are fields 1 and 2 with wire type 2. If a key appears twice, the
					// later string replaces the earlier one.
					case 10:
					// ReadString reads a varint byte count and then that many bytes as text,
					// leaving the stream on the next key.
					instance.yardName = ProtocolParser.ReadString(stream);
					continue;
					case 18:
					instance.yardSignature = ProtocolParser.ReadString(stream);
					continue;
					default:
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static GC_YARD_NAME_SIGNATURE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_NAME_SIGNATURE_SYNC instance){
			// The prefix gives the byte length of both fields with their keys. A string whose
			// declared size runs past limit makes the next check throw.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true){
				if(stream.Position>= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}

				int i = stream.ReadByte();

				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i){
					case 10:
					instance.yardName = ProtocolParser.ReadString(stream);
					continue;
					case 18:
					instance.yardSignature = ProtocolParser.ReadString(stream);
					continue;
					default:
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static GC_YARD_NAME_SIGNATURE_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_YARD_NAME_SIGNATURE_SYNC instance){
			// The caller-supplied length replaces the prefix. The loop still ends exactly at limit
			// or fails.
			long limit = stream.Position + length;
			while (true){
				if(stream.Position>= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}

				int i = stream.ReadByte();

				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i){
					case 10:
					instance.yardName = ProtocolParser.ReadString(stream);
					continue;
					case 18:
					instance.yardSignature = ProtocolParser.ReadString(stream);
					continue;
					default:
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_YARD_NAME_SIGNATURE_SYNC instance){
			// Presence is judged by null, not by has_yardName. A name set to null through the
			// setter is marked present yet left out, while an empty string is written as key 10
			// with length 0.
			if(instance.yardName != null)
			{
				stream.WriteByte(10);
				// For example, "ab" becomes the bytes 10, 2 and then its two UTF-8 bytes. The
				// length counts bytes, not characters, so non-ASCII text takes more than one byte
				// per character.
				byte[] yardNameBytes = global::System.Text.Encoding.UTF8.GetBytes(instance.yardName);
				ProtocolParser.WriteBytes(stream, yardNameBytes);
			}

			if(instance.yardSignature != null)
			{
				// The signature follows the name, so output always lists field 1 before field 2;
				// the readers accept either order.
				stream.WriteByte(18);
				byte[] yardSignatureBytes = global::System.Text.Encoding.UTF8.GetBytes(instance.yardSignature);
				ProtocolParser.WriteBytes(stream, yardSignatureBytes);
			}
		}
		
		public static byte[] SerializeToBytes(GC_YARD_NAME_SIGNATURE_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_YARD_NAME_SIGNATURE_SYNC.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_NAME_SIGNATURE_SYNC instance)
		{
			byte[] buffer = SerializeToBytes (instance);
			// The prefix counts every byte of the encoded fields, keys included, and matches what
			// DeserializeLengthDelimited reads back.
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_yardName{
			get{return this.m_isHave_yardName;}
		}
		public string yardName
		{
			get { return this.m_yardName; }
			set { this.m_yardName = value;this.m_isHave_yardName=true; }
		}
		/// <summary>
		/// The signature follows the same presence scheme as the name. Decoding key 18 sets this
		/// flag through the yardSignature setter.
		/// </summary>
		private bool m_isHave_yardSignature;
		private string m_yardSignature;
		public bool has_yardSignature{
			get{return this.m_isHave_yardSignature;}
		}
		public string yardSignature
		{
			get { return this.m_yardSignature; }
			set { this.m_yardSignature = value;this.m_isHave_yardSignature=true; }
		}
	}
}
