/*
 * Encodes and decodes one routine-data entry: an int cardid as field 1 (key 8) and a repeated list
 * of _DBCardThemeDayContributeItem records as field 2 (key 18). It sits one level below
 * _DBCardThemeDayRoutineData, whose parser calls this type's DeserializeLengthDelimited for each
 * of its entries. This type in turn calls the contribute item's length-delimited reader for each
 * contribution. Unknown fields are skipped on read, so they are gone when the entry is written
 * back out. Presence of cardid is tracked by a flag, while the contribute list is written whenever
 * it is non-null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class _DBCardThemeDayRoutineDataItem
	{
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this one entry and nothing after
        /// it.
        /// </summary>
        public static _DBCardThemeDayRoutineDataItem Deserialize(Stream stream)
        { 
            var instance = new _DBCardThemeDayRoutineDataItem();
            _DBCardThemeDayRoutineDataItem.Deserialize(stream, instance);
            return instance;
        }
        public static _DBCardThemeDayRoutineDataItem DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _DBCardThemeDayRoutineDataItem();
            _DBCardThemeDayRoutineDataItem.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBCardThemeDayRoutineDataItem DeserializeLength(Stream stream, int length)
        {
            var instance = new _DBCardThemeDayRoutineDataItem();
            _DBCardThemeDayRoutineDataItem.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBCardThemeDayRoutineDataItem Deserialize(byte[] buffer)
        {
            var instance = new _DBCardThemeDayRoutineDataItem();
            using (var ms = new MemoryStream(buffer))
                _DBCardThemeDayRoutineDataItem.Deserialize(ms, instance);
            return instance;
        }

        public static _DBCardThemeDayRoutineDataItem Deserialize(byte[] buffer, _DBCardThemeDayRoutineDataItem instance)
        {
            using (var ms = new MemoryStream(buffer))
                _DBCardThemeDayRoutineDataItem.Deserialize(ms, instance);
            return instance;
        }

        public static _DBCardThemeDayRoutineDataItem Deserialize(Stream stream, _DBCardThemeDayRoutineDataItem instance)
        {
            // An existing list is kept, so decoding into a reused instance appends contributions
            // after the ones already there.
            if (instance.contribute == null)
                instance.contribute = new List<_DBCardThemeDayContributeItem>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // The 64-bit varint is cast to int, keeping its low 32 bits; a negative
                        // cardid written by Serialize reads back unchanged.
                        instance.cardid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // The nested reader consumes its own length prefix and must stop exactly
                        // at its end, so Position lands on the next key byte of this entry.
                        instance.contribute.Add(_DBCardThemeDayContributeItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field 0 is never valid in protobuf, so it signals corrupt or misaligned
                        // input.
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are stepped over by wire type and not kept.
                        ProtocolParser.SkipKey(stream, key);
                        continue; 
                }
            }
            return instance;
        }

        public static _DBCardThemeDayRoutineDataItem DeserializeLengthDelimited(Stream stream, _DBCardThemeDayRoutineDataItem instance)
        {
            if (instance.contribute == null)
                instance.contribute = new List<_DBCardThemeDayContributeItem>();
            // Example: a prefix of 6 read at position 10 leaves Position at 11, so the end is 17
            // and the loop stops when Position reaches 17.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    // Going past 17 in that example means a contribution's length crossed this
                    // entry's boundary, and the read fails.
                    if (stream.Position != num)
                        throw new InvalidOperationException("Read past max limit");
                    break;
                }
                int num2 = stream.ReadByte();
                // Data that ends before the declared end counts as truncation.
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.cardid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.contribute.Add(_DBCardThemeDayContributeItem.DeserializeLengthDelimited(stream));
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

        public static _DBCardThemeDayRoutineDataItem DeserializeLength(Stream stream, int length, _DBCardThemeDayRoutineDataItem instance)
        {
            if (instance.contribute == null)
                instance.contribute = new List<_DBCardThemeDayContributeItem>();
            // The length comes from the caller, so the stream holds no prefix for this entry.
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
                        instance.cardid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.contribute.Add(_DBCardThemeDayContributeItem.DeserializeLengthDelimited(stream));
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

        public static void Serialize(Stream stream, _DBCardThemeDayRoutineDataItem instance)
        {
            // Presence comes from the flag, so a cardid of 0 that was set is still written.
            if (instance.has_cardid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.cardid);
            }
            // The null check alone decides this, so has_contribute plays no part in what is
            // written.
            if (instance.contribute != null)
            {
                foreach (var __item in instance.contribute)
                    {
                        // Each contribution is written as its own key-18 record with its own
                        // length.
                        stream.WriteByte(18);
                        using (var ms = new MemoryStream())
                        {
                            _DBCardThemeDayContributeItem.Serialize(ms, __item);
                            var __key_length = (uint)ms.Length;
                            ProtocolParser.WriteUInt32(stream, __key_length);
                            // GetBuffer can expose unused capacity, so exactly __key_length bytes
                            // are written.
                            stream.Write(ms.GetBuffer(), 0, (int)__key_length);
                        }
                    }
            }
        }

        public static byte[] SerializeToBytes(_DBCardThemeDayRoutineDataItem instance)
        {
            using (var ms = new MemoryStream())
            {
                _DBCardThemeDayRoutineDataItem.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _DBCardThemeDayRoutineDataItem instance)
        {
            byte[] data = _DBCardThemeDayRoutineDataItem.SerializeToBytes(instance);
            // The varint size in front lets a reader stop at this entry's end.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_cardid
        {
            get { return m_isHave_cardid; }
        }
        private bool m_isHave_cardid = false;
		private int m_cardid;
		
        public int cardid
		{
			set { m_cardid = value; m_isHave_cardid = true; }
			get { return m_cardid; }
		}

        public bool has_contribute
        {
            get { return m_isHave_contribute; }
        }
        private bool m_isHave_contribute = false;
		/// <summary>
		/// Starts as an empty list, so callers can add to contribute without assigning it.
		/// has_contribute stays false until a whole list is assigned.
		/// </summary>
		private List<_DBCardThemeDayContributeItem> m_contribute = new List<_DBCardThemeDayContributeItem>();
		
        public List<_DBCardThemeDayContributeItem> contribute
		{
			set { m_contribute = value; m_isHave_contribute = true; }
			get { return m_contribute; }
		}
	}
	
}
