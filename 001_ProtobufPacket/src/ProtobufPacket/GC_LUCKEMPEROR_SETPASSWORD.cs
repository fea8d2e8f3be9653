/*
 * Holds one optional integer, PasswordID, and converts it to and from protobuf bytes as varint
 * field 1 (key byte 8). A presence flag, turned on by the property setter, decides whether
 * Serialize writes the field, so an untouched instance produces no bytes. Readers assign through
 * that setter, so after reading field 1 the flag is set and a later Serialize writes it again.
 * When the field repeats, the last occurrence is kept. Unknown keys are skipped by wire type, and
 * field number 0 raises an exception.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{ 
	[global::System.Serializable]
	public class GC_LUCKEMPEROR_SETPASSWORD
	{
		/// <summary>
		/// Once true, this flag stays true, since no code here clears it.
		/// </summary>
		private bool _PasswordID_isset;
		private void SetPasswordID(bool value) { _PasswordID_isset = true; }
		/// <summary>
		/// Default 0, which is not written unless the flag is set.
		/// </summary>
		private int _PasswordID = default(int);

		public static global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD Deserialize(Stream stream)
		{
			var instance = new global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD DeserializeLengthDelimited(Stream stream)
		{
			var instance = new global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD();
			global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD DeserializeLength(Stream stream, int length)
		{
			var instance = new global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD();
			global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD Deserialize(byte[] buffer)
		{
			var instance = new global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD();
			using(var ms = new MemoryStream(buffer))
				global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD.Deserialize(ms, instance);
			return instance;
		}

        public static global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD Deserialize(byte[] buffer, global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD instance)
        {
            using (var ms = new MemoryStream(buffer))
                global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD.Deserialize(ms, instance);
            return instance;
        }
		
		/// <summary>
		/// Stops only when ReadByte returns -1, so the stream must contain just this message.
		/// </summary>
		public static global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD Deserialize(Stream stream, global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD instance)
		{	
			while (true)
			{
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						return instance;

			// Key byte 8 is field 1 with wire type 0, since (1 << 3) | 0 = 8.
			case 8:
				// The 64-bit varint is cast to int, which keeps the low 32 bits, so a value
				// written from a negative int reads back as that same int.
				instance.PasswordID = (int)pb.ProtocolParser.ReadUInt64(stream); 
				continue;

			default:
                    // The already-read first byte starts the key, and ReadKey reads the rest. A
                    // field number of 0 is rejected as corrupt.
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
		}
	
	
		public static global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD DeserializeLengthDelimited(Stream stream, global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD instance)
		{
			// For example, a prefix of 2 followed by the bytes 8 and 5 gives a limit two bytes
			// past the prefix and sets PasswordID to 5.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
			case 8:
				instance.PasswordID = (int)pb.ProtocolParser.ReadUInt64(stream); 
				continue;

			default:
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
			
			// This fails when a value runs past the prefix's boundary.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		
			return instance;
		}

        public static global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD DeserializeLength(Stream stream, int length, global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD instance)
        {
            // The caller gives the byte count directly, with no prefix in the stream.
            long limit = stream.Position + length; 
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
			case 8:
				instance.PasswordID = (int)pb.ProtocolParser.ReadUInt64(stream); 
				continue;

			default:
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		
			return instance;
		}
	
	
		public static void Serialize(Stream stream, global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD instance)
		{
			
            // The flag decides, not the value, so 0 is written once assigned and an unassigned
            // field is omitted.
            if (instance.has_PasswordID)
			{
				stream.WriteByte(8);
				// A negative value becomes a 64-bit unsigned number and so takes ten varint bytes.
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.PasswordID);
			}

		}
			
		public static byte[] SerializeToBytes(global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD instance)
		{
			using (var ms = new MemoryStream())
			{
				global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD instance)
		{
			// The body is built first to learn its size. For example, PasswordID 5 gives the
			// prefix 2 followed by 8 and 5.
			byte[] buffer = global::ProtobufPacket.GC_LUCKEMPEROR_SETPASSWORD.SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
 			stream.Write(buffer, 0, buffer.Length);
		}
	

		/// <summary>
		/// True after any assignment to PasswordID, including one made while reading.
		/// </summary>
		public bool has_PasswordID
		{
			get{ return _PasswordID_isset; }
		}
		
		public int PasswordID
		{
			get { return _PasswordID; }
			set { _PasswordID = value; SetPasswordID(true); }
		}

	}
}
