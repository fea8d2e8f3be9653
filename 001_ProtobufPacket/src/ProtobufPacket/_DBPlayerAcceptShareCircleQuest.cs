/*
 * Encodes and decodes a protobuf-style record with five fields: shareId (1), a nested _Quest (2),
 * point (3), shareGuid (4) and fatherQuest (5). All of them are varints except the length-prefixed
 * quest. Every instance-filling decoder starts by assigning shareGuid = ulong.MaxValue and
 * fatherQuest = -1 through the setters, and only then reads keys. As a result, both values end up
 * marked present after any decode, even when the input lacks them, and Serialize writes them back
 * out. Field parsing and the nested quest handling work the same way as in the other message
 * classes.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DBPlayerAcceptShareCircleQuest
    {
        public _DBPlayerAcceptShareCircleQuest()
        {
        }
        /// <summary>
        /// Each value below has a flag that only its setter turns on. Serialize checks these flags
        /// for the integer fields, but checks quest for null instead of has_quest.
        /// </summary>
        private bool m_isHave_shareId;
        private int m_shareId;

        public bool has_shareId
        {
            get { return m_isHave_shareId; }
        }
        public int shareId
        {
            get { return m_shareId; }
            set
            {
                m_shareId = value;
                m_isHave_shareId = true;
            }
        }
        private bool m_isHave_quest;
        private _Quest m_quest;

        public bool has_quest
        {
            get { return m_isHave_quest; }
        }
        public _Quest quest
        {
            get { return m_quest; }
            set
            {
                m_quest = value;
                m_isHave_quest = true;
            }
        }
        private bool m_isHave_point;
        private int m_point;

        public bool has_point
        {
			get { return m_isHave_point; }
        }
        public int point
        {
            get { return m_point; }
            set
            {
                m_point = value;
                m_isHave_point = true;
            }
        }
        /// <summary>
        /// Because every decoder assigns ulong.MaxValue here first, a decoded record always has
        /// has_shareGuid true.
        /// </summary>
        private bool m_isHave_shareGuid;
        private ulong m_shareGuid;

        public bool has_shareGuid
        {
            get { return m_isHave_shareGuid; }
        }
        public ulong shareGuid
        {
            get { return m_shareGuid; }
            set
            {
                m_shareGuid = value;
                m_isHave_shareGuid = true;
            }
        }
        /// <summary>
        /// Every decoder presets this to -1 through the setter, so has_fatherQuest is true after
        /// any decode, even one with no field 5 in the input.
        /// </summary>
        private bool m_isHave_fatherQuest;
        private int m_fatherQuest;

        public bool has_fatherQuest
        {
            get { return m_isHave_fatherQuest; }
        }
        public int fatherQuest
        {
            get { return m_fatherQuest; }
            set
            {
                m_fatherQuest = value;
                m_isHave_fatherQuest = true;
            }
        }
        public static _DBPlayerAcceptShareCircleQuest Deserialize(global::System.IO.Stream stream)
        {
            _DBPlayerAcceptShareCircleQuest instance = new _DBPlayerAcceptShareCircleQuest();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static _DBPlayerAcceptShareCircleQuest DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBPlayerAcceptShareCircleQuest instance = new _DBPlayerAcceptShareCircleQuest();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static _DBPlayerAcceptShareCircleQuest DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBPlayerAcceptShareCircleQuest instance = new _DBPlayerAcceptShareCircleQuest();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBPlayerAcceptShareCircleQuest Deserialize(byte[] buffer)
        {
            _DBPlayerAcceptShareCircleQuest instance = new _DBPlayerAcceptShareCircleQuest();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
			return instance;
        }
        /// <summary>
        /// The passed instance keeps its shareId, quest and point when the buffer lacks them.
        /// However, shareGuid and fatherQuest are reset to ulong.MaxValue and -1 before reading.
        /// </summary>
        public static _DBPlayerAcceptShareCircleQuest Deserialize(byte[] buffer, _DBPlayerAcceptShareCircleQuest instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// For example, decoding an empty stream returns shareId 0 with has_shareId false, no
        /// quest, shareGuid ulong.MaxValue and fatherQuest -1, and both of those last flags are
        /// true.
        /// </summary>
        public static _DBPlayerAcceptShareCircleQuest Deserialize(global::System.IO.Stream stream, _DBPlayerAcceptShareCircleQuest instance)
        {
    			// The defaults must be assigned before the loop, so that values read from the
    			// stream override them.
    			instance.shareGuid=ulong.MaxValue;
			instance.fatherQuest=-1;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0. The cast keeps the low 32 bits of the
                    // varint.
                    case 8:
                        instance.shareId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with wire type 2. An existing quest is merged in place,
                    // and otherwise a new one is read.
                    case 18:
                        if (instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    // Key 24 is field 3 with wire type 0, cast to int like shareId.
                    case 24:
                        instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 32 is field 4 with wire type 0. The full 64-bit value is kept with no
                    // cast.
                    case 32:
                        instance.shareGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 40 is field 5 with wire type 0. A stored -1 arrives as ulong.MaxValue,
                    // which casts back to -1.
                    case 40:
                        instance.fatherQuest = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;          
                    default:
                        // Multi-byte keys are finished by ReadKey. Field 0 aborts, and other
                        // unknown fields are skipped.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            return instance;
        }
        public static _DBPlayerAcceptShareCircleQuest DeserializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerAcceptShareCircleQuest instance)
        {
    			instance.shareGuid=ulong.MaxValue;
			instance.fatherQuest=-1;
            // The defaults are set before the prefix is read, and the limit is then the position
            // after the prefix plus its value.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.shareId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    case 24:
                        instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.shareGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.fatherQuest = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;          
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            // A field running past the prefixed length throws here instead of returning the
            // record.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static _DBPlayerAcceptShareCircleQuest DeserializeLength(global::System.IO.Stream stream, int length, _DBPlayerAcceptShareCircleQuest instance)
        {
    			instance.shareGuid=ulong.MaxValue;
			instance.fatherQuest=-1;
            // The limit comes from the caller's length, measured from the current position, and no
            // prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.shareId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    case 24:
                        instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.shareGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.fatherQuest = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;          
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
		
        /// <summary>
        /// Writes fields in ascending field-number order, and each field is written only when
        /// present.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBPlayerAcceptShareCircleQuest instance)
        {
			if(instance.has_shareId)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.shareId);
			}
			// Quest is written when it is not null, and is encoded into a scratch stream so its
			// length can be written first.
			if (instance.quest != null)
			{
				stream.WriteByte(18);
				using (var ms = new global::System.IO.MemoryStream())
				{
					_Quest.Serialize(ms, instance.quest);
					uint tsize = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, tsize);
					// GetBuffer may hold spare capacity, so only tsize bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)tsize);
				}
			}
			if(instance.has_point)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.point);
			}
			// After any decode this flag is true, so field 4 is written even when its value is
			// only the ulong.MaxValue default.
			if(instance.has_shareGuid)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.shareGuid);
			}
			// A fatherQuest of -1 sign-extends to ulong.MaxValue and takes ten varint bytes.
			if(instance.has_fatherQuest)
			{
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.fatherQuest);
			}
        }
        public static byte[] SerializeToBytes(_DBPlayerAcceptShareCircleQuest instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Encodes into an array first because the length must be written before the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerAcceptShareCircleQuest instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
