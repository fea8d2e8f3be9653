/*
 * Holds an optional unsigned 64-bit playerGuid (field 1) and a repeated list of ints,
 * autoAITargetParts (field 2), and moves them to and from protobuf bytes using ProtocolParser. The
 * three deserialize loops share the same field switch and differ only in their stop rule: end of
 * stream, a varint length prefix, or a caller-supplied length. The convenience overloads just
 * create an instance or wrap a byte array in a MemoryStream. Serialize writes only the fields that
 * are present, SerializeToBytes buffers that output, and SerializeLengthDelimited adds the length
 * prefix that DeserializeLengthDelimited reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_BATTLE_READY
	{
		public GC_BATTLE_READY() {}
		
		private bool m_isHave_playerGuid;
		private ulong m_playerGuid;		
		public bool has_playerGuid
		{
			get{ return m_isHave_playerGuid; }
		}
		
		public ulong playerGuid
		{
			get { return m_playerGuid; }
			set { m_playerGuid = value; m_isHave_playerGuid = true; }
		}
		
		/// <summary>
		/// Only the list setter raises this flag. Adding to the list, as the deserializers do,
		/// leaves it false, so a freshly decoded instance reports false even when the list has
		/// elements.
		/// </summary>
		private bool m_isHave_autoAITargetParts;
		/// <summary>
		/// Starts non-null, so callers and the deserializers can Add without a check.
		/// </summary>
		private List<int> m_autoAITargetParts = new List<int>();		
		public bool has_autoAITargetParts
		{
			get{ return m_isHave_autoAITargetParts; }
		}
		
		public List<int> autoAITargetParts
		{
			get { return m_autoAITargetParts; }
			set { m_autoAITargetParts = value; m_isHave_autoAITargetParts = true; }
		}

		public static GC_BATTLE_READY Deserialize(Stream stream)
		{
		    GC_BATTLE_READY instance = new GC_BATTLE_READY();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_BATTLE_READY DeserializeLengthDelimited(Stream stream)
		{
			GC_BATTLE_READY instance = new GC_BATTLE_READY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_BATTLE_READY DeserializeLength(Stream stream, int length)
		{
			GC_BATTLE_READY instance = new GC_BATTLE_READY();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static GC_BATTLE_READY Deserialize(byte[] buffer)
        {
            GC_BATTLE_READY instance = new GC_BATTLE_READY();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GC_BATTLE_READY Deserialize(byte[] buffer, GC_BATTLE_READY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decoding into an existing instance appends to its list rather than replacing it, while
		/// playerGuid is overwritten; the null check only restores a list that was set to null.
		/// </summary>
		public static GC_BATTLE_READY Deserialize(Stream stream, GC_BATTLE_READY instance)
		{
			if(instance.autoAITargetParts == null)
				instance.autoAITargetParts = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 as a varint; the value is kept as a full ulong with no
					// narrowing.
					case 8:
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
						
						continue;
					// Key 16 is field 2 as a varint with one element per key, so a list of three
					// arrives as three separate key-value pairs. A packed encoding of field 2 uses
					// a different key byte and goes through the skip path below.
					case 16:
						instance.autoAITargetParts.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				
				// Keys not matched above are decoded and skipped; field 0 marks a corrupt stream.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                ProtocolParser.SkipKey(stream, key);
                continue;
			}
			return instance;
		}
	
	
		public static GC_BATTLE_READY DeserializeLengthDelimited(Stream stream, GC_BATTLE_READY instance)
		{
			if(instance.autoAITargetParts == null)
				instance.autoAITargetParts = new List<int>();
			long length = ProtocolParser.ReadUInt32(stream);
			// The limit is an absolute position, so the stream must support reading Position.
			long limit = stream.Position + length;
			while (true)
			{
				// Ending exactly on the limit stops the loop; overshooting means the last value
				// crossed into the following data, so it throws.
				if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
    					throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.autoAITargetParts.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
			}
			return instance;
		}
		
		
		public static GC_BATTLE_READY DeserializeLength(Stream stream, int length, GC_BATTLE_READY instance)
		{
			if(instance.autoAITargetParts == null)
				instance.autoAITargetParts = new List<int>();
			// The caller supplies the byte count, and no prefix is read.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
    					throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.autoAITargetParts.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}


		
        public static void Serialize(Stream stream, GC_BATTLE_READY instance)
        {
            
			// playerGuid is written only when it has been set, so an unset value is absent on the
			// wire rather than sent as 0.
			if(instance.has_playerGuid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.playerGuid);
			}
			// Each element becomes key 16 plus its varint, and an empty list writes nothing.
			// Negative ints are sign-extended to ten-byte varints, and the (int) cast on read
			// restores them.
			if(instance.autoAITargetParts != null)
			{
				foreach(var element in instance.autoAITargetParts)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
        }
		
		public static byte[] SerializeToBytes(GC_BATTLE_READY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built first so its length can go in front of it; playerGuid 1 with the list
		/// {2} gives 04 08 01 10 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_BATTLE_READY instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
