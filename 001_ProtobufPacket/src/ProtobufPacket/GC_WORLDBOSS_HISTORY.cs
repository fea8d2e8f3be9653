/*
 * Wraps one nested _WorldBossHistory message as field 1 and converts it to and from protobuf
 * bytes. That field uses wire key 10: field 1 with the length-delimited type. The three parse
 * loops share one body and differ only in how they find where to stop. Each loop hands the nested
 * bytes to _WorldBossHistory.DeserializeLengthDelimited, which reads its own length prefix.
 * Serialize encodes the nested message into a scratch stream first, so its size can be written
 * ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class GC_WORLDBOSS_HISTORY
	{
        public static GC_WORLDBOSS_HISTORY Deserialize(Stream stream)
        {
            var instance = new GC_WORLDBOSS_HISTORY();
            GC_WORLDBOSS_HISTORY.Deserialize(stream, instance);
            return instance;
        }
        public static GC_WORLDBOSS_HISTORY DeserializeLengthDelimited(Stream stream)
        {
            var instance = new GC_WORLDBOSS_HISTORY();
            GC_WORLDBOSS_HISTORY.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_WORLDBOSS_HISTORY DeserializeLength(Stream stream, int length)
        {
            var instance = new GC_WORLDBOSS_HISTORY();
            GC_WORLDBOSS_HISTORY.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_WORLDBOSS_HISTORY Deserialize(byte[] buffer)
        {
            var instance = new GC_WORLDBOSS_HISTORY();
            using (var ms = new MemoryStream(buffer))
                GC_WORLDBOSS_HISTORY.Deserialize(ms, instance);
            return instance;
        }

        public static GC_WORLDBOSS_HISTORY Deserialize(byte[] buffer, GC_WORLDBOSS_HISTORY instance)
        {
            using (var ms = new MemoryStream(buffer))
                GC_WORLDBOSS_HISTORY.Deserialize(ms, instance);
            return instance;
        }

        public static GC_WORLDBOSS_HISTORY Deserialize(Stream stream, GC_WORLDBOSS_HISTORY instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Every key other than 10 takes the skip path, including keys whose varint spans
                // several bytes; ReadKey reads the rest of them from the stream.
                if (num != 10)
                {
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    // When the field repeats, or the instance already holds a history, the new
                    // bytes are merged into the existing object instead of replacing it. Merging
                    // embedded messages this way is the protobuf rule.
                    if (instance.NewHistory == null)
                        instance.NewHistory = _WorldBossHistory.DeserializeLengthDelimited(stream);
                    else
                        _WorldBossHistory.DeserializeLengthDelimited(stream, instance.NewHistory);
                }
            }
            return instance;
        }

        public static GC_WORLDBOSS_HISTORY DeserializeLengthDelimited(Stream stream, GC_WORLDBOSS_HISTORY instance)
        {
            // The end offset is absolute, so bytes read by the nested message, which also advance
            // Position, are checked against this message's length.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    // A nested message whose own length runs past this message's boundary leaves
                    // Position beyond the end offset, and this check throws.
                    if (stream.Position != num)
                        throw new InvalidOperationException("Read past max limit");
                    break;
                }

                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                if (num2 != 10)
                {
                    Key key = ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    if (instance.NewHistory == null)
                        instance.NewHistory = _WorldBossHistory.DeserializeLengthDelimited(stream);
                    else
                        _WorldBossHistory.DeserializeLengthDelimited(stream, instance.NewHistory);
                }
            }  
            return instance;
        }

        public static GC_WORLDBOSS_HISTORY DeserializeLength(Stream stream, int length, GC_WORLDBOSS_HISTORY instance)
        {
            // No prefix is read here; the caller's length alone sets the boundary.
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position != num)
                        throw new InvalidOperationException("Read past max limit");
                    break;
                }

                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                if (num2 != 10)
                {
                    Key key = ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                {

                    if (instance.NewHistory == null)
                        instance.NewHistory = _WorldBossHistory.DeserializeLengthDelimited(stream);
                    else
                        _WorldBossHistory.DeserializeLengthDelimited(stream, instance.NewHistory);
                }
            } 
            return instance;
        }

        public static void Serialize(Stream stream, GC_WORLDBOSS_HISTORY instance)
        {
		    // Presence is judged by null here and not by has_NewHistory. Setting NewHistory to
		    // null leaves the flag true but writes nothing.
		    if(instance.NewHistory != null)
		    {
			    stream.WriteByte(10);
                // The nested body has to be encoded before it can be written, because its length
                // goes in front of it on the wire.
                using (var ms = new MemoryStream())
                {
			        _WorldBossHistory.Serialize(ms, instance.NewHistory);
			        var __key_length = (uint)ms.Length;
			        ProtocolParser.WriteUInt32(stream, __key_length);
			        // GetBuffer returns the underlying array, which can be longer than the data,
			        // so exactly __key_length bytes are copied. Example: a 3-byte nested body
			        // yields 0A 03 followed by those 3 bytes.
			        stream.Write(ms.GetBuffer(), 0, (int)__key_length);
                }
		    }
        }

        public static byte[] SerializeToBytes(GC_WORLDBOSS_HISTORY instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_WORLDBOSS_HISTORY.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_WORLDBOSS_HISTORY instance)
        {
            byte[] data = GC_WORLDBOSS_HISTORY.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_NewHistory
        {
            get { return m_isHave_NewHistory; }
        }
        /// <summary>
        /// This becomes true on the first assignment to NewHistory, including assignments made by
        /// the deserializers, and nothing in this class clears it.
        /// </summary>
        private bool m_isHave_NewHistory = false;
		private _WorldBossHistory m_NewHistory;
		
        public _WorldBossHistory NewHistory
		{
			set { m_NewHistory = value; m_isHave_NewHistory = true; }
			get { return m_NewHistory; }
		}
	}
	
}
