/*
 * Defines four message classes that convert between objects and protobuf wire format through the
 * SilentOrbit ProtocolParser helpers. Each class has the same entry points: the byte-array and
 * stream overloads lead into one of three read loops. One loop reads to end of stream, one reads a
 * length prefix and then that many bytes, and one reads a byte count the caller gives. Each loop
 * dispatches on the raw key byte, skips unknown fields and rejects field number 0. Writing runs
 * the other way: Serialize emits keys and values, SerializeToBytes buffers that into an array, and
 * SerializeLengthDelimited writes the array's length before it. Each field pairs a value with a
 * has_ flag that its setter raises, and Serialize checks most of those flags to decide what to
 * write.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Carries one optional int, miscId, as protobuf field 1 encoded as a varint.
	/// </summary>
	[global::System.Serializable]
	public class CG_NPC_MISC_ENTER_BATTLE
	{
		
		public CG_NPC_MISC_ENTER_BATTLE()
		{
		}
		
		/// <summary>
		/// Reads until the stream reports end of data, so the message must be the last thing in the
		/// stream; trailing bytes would be parsed as more fields.
		/// </summary>
		public static CG_NPC_MISC_ENTER_BATTLE Deserialize(Stream stream)
		{
			CG_NPC_MISC_ENTER_BATTLE instance = new CG_NPC_MISC_ENTER_BATTLE();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a length prefix before the message body and stops at the end of that body, so
		/// several messages can share one stream.
		/// </summary>
		public static CG_NPC_MISC_ENTER_BATTLE DeserializeLengthDelimited(Stream stream)
		{
			CG_NPC_MISC_ENTER_BATTLE instance = new CG_NPC_MISC_ENTER_BATTLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body length instead of reading it from the stream.
		/// </summary>
		public static CG_NPC_MISC_ENTER_BATTLE DeserializeLength(Stream stream, int length)
		{
			CG_NPC_MISC_ENTER_BATTLE instance = new CG_NPC_MISC_ENTER_BATTLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_NPC_MISC_ENTER_BATTLE Deserialize(byte[] buffer)
		{
			CG_NPC_MISC_ENTER_BATTLE instance = new CG_NPC_MISC_ENTER_BATTLE();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
            return instance;
		}
		
		/// <summary>
		/// Fills the instance it is given rather than a new one, so any field missing from the
		/// buffer keeps the value the instance already held.
		/// </summary>
		public static CG_NPC_MISC_ENTER_BATTLE Deserialize(byte[] buffer, CG_NPC_MISC_ENTER_BATTLE instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// End of stream is the normal way out of this loop. An empty stream returns the instance
		/// unchanged.
		/// </summary>
		public static CG_NPC_MISC_ENTER_BATTLE Deserialize(Stream stream, CG_NPC_MISC_ENTER_BATTLE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key byte 8 is (1 << 3) | 0, which means field 1 with varint wire type.
					// Matching the whole byte skips key decoding for this one-byte key.
					case 8:
						// The cast keeps the low 32 bits. A negative miscId written as a 64-bit
						// varint, such as -1 as 0xFFFFFFFFFFFFFFFF, reads back as -1.
						instance.miscId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other key byte may start a multi-byte key, so it is decoded in full and
					// its value skipped. Fields this class does not know do not stop the read.
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            // Protobuf field numbers start at 1, so a key that decodes to field 0
                            // means the reader is out of step with the data.
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			
			
			return instance;
		}
		public static CG_NPC_MISC_ENTER_BATTLE DeserializeLengthDelimited(Stream stream, CG_NPC_MISC_ENTER_BATTLE instance)
		{
			// The limit is the prefix value plus the position just after the prefix. For example,
			// a prefix of 2 that ends at position 5 gives a limit of 7. Position must be readable,
			// so the stream has to support it.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data is an error, unlike the unbounded
				// loop, where it ends the read.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.miscId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			// A value that runs past the limit leaves Position beyond it. This check raises an
			// error there instead of consuming bytes that belong to what follows.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			 
			return instance;
		}
		
		public static CG_NPC_MISC_ENTER_BATTLE DeserializeLength(Stream stream, int length, CG_NPC_MISC_ENTER_BATTLE instance)
		{
			// The length counts from the current position. A length of 0 skips the loop and
			// returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.miscId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
 
			return instance;
		}
		
		 public static void Serialize(Stream stream, CG_NPC_MISC_ENTER_BATTLE instance)
		{
			// miscId is written only after its setter has run, so a fresh instance serializes to
			// zero bytes.
			if(instance.has_miscId)
			{
				stream.WriteByte(8);
				// Casting an int to ulong sign-extends, so a negative miscId is written as a full
				// 64-bit varint, which takes ten bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.miscId);
			}
			
		}
		
		public static byte[] SerializeToBytes(CG_NPC_MISC_ENTER_BATTLE instance)
		{
            // ToArray returns only the bytes written, not the stream's whole internal buffer.
            using (var stream = new System.IO.MemoryStream())
			{
		        Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_NPC_MISC_ENTER_BATTLE instance)
		{
            // The body is built first because its length must be known before the prefix goes out.
            // For example, miscId 5 gives the body 08 05, and the stream receives 02 08 05.
            byte[] protobufPacket = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufPacket.Length);
			stream.Write(protobufPacket, 0, protobufPacket.Length);
		}
		
		
		
		/// <summary>
		/// Only the miscId setter raises this flag and nothing clears it, so an instance cannot go
		/// back to "not set".
		/// </summary>
		private bool m_isHave_miscId = false;
        
        public bool has_miscId
		{
			get { return m_isHave_miscId; }
		}
        private int m_miscId;
		
		public int miscId
		{
			get { return m_miscId; }
			set { m_miscId = value; m_isHave_miscId = true;}
		}
		
	}
	


	/// <summary>
	/// A message with no fields. Its body is empty, and its read methods only walk past whatever
	/// keys arrive.
	/// </summary>
	[global::System.Serializable]
	public class CG_RELAXANIM_WITHCARD_STOP
	{
		
		public CG_RELAXANIM_WITHCARD_STOP()
		{
		}
		
		public static CG_RELAXANIM_WITHCARD_STOP Deserialize(Stream stream)
		{
			CG_RELAXANIM_WITHCARD_STOP instance = new CG_RELAXANIM_WITHCARD_STOP();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_RELAXANIM_WITHCARD_STOP DeserializeLengthDelimited(Stream stream)
		{
			CG_RELAXANIM_WITHCARD_STOP instance = new CG_RELAXANIM_WITHCARD_STOP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_RELAXANIM_WITHCARD_STOP DeserializeLength(Stream stream, int length)
		{
			CG_RELAXANIM_WITHCARD_STOP instance = new CG_RELAXANIM_WITHCARD_STOP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_RELAXANIM_WITHCARD_STOP Deserialize(byte[] buffer)
		{
			CG_RELAXANIM_WITHCARD_STOP instance = new CG_RELAXANIM_WITHCARD_STOP();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
            return instance;
		}
		
		public static CG_RELAXANIM_WITHCARD_STOP Deserialize(byte[] buffer, CG_RELAXANIM_WITHCARD_STOP instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Every key byte goes to the skip path, so all content is discarded while the stream is
		/// still advanced past it.
		/// </summary>
		public static CG_RELAXANIM_WITHCARD_STOP Deserialize(Stream stream, CG_RELAXANIM_WITHCARD_STOP instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			
			
			return instance;
		}
		/// <summary>
		/// The length limit still applies, so the stream is left just after this message even
		/// though nothing is kept.
		/// </summary>
		public static CG_RELAXANIM_WITHCARD_STOP DeserializeLengthDelimited(Stream stream, CG_RELAXANIM_WITHCARD_STOP instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			 
			return instance;
		}
		
		public static CG_RELAXANIM_WITHCARD_STOP DeserializeLength(Stream stream, int length, CG_RELAXANIM_WITHCARD_STOP instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
 
			return instance;
		}
		
		 /// <summary>
		 /// Writes nothing, so SerializeToBytes returns an empty array for any instance.
		 /// </summary>
		 public static void Serialize(Stream stream, CG_RELAXANIM_WITHCARD_STOP instance)
		{
			
		}
		
		public static byte[] SerializeToBytes(CG_RELAXANIM_WITHCARD_STOP instance)
		{
            using (var stream = new System.IO.MemoryStream())
			{
		        Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		/// <summary>
		/// With an empty body, only the length prefix for 0 reaches the stream.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_RELAXANIM_WITHCARD_STOP instance)
		{
            byte[] protobufPacket = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufPacket.Length);
			stream.Write(protobufPacket, 0, protobufPacket.Length);
		}
		
		
	}
	


	/// <summary>
	/// Carries PlayerGuid as field 1, a varint holding the full unsigned 64-bit range.
	/// </summary>
	[global::System.Serializable]
	public class GC_RELAXANIM_WITHCARD_STOP
	{
		
		public GC_RELAXANIM_WITHCARD_STOP()
		{
		}
		
		public static GC_RELAXANIM_WITHCARD_STOP Deserialize(Stream stream)
		{
			GC_RELAXANIM_WITHCARD_STOP instance = new GC_RELAXANIM_WITHCARD_STOP();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RELAXANIM_WITHCARD_STOP DeserializeLengthDelimited(Stream stream)
		{
			GC_RELAXANIM_WITHCARD_STOP instance = new GC_RELAXANIM_WITHCARD_STOP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RELAXANIM_WITHCARD_STOP DeserializeLength(Stream stream, int length)
		{
			GC_RELAXANIM_WITHCARD_STOP instance = new GC_RELAXANIM_WITHCARD_STOP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RELAXANIM_WITHCARD_STOP Deserialize(byte[] buffer)
		{
			GC_RELAXANIM_WITHCARD_STOP instance = new GC_RELAXANIM_WITHCARD_STOP();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
            return instance;
		}
		
		public static GC_RELAXANIM_WITHCARD_STOP Deserialize(byte[] buffer, GC_RELAXANIM_WITHCARD_STOP instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RELAXANIM_WITHCARD_STOP Deserialize(Stream stream, GC_RELAXANIM_WITHCARD_STOP instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					case 8:
						// The value is stored as a ulong without a cast, so no bits are lost,
						// unlike miscId's int.
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			
			
			return instance;
		}
		public static GC_RELAXANIM_WITHCARD_STOP DeserializeLengthDelimited(Stream stream, GC_RELAXANIM_WITHCARD_STOP instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			 
			return instance;
		}
		
		public static GC_RELAXANIM_WITHCARD_STOP DeserializeLength(Stream stream, int length, GC_RELAXANIM_WITHCARD_STOP instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                
                        }
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
 
			return instance;
		}
		
		 /// <summary>
		 /// PlayerGuid is written whether or not has_PlayerGuid is set. An instance whose
		 /// PlayerGuid was never set writes 08 00, and reading that back sets has_PlayerGuid to
		 /// true.
		 /// </summary>
		 public static void Serialize(Stream stream, GC_RELAXANIM_WITHCARD_STOP instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
			
		}
		
		public static byte[] SerializeToBytes(GC_RELAXANIM_WITHCARD_STOP instance)
		{
            using (var stream = new System.IO.MemoryStream())
			{
		        Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_RELAXANIM_WITHCARD_STOP instance)
		{
            byte[] protobufPacket = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufPacket.Length);
			stream.Write(protobufPacket, 0, protobufPacket.Length);
		}
		
		
		
		/// <summary>
		/// Only the PlayerGuid setter raises this flag. Serialize does not read it.
		/// </summary>
		private bool m_isHave_PlayerGuid = false;
        
        public bool has_PlayerGuid
		{
			get { return m_isHave_PlayerGuid; }
		}
        private ulong m_PlayerGuid;
		
		public ulong PlayerGuid
		{
			get { return m_PlayerGuid; }
			set { m_PlayerGuid = value; m_isHave_PlayerGuid = true;}
		}
	}

	/// <summary>
	/// Holds six fields numbered 1 to 6: Guid, Name, Level, HeadIcon, HeadFrame and guild. Level
	/// and guild get starting values on every read.
	/// </summary>
	[global::System.Serializable]
	public class _DBUserInfoShort {
		public _DBUserInfoShort() {
		}
		
		public static _DBUserInfoShort Deserialize(Stream stream) {
			_DBUserInfoShort instance = new _DBUserInfoShort();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _DBUserInfoShort DeserializeLengthDelimited(Stream stream) {
			_DBUserInfoShort instance = new _DBUserInfoShort();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DBUserInfoShort DeserializeLength(Stream stream, int length) {
			_DBUserInfoShort instance = new _DBUserInfoShort();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DBUserInfoShort Deserialize(byte[] buffer) {
			_DBUserInfoShort instance = new _DBUserInfoShort();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
            return instance;
		}
		
		public static _DBUserInfoShort Deserialize(byte[] buffer, _DBUserInfoShort instance) {
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Level and guild are seeded through their setters before reading. After any read their
		/// has_ flags are true even when the stream lacked those fields, and the seeded values
		/// remain.
		/// </summary>
		public static _DBUserInfoShort Deserialize(Stream stream, _DBUserInfoShort instance) {
			instance.Level = (int)1L;
			// The literal is the largest ulong value, 2^64 - 1.
			instance.guild = (ulong)18446744073709551615L;
			while (true) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte) {
					
					// Keys 8, 24, 32, 40 and 48 are fields 1, 3, 4, 5 and 6 with varint wire type,
					// since each is the field number shifted left by 3.
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is (2 << 3) | 2, which means field 2 with length-delimited wire type,
					// so Name arrives as a length followed by string bytes.
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// Level and HeadFrame are ints, so the cast keeps the low 32 bits of the
						// 64-bit varint.
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.guild = ProtocolParser.ReadUInt64(stream);
						continue;
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			return instance;
		}
		/// <summary>
		/// The defaults are seeded before the length prefix is read, so an empty body still yields
		/// Level 1 and the maximum guild value.
		/// </summary>
		public static _DBUserInfoShort DeserializeLengthDelimited(Stream stream, _DBUserInfoShort instance) {
			instance.Level = (int)1L;
			instance.guild = (ulong)18446744073709551615L;
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// The same field cases as the unbounded loop, here stopped at the limit.
			while (stream.Position < limit) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte) {
					
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.guild = ProtocolParser.ReadUInt64(stream);
						continue;
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			// Set off when the last field's value runs past the declared end.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		/// <summary>
		/// The same defaults and field cases as the other two read loops; only the source of the
		/// limit differs.
		/// </summary>
		public static _DBUserInfoShort DeserializeLength(Stream stream, int length, _DBUserInfoShort instance) {
			instance.Level = (int)1L;
			instance.guild = (ulong)18446744073709551615L;
			long limit = stream.Position + length;
			// A length of 0 returns an instance holding only the seeded Level and guild.
			while (stream.Position < limit) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte) {
					
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.guild = ProtocolParser.ReadUInt64(stream);
						continue;
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
	   					ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		/// <summary>
		/// Fields are written in ascending field-number order, the order in which the read loops
		/// list their cases.
		/// </summary>
		public static void Serialize(Stream stream, _DBUserInfoShort instance) {
			if (instance.has_Guid) {
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
			// This branch tests for null rather than has_Name. Setting Name to null raises
			// has_Name but writes nothing. An empty string writes 12 00, key 18 followed by length
			// 0.
			if (instance.Name != null) {
				stream.WriteByte(18);
				// The string is written as UTF-8 bytes behind a length prefix, the form
				// ProtocolParser.ReadString takes back in.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			}
			if (instance.has_Level) {
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			}
			// HeadIcon is written on every call, whatever has_HeadIcon says. An instance whose
			// HeadIcon was never set writes 20 00, and reading that back sets has_HeadIcon to
			// true.
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.HeadIcon);
			if (instance.has_HeadFrame) {
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
			}
			// An instance filled by any Deserialize method always has has_guild set by the
			// seeding, so field 6 is written. The seeded maximum value takes ten varint bytes.
			if (instance.has_guild) {
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, instance.guild);
			}
		}
		
		public static byte[] SerializeToBytes(_DBUserInfoShort instance) {
			using (var stream = new System.IO.MemoryStream()) {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _DBUserInfoShort instance) {
			byte[] protobufPacket = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufPacket.Length);
			stream.Write(protobufPacket, 0, protobufPacket.Length);
		}
		
		/// <summary>
		/// Each has_ flag in this class is raised only by its own setter and never cleared,
		/// whatever value is assigned.
		/// </summary>
		private bool m_isHave_Guid = false;
		
		public bool has_Guid {
			get { return m_isHave_Guid; }
		}
		private ulong m_Guid;
		
		public ulong Guid {
			get { return m_Guid; }
			set {
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}
		/// <summary>
		/// Assigning null to Name still raises this flag, so has_Name and Name != null can
		/// disagree.
		/// </summary>
		private bool m_isHave_Name = false;
		
		public bool has_Name {
			get { return m_isHave_Name; }
		}
		private string m_Name;
		
		public string Name {
			get { return m_Name; }
			set {
				m_Name = value;
				m_isHave_Name = true;
			}
		}
		/// <summary>
		/// After any read this flag is true because of the seeded default, so it does not show
		/// whether field 3 was actually present.
		/// </summary>
		private bool m_isHave_Level = false;
		
		public bool has_Level {
			get { return m_isHave_Level; }
		}
		private int m_Level;
		
		public int Level {
			get { return m_Level; }
			set {
				m_Level = value;
				m_isHave_Level = true;
			}
		}
		/// <summary>
		/// Serialize does not check this flag. HeadIcon is written either way.
		/// </summary>
		private bool m_isHave_HeadIcon = false;
		
		public bool has_HeadIcon {
			get { return m_isHave_HeadIcon; }
		}
		private ulong m_HeadIcon;
		
		public ulong HeadIcon {
			get { return m_HeadIcon; }
			set {
				m_HeadIcon = value;
				m_isHave_HeadIcon = true;
			}
		}
		private bool m_isHave_HeadFrame = false;
		
		public bool has_HeadFrame {
			get { return m_isHave_HeadFrame; }
		}
		private int m_HeadFrame;
		
		public int HeadFrame {
			get { return m_HeadFrame; }
			set {
				m_HeadFrame = value;
				m_isHave_HeadFrame = true;
			}
		}
		/// <summary>
		/// Like has_Level, this flag is always true after a read because guild is seeded, so a
		/// missing field 6 cannot be told apart from one sent with the maximum value.
		/// </summary>
		private bool m_isHave_guild = false;
		
		public bool has_guild {
			get { return m_isHave_guild; }
		}
		private ulong m_guild;
		
		public ulong guild {
			get { return m_guild; }
			set {
				m_guild = value;
				m_isHave_guild = true;
			}
		}
	}
}
