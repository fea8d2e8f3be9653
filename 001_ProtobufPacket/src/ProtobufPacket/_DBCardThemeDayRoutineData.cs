/*
 * Holds a themedayid and a repeated list of _DBCardThemeDayRoutineDataItem entries, and converts
 * them to and from protobuf bytes. themedayid is field 1, a varint with key 8; the list is field
 * 2, length-delimited with key 18. Each parsing entry point first makes sure the list exists, then
 * runs the same field loop, stopping at the stream end, at a length prefix it reads, or at a given
 * length. Each entry is decoded by the item type's own length-delimited reader and appended, so
 * list order matches wire order. On write, each entry is encoded into a scratch stream so its size
 * can go first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class _DBCardThemeDayRoutineData
	{
        public static _DBCardThemeDayRoutineData Deserialize(Stream stream)
        {
            var instance = new _DBCardThemeDayRoutineData();
            _DBCardThemeDayRoutineData.Deserialize(stream, instance);
            return instance;
        }
        public static _DBCardThemeDayRoutineData DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _DBCardThemeDayRoutineData();
            _DBCardThemeDayRoutineData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBCardThemeDayRoutineData DeserializeLength(Stream stream, int length)
        {
            var instance = new _DBCardThemeDayRoutineData();
            _DBCardThemeDayRoutineData.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBCardThemeDayRoutineData Deserialize(byte[] buffer)
        {
            var instance = new _DBCardThemeDayRoutineData();
            using (var ms = new MemoryStream(buffer))
                _DBCardThemeDayRoutineData.Deserialize(ms, instance);
            return instance;
        }

        public static _DBCardThemeDayRoutineData Deserialize(byte[] buffer, _DBCardThemeDayRoutineData instance)
        {
            using (var ms = new MemoryStream(buffer))
                _DBCardThemeDayRoutineData.Deserialize(ms, instance);
            return instance;
        }

        public static _DBCardThemeDayRoutineData Deserialize(Stream stream, _DBCardThemeDayRoutineData instance)
        {
            // A new list is made only if the current one is null, and that assignment also sets
            // has_item. An existing list is kept, so parsing into a reused instance adds to its
            // items instead of replacing them.
            if (instance.item == null)
                instance.item = new List<_DBCardThemeDayRoutineDataItem>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                // Casting the 64-bit varint to int keeps its low 32 bits.
                instance.themedayid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Each key-18 record is one entry, so three such records on the wire give
                        // three list items in that order.
                        instance.item.Add(_DBCardThemeDayRoutineDataItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;

                }
            }
            return instance;
        }

        public static _DBCardThemeDayRoutineData DeserializeLengthDelimited(Stream stream, _DBCardThemeDayRoutineData instance)
        {
            if (instance.item == null)
                instance.item = new List<_DBCardThemeDayRoutineDataItem>();
            // The end is absolute: if the prefix is 5 and is read at position 0, Position becomes
            // 1 and the loop must stop at exactly 6.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    // An entry whose own length crosses this boundary leaves Position past the end
                    // and is rejected here.
                    if (stream.Position != num)
                        throw new InvalidOperationException("Read past max limit");
                    break; 
                }

                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.themedayid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.item.Add(_DBCardThemeDayRoutineDataItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBCardThemeDayRoutineData DeserializeLength(Stream stream, int length, _DBCardThemeDayRoutineData instance)
        {
            if (instance.item == null)
                instance.item = new List<_DBCardThemeDayRoutineDataItem>();
            // The caller gives the body length directly, so no prefix is read first.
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
                switch (num2)
                {
                    case 8:
                        instance.themedayid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.item.Add(_DBCardThemeDayRoutineDataItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(Stream stream, _DBCardThemeDayRoutineData instance)
        {
            // themedayid is written whenever its setter ran, even if the value is 0.
            if (instance.has_themedayid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.themedayid);
            }
            // A null list and an empty list both write nothing. Both therefore decode to an empty
            // list, because the readers create one.
            if (instance.item != null)
            {
                foreach (var __item in instance.item)
                    {
                        // Repeated entries are not packed: every entry gets its own key byte and
                        // length prefix.
                        stream.WriteByte(18);
                        using (var ms = new MemoryStream())
                        {
                            _DBCardThemeDayRoutineDataItem.Serialize(ms, __item);
                            var __key_length = (uint)ms.Length;
                            ProtocolParser.WriteUInt32(stream, __key_length);
                            // Only the first __key_length bytes of the scratch buffer are copied,
                            // because GetBuffer can return spare capacity past the data.
                            stream.Write(ms.GetBuffer(), 0, (int)__key_length);
                        }
                    }
            }
        }

        public static byte[] SerializeToBytes(_DBCardThemeDayRoutineData instance)
        {
            using (var ms = new MemoryStream())
            {
                _DBCardThemeDayRoutineData.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _DBCardThemeDayRoutineData instance)
        {
            byte[] data = _DBCardThemeDayRoutineData.SerializeToBytes(instance);
            // The total body size is written as a varint first; DeserializeLengthDelimited uses it
            // to find the message end.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_themedayid
        {
            get { return m_isHave_themedayid; }
        }
        private bool m_isHave_themedayid = false;
		private int m_themedayid;
		
        public int themedayid
		{
			set { m_themedayid = value; m_isHave_themedayid = true; }
			get { return m_themedayid; }
		}

        public bool has_item
        {
            get { return m_isHave_item; }
        }
        private bool m_isHave_item = false;
		/// <summary>
		/// Starts as an empty list with has_item false, so the getter does not return null on a
		/// fresh instance. has_item becomes true only when a list is assigned, not when entries are
		/// added.
		/// </summary>
		private List<_DBCardThemeDayRoutineDataItem> m_item = new List<_DBCardThemeDayRoutineDataItem>();
		
        public List<_DBCardThemeDayRoutineDataItem> item
		{
			set { m_item = value; m_isHave_item = true; }
			get { return m_item; }
		}
	}
	
}
