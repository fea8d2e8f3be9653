/*
 * Holds two nested _WildTreasureQuestion messages (fields 1 and 3), a repeated list of integer
 * clue ids (field 2), an integer last clue id (field 4) and a WildTreasureStatusType value (field
 * 5). It converts these to and from the protocol buffer wire format through SilentOrbit's
 * ProtocolParser. Each setter raises a matching has_ flag, and decoding uses the setters. Every
 * Deserialize variant first makes sure the clue list exists and resets the status to
 * WildTreasureStatus_Empty, then merges fields from the stream: scalars and the status are
 * overwritten, nested questions are filled in place, and clue ids are appended. Serialize writes
 * the nested questions and the list only when they are non-null, the last clue id only when
 * flagged, and the status always.
 */
using System;
using System.Collections.Generic;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _WildTreasure
    {
        public _WildTreasure()
        {
        }

        /// <summary>
        /// Raised by the StartQuestionId setter and stays true even if null is assigned. Serialize
        /// checks the value for null instead of this flag.
        /// </summary>
        private bool m_isHave_StartQuestionId = false;

        private _WildTreasureQuestion m_StartQuestionId;
        public bool has_StartQuestionId
        {
            get {return m_isHave_StartQuestionId;}
        }

        public _WildTreasureQuestion StartQuestionId
        {
            get
            {
                return m_StartQuestionId;
            }
            set
            {
                m_StartQuestionId = value;
                this.m_isHave_StartQuestionId = true;
            }
        }

        /// <summary>
        /// Becomes true only when the setter runs, not when items are added to the existing list
        /// through the getter. Decoding sets it only when it has to replace a null list.
        /// </summary>
        private bool m_isHave_WildTreasureClueId = false;

        /// <summary>
        /// Starts as an empty list, so the null checks in the decoders matter only after a caller
        /// assigns null.
        /// </summary>
        private System.Collections.Generic.List<int> m_WildTreasureClueId = new System.Collections.Generic.List<int>();
        public bool has_WildTreasureClueId {
            get {return m_isHave_WildTreasureClueId;}
        }

        public System.Collections.Generic.List<int> WildTreasureClueId
        {
            get
            {
                return m_WildTreasureClueId;
            }
            set
            {
                m_WildTreasureClueId = value;
                this.m_isHave_WildTreasureClueId = true;
            }
        }

        private bool m_isHave_EndQuestionId = false;

        private _WildTreasureQuestion m_EndQuestionId;
        public bool has_EndQuestionId
        {
            get {return m_isHave_EndQuestionId;}
        }

        public _WildTreasureQuestion EndQuestionId
        {
            get
            {
                return m_EndQuestionId;
            }
            set
            {
                m_EndQuestionId = value;
                this.m_isHave_EndQuestionId = true;
            }
        }

        /// <summary>
        /// Unlike the nested questions, LastClueId is written by Serialize only when this flag is
        /// set, so an assigned value of 0 is still sent.
        /// </summary>
        private bool m_isHave_LastClueId = false;

        private int m_LastClueId;
        public bool has_LastClueId
        {
            get {return m_isHave_LastClueId;}
        }

        public int LastClueId
        {
            get
            {
                return m_LastClueId;
            }
            set
            {
                m_LastClueId = value;
                this.m_isHave_LastClueId = true;
            }
        }

        /// <summary>
        /// True after any Deserialize call, since each one assigns the status through the setter
        /// before reading.
        /// </summary>
        private bool m_isHave_WildTreasureStatus = false;

        private WildTreasureStatusType m_WildTreasureStatus;
        public bool has_WildTreasureStatus
        {
            get {return m_isHave_WildTreasureStatus;}
        }

        public WildTreasureStatusType WildTreasureStatus
        {
            get
            {
                return m_WildTreasureStatus;
            }
            set
            {
                m_WildTreasureStatus = value;
                this.m_isHave_WildTreasureStatus = true;
            }
        }

        /// <summary>
        /// Reads to end of stream; the overload that fills an instance does the work.
        /// </summary>
        public static _WildTreasure Deserialize(System.IO.Stream stream)
        {
            var instance = new _WildTreasure();
            Deserialize(stream, instance);
            return instance;
        }

        public static _WildTreasure DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new _WildTreasure();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _WildTreasure DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new _WildTreasure();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _WildTreasure Deserialize(byte[] buffer)
        {
            var instance = new _WildTreasure();
            using(var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
            return instance;
        }

        public static _WildTreasure Deserialize(byte[] buffer, _WildTreasure instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Calling this on an instance that already holds clue ids appends the decoded ones after
        /// them, so duplicates are kept. The status is reset before reading even when the stream
        /// carries no field 5.
        /// </summary>
        public static _WildTreasure Deserialize(System.IO.Stream stream, _WildTreasure instance)
        {
            // Replacing a null list through the setter also sets has_WildTreasureClueId.
            if(instance.WildTreasureClueId == null)
                instance.WildTreasureClueId = new System.Collections.Generic.List<int>();
            // Reset before the loop, so a message without field 5 decodes to
            // WildTreasureStatus_Empty instead of keeping an earlier value.
            instance.WildTreasureStatus = WildTreasureStatusType.WildTreasureStatus_Empty;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                // Keys 10 (field 1) and 26 (field 3) are length-delimited nested messages. Keys 16
                // (field 2), 32 (field 4) and 40 (field 5) are varints.
                switch (keyByte)
                {
                    case 10:
                        // An existing StartQuestionId is filled in place by the nested decoder,
                        // which reads its own length prefix and stops where the nested bytes end.
                        if(instance.StartQuestionId == null)
                            instance.StartQuestionId = ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream, instance.StartQuestionId);
                        continue;
                    case 16:
                        // Each occurrence adds one element. Only the form with one key per element
                        // is matched here; field 2 sent as a single length-delimited block (key
                        // 18) falls to the default branch and is skipped.
                        instance.WildTreasureClueId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        if(instance.EndQuestionId == null)
                            instance.EndQuestionId = ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream, instance.EndQuestionId);
                        continue;
                    case 32:
                        instance.LastClueId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // The cast does not validate the number, so values not declared in
                        // WildTreasureStatusType are kept as raw enum values.
                        instance.WildTreasureStatus = (ProtobufPacket.WildTreasureStatusType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                      {
                        // Unknown or differently typed fields are decoded from the key byte
                        // already read and skipped by wire type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        public static _WildTreasure DeserializeLengthDelimited(System.IO.Stream stream, _WildTreasure instance)
        {
            if(instance.WildTreasureClueId == null)
                instance.WildTreasureClueId = new System.Collections.Generic.List<int>();
            instance.WildTreasureStatus = WildTreasureStatusType.WildTreasureStatus_Empty;
            // The length prefix is read after the reset steps, and limit is where this nested body
            // ends. Example: a prefix of 2 read at position 10 leaves Position at 11, giving limit
            // 13.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
              // Arriving exactly at limit ends this message and returns control to the caller,
              // which may be an outer message's loop. Overshooting throws.
              if (stream.Position >= limit)
              {
                if (stream.Position == limit)
                  break;
                else
                  throw new System.InvalidOperationException("Read past max limit");
              }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before limit is an error, because the prefix promised
                // more bytes.
                if(keyByte == -1)
                  throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if(instance.StartQuestionId == null)
                            instance.StartQuestionId = ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream, instance.StartQuestionId);
                        continue;
                    case 16:
                        instance.WildTreasureClueId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        if(instance.EndQuestionId == null)
                            instance.EndQuestionId = ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream, instance.EndQuestionId);
                        continue;
                    case 32:
                        instance.LastClueId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.WildTreasureStatus = (ProtobufPacket.WildTreasureStatusType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                      {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        public static _WildTreasure DeserializeLength(System.IO.Stream stream, int length, _WildTreasure instance)
        {
            if(instance.WildTreasureClueId == null)
                instance.WildTreasureClueId = new System.Collections.Generic.List<int>();
            instance.WildTreasureStatus = WildTreasureStatusType.WildTreasureStatus_Empty;
            // Same bounds check as the prefixed variant, with the length supplied by the caller.
            long limit = stream.Position + length;
            while (true)
            {
              if (stream.Position >= limit)
              {
                if (stream.Position == limit)
                  break;
                else
                  throw new System.InvalidOperationException("Read past max limit");
              }
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                  throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if(instance.StartQuestionId == null)
                            instance.StartQuestionId = ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream, instance.StartQuestionId);
                        continue;
                    case 16:
                        instance.WildTreasureClueId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        if(instance.EndQuestionId == null)
                            instance.EndQuestionId = ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasureQuestion.DeserializeLengthDelimited(stream, instance.EndQuestionId);
                        continue;
                    case 32:
                        instance.LastClueId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.WildTreasureStatus = (ProtobufPacket.WildTreasureStatusType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                      {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Fields are written in field-number order, from 1 to 5.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _WildTreasure instance)
        {
            if(instance.StartQuestionId != null)
            {
                // The nested question is serialized to a scratch stream so its length can precede
                // it. Only length bytes of the array from GetBuffer are copied.
                stream.WriteByte(10);
                using(var ms = new System.IO.MemoryStream())
                {
                    ProtobufPacket._WildTreasureQuestion.Serialize(ms, instance.StartQuestionId);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0,(int)length);
                }
            }
            // Each element gets its own key 16 and varint, so a list of 3 and 7 becomes 10 03 10
            // 07. An empty list writes nothing.
            if(instance.WildTreasureClueId != null)
                foreach (var element in instance.WildTreasureClueId)
                {
                    stream.WriteByte(16);
                    // Negative ids are sign-extended to ulong and take ten bytes.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }

            if(instance.EndQuestionId != null)
            {
                stream.WriteByte(26);
                using(var ms = new System.IO.MemoryStream())
                {
                    ProtobufPacket._WildTreasureQuestion.Serialize(ms, instance.EndQuestionId);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0,(int)length);
                }
            }
            // Written only when has_LastClueId is true, unlike the nested fields, which depend on
            // null checks.
            if(instance.has_LastClueId)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastClueId);
            }



            // The status is written unconditionally, so a fresh instance still produces 28 00 with
            // status value 0.
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WildTreasureStatus);

        }

        /// <summary>
        /// ToArray returns only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(_WildTreasure instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its varint byte count, the form DeserializeLengthDelimited reads
        /// back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _WildTreasure instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }
    
}
