/*
 * Holds one optional integer, PasswordID, and converts it to and from protobuf bytes as field 1
 * with varint encoding. The property setter records that the value is present, and Serialize
 * writes the field only when that flag is true. So a fresh instance serializes to zero bytes,
 * while one set to 0 writes two bytes, 8 and 0. Every reader assigns through the same setter, so a
 * message read from bytes keeps its field when written again. If the field appears more than once,
 * the last value wins. Unknown fields are skipped.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{ 
	[global::System.Serializable]
	public class CG_LUCKEMPEROR_SETPASSWORD
	{
		/// <summary>
		/// Presence flag for PasswordID. Nothing in this class sets it back to false.
		/// </summary>
		private bool _PasswordID_isset;
		/// <summary>
		/// Marks the field present, whatever argument is passed.
		/// </summary>
		private void SetPasswordID(bool value) { _PasswordID_isset = true; }
		private int _PasswordID = default(int);

		public static global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD Deserialize(Stream stream)
		{
			var instance = new global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD DeserializeLengthDelimited(Stream stream)
		{
			var instance = new global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD();
			global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD DeserializeLength(Stream stream, int length)
		{
			var instance = new global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD();
			global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD Deserialize(byte[] buffer)
		{
			var instance = new global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD();
			using(var ms = new MemoryStream(buffer))
				global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD.Deserialize(ms, instance);
			return instance;
		}

        public static global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD Deserialize(byte[] buffer, global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD instance)
        {
            using (var ms = new MemoryStream(buffer))
                global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD.Deserialize(ms, instance);
            return instance;
        }
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must end where the message ends.
		/// </summary>
		public static global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD Deserialize(Stream stream, global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD instance)
		{	
			while (true)
			{
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						return instance;

			// Key byte 8 is (1 << 3) | 0, which means field 1 with wire type 0 (varint).
			case 8:
				// The varint is read as 64 bits and then narrowed. A value written for -1 arrives
				// as all ones, and the int cast turns it back into -1.
				instance.PasswordID = (int)pb.ProtocolParser.ReadUInt64(stream); 
				continue;

			default:
                    // ReadKey completes the key from the byte already consumed. Field 0 marks
                    // corrupt input.
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
					// Any other field is passed over by its wire type, so messages with extra
					// fields still parse.
					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
		}
	
	
		public static global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD DeserializeLengthDelimited(Stream stream, global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD instance)
		{
			// The limit is the varint length prefix plus the position after it. The stream must
			// report Position.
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
			
			// A position past the limit means the last value crossed the message boundary.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		
			return instance;
		}

        public static global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD DeserializeLength(Stream stream, int length, global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD instance)
        {
            // The caller supplies the byte count instead of a prefix, and the check below still
            // rejects an overrun.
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
	
	
		public static void Serialize(Stream stream, global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD instance)
		{
			
            // An unset field is left out entirely. A field set to 0 is still written, because the
            // flag decides, not the value.
            if (instance.has_PasswordID)
			{
				stream.WriteByte(8);
				// The cast to ulong sign-extends negative values, which then take ten bytes as a
				// varint. For -1, the key byte 8 is followed by ten value bytes.
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.PasswordID);
			}

		}
			
		public static byte[] SerializeToBytes(global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD instance)
		{
			using (var ms = new MemoryStream())
			{
				global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD instance)
		{
			// The body is built first so its size can be written as the prefix. A fresh instance
			// gives a prefix of 0 and no body.
			byte[] buffer = global::ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD.SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
 			stream.Write(buffer, 0, buffer.Length);
		}
	

		/// <summary>
		/// True once PasswordID has been assigned, including by any Deserialize call that read
		/// field 1.
		/// </summary>
		public bool has_PasswordID
		{
			get{ return _PasswordID_isset; }
		}
		
		/// <summary>
		/// Setting any value, even 0, marks the field present.
		/// </summary>
		public int PasswordID
		{
			get { return _PasswordID; }
			set { _PasswordID = value; SetPasswordID(true); }
		}

	}
}
