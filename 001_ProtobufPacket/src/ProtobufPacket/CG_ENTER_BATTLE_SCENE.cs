/*
 * Carries an empty message with no fields. Every deserialize path walks the incoming protobuf keys
 * and skips each value, and serialization writes nothing. The parameterless and byte-array entry
 * points create or wrap an instance and pass it to the stream overloads. Those overloads differ
 * only in where reading stops: at end of stream, at a length prefix read from the stream, or after
 * a byte count given by the caller. SerializeLengthDelimited therefore emits only a zero length
 * prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class CG_ENTER_BATTLE_SCENE
    {
        public CG_ENTER_BATTLE_SCENE()
        {
		}

		
		public static CG_ENTER_BATTLE_SCENE Deserialize(global::System.IO.Stream stream)
		{
			CG_ENTER_BATTLE_SCENE instance = new CG_ENTER_BATTLE_SCENE();
			return Deserialize(stream, instance);
		}

		public static CG_ENTER_BATTLE_SCENE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ENTER_BATTLE_SCENE instance = new CG_ENTER_BATTLE_SCENE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ENTER_BATTLE_SCENE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ENTER_BATTLE_SCENE instance = new CG_ENTER_BATTLE_SCENE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ENTER_BATTLE_SCENE Deserialize(byte[] buffer)
        {
            CG_ENTER_BATTLE_SCENE instance = new CG_ENTER_BATTLE_SCENE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_ENTER_BATTLE_SCENE Deserialize(byte[] buffer, CG_ENTER_BATTLE_SCENE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte reports end of stream, so the whole remaining stream is treated as
        /// this one message; each key is decoded and its value skipped by wire type.
        /// </summary>
        public static CG_ENTER_BATTLE_SCENE Deserialize(Stream stream, CG_ENTER_BATTLE_SCENE instance)
        {
            
            
            while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				// Protobuf field numbers start at 1, so a key that decodes to field 0 means the
				// reader is out of step with the data.
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}

		public static CG_ENTER_BATTLE_SCENE DeserializeLengthDelimited(Stream stream, CG_ENTER_BATTLE_SCENE instance)
        {
            
            // The prefix is a byte count measured from the position just after it; e.g. a prefix
            // of 3 that leaves Position at 5 gives a limit of 8. The stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message; overshooting means a skipped
                    // value crossed the declared boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

				int keyByte = stream.ReadByte();
				// Inside the limit, running out of input is an error rather than a normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
        }
		
		public static CG_ENTER_BATTLE_SCENE DeserializeLength(Stream stream, int length, CG_ENTER_BATTLE_SCENE instance)
        {
            
            // Works like the length-delimited form, but the byte count comes from the caller
            // instead of a prefix in the stream.
            long limit = stream.Position + length;
			while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
        }

        /// <summary>
        /// No fields exist, so nothing is written and SerializeToBytes returns an empty array.
        /// </summary>
        public static void Serialize(Stream stream, CG_ENTER_BATTLE_SCENE instance)
		{
			
		}
		
		
		public static byte[] SerializeToBytes(CG_ENTER_BATTLE_SCENE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ENTER_BATTLE_SCENE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            // For this empty message the prefix is 0 with no body, which
            // DeserializeLengthDelimited reads back as an empty instance.
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
