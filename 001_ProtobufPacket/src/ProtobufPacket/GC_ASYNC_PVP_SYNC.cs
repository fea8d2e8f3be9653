/*
 * Holds a message with two optional fields: a nested _ASYNC_PVP_DATA_FOR_CLIENT under field 1 and
 * a boolean under field 2. Each property setter also raises a matching presence flag. Serialize
 * writes data when it is non-null and showEffect when its flag is set. Every stream-based
 * Deserialize overload first forces showEffect to false, then dispatches on single-byte keys,
 * reads the nested message through its own length-delimited reader and skips anything
 * unrecognised. Reading into an existing instance merges new nested data into the data object it
 * already holds.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class GC_ASYNC_PVP_SYNC
    {
		
		/// <summary>
		/// Each value field is paired with a flag that records whether it was assigned, set only by
		/// the property setters below.
		/// </summary>
		private bool m_isHave_data;
		private _ASYNC_PVP_DATA_FOR_CLIENT m_data;

		private bool m_isHave_showEffect;
		private bool m_showEffect;

        public GC_ASYNC_PVP_SYNC()
        {
		}

		
		public static GC_ASYNC_PVP_SYNC Deserialize(global::System.IO.Stream stream)
		{
			GC_ASYNC_PVP_SYNC instance = new GC_ASYNC_PVP_SYNC();
			return Deserialize(stream, instance);
		}

		public static GC_ASYNC_PVP_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_ASYNC_PVP_SYNC instance = new GC_ASYNC_PVP_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ASYNC_PVP_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_ASYNC_PVP_SYNC instance = new GC_ASYNC_PVP_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ASYNC_PVP_SYNC Deserialize(byte[] buffer)
        {
            GC_ASYNC_PVP_SYNC instance = new GC_ASYNC_PVP_SYNC();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_ASYNC_PVP_SYNC Deserialize(byte[] buffer, GC_ASYNC_PVP_SYNC instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_ASYNC_PVP_SYNC Deserialize(Stream stream, GC_ASYNC_PVP_SYNC instance)
        {
            // Assigning through the property also sets the presence flag. After any read,
            // has_showEffect is true, and false stands in when field 2 is absent. A re-serialized
            // instance therefore always includes field 2.
            instance.showEffect = false;
            while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// The known fields have one-byte keys: 10 is field 1 with wire type 2
				// (length-delimited) and 16 is field 2 with wire type 0 (varint). continue
				// restarts the read loop and bypasses the generic key handling below.
				switch (keyByte)
				{
					
					case 10:
                        // A nested instance is created the first time field 1 is seen. If data
                        // already exists, a repeated field 1 or a reused instance merges into it
                        // rather than replacing it.
                        if(instance.data == null)
						    instance.data = _ASYNC_PVP_DATA_FOR_CLIENT.DeserializeLengthDelimited(stream);
                        else
                            _ASYNC_PVP_DATA_FOR_CLIENT.DeserializeLengthDelimited(stream, instance.data);
							continue;
						case 16:
						
						instance.showEffect = ProtocolParser.ReadBool(stream);
							continue;
				}
				
				
				// Any other byte is taken as the start of a key, possibly several bytes long, for
				// a field this class ignores.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}

		public static GC_ASYNC_PVP_SYNC DeserializeLengthDelimited(Stream stream, GC_ASYNC_PVP_SYNC instance)
        {
            instance.showEffect = false;
            // The limit is the prefix plus the position after the prefix; e.g. a prefix of 4 that
            // leaves Position at 2 gives 6, and the loop must end exactly there.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
				
				switch (keyByte)
				{
					
					case 10:
                        if(instance.data == null)
						instance.data = _ASYNC_PVP_DATA_FOR_CLIENT.DeserializeLengthDelimited(stream);
                        else
                        _ASYNC_PVP_DATA_FOR_CLIENT.DeserializeLengthDelimited(stream, instance.data);
						continue;
						case 16:
						
						instance.showEffect = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
        }
		
		public static GC_ASYNC_PVP_SYNC DeserializeLength(Stream stream, int length, GC_ASYNC_PVP_SYNC instance)
        {
            // The same false default is applied before reading a caller-sized block, so all three
            // stream readers leave has_showEffect set.
            instance.showEffect = false;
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
				
				switch (keyByte)
				{
					
					case 10:
                        if(instance.data == null)
						instance.data = _ASYNC_PVP_DATA_FOR_CLIENT.DeserializeLengthDelimited(stream);
                        else
                        _ASYNC_PVP_DATA_FOR_CLIENT.DeserializeLengthDelimited(stream, instance.data);
						continue;
						case 16:
						
						instance.showEffect = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
        }

        public static void Serialize(Stream stream, GC_ASYNC_PVP_SYNC instance)
		{
			
			// Presence is judged by non-null data, not by has_data, so data assigned null is
			// omitted.
			if(instance.data != null)
			{
				
				stream.WriteByte(10);
				// The nested message is written to a scratch stream first because its byte length
				// must come before it on the wire.
				using (var data_stream = new MemoryStream())
				{
                    _ASYNC_PVP_DATA_FOR_CLIENT.Serialize(data_stream, instance.data);
					
					uint length = (uint)data_stream.Length;
                    ProtocolParser.WriteUInt32(stream, length);
					data_stream.WriteTo(stream);
				}
			}
			
			// showEffect is tested by its flag, so an explicitly set false is still written, while
			// a never-assigned default is not.
			if(instance.has_showEffect)
			{
				
				stream.WriteByte(16);
				
				ProtocolParser.WriteBool(stream, instance.showEffect);
			}
		}
		
		
		public static byte[] SerializeToBytes(GC_ASYNC_PVP_SYNC instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_ASYNC_PVP_SYNC instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
		
        /// <summary>
        /// Nothing in the class clears a presence flag, so once assigned, a field stays marked
        /// present.
        /// </summary>
        public bool has_data
        {
            get { return this.m_isHave_data; }
        }

        public _ASYNC_PVP_DATA_FOR_CLIENT data
        {
            get { return m_data; }
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
        }

        public bool has_showEffect
        {
            get { return this.m_isHave_showEffect; }
        }
        public bool showEffect
        {
            get { return m_showEffect; }
            set
            {
                m_showEffect = value;
                m_isHave_showEffect = true;
            }
        }
    }
	
}
