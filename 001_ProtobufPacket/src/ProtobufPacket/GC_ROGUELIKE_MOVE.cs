/*
 * Encodes and decodes a protobuf message with ten fields. CurFloor, RoadIndex, Coin and EventId
 * are varint ints. AddEquip, CardBag, BattleSaveList and BoxDropList are nested messages, each
 * written as a length-delimited sub-message, and ShopGoodsIdList and RandomMapPos are int lists
 * written with one key per element. Scalar setters raise a has_ flag that Serialize checks, while
 * nested and list fields are written whenever they are non-null. The three readers share one key
 * switch and differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * caller-given length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_ROGUELIKE_MOVE
    {
        public GC_ROGUELIKE_MOVE() {}
        
        private bool m_isHave_CurFloor;
        private int m_CurFloor;
        public bool has_CurFloor
        {
            get{ return m_isHave_CurFloor;}
        }
        public int CurFloor
        {
            get{ return m_CurFloor;}
            set{ m_CurFloor = value; m_isHave_CurFloor = true; }
        }
        private bool m_isHave_RoadIndex;
        private int m_RoadIndex;
        public bool has_RoadIndex
        {
            get{ return m_isHave_RoadIndex;}
        }
        public int RoadIndex
        {
            get{ return m_RoadIndex;}
            set{ m_RoadIndex = value; m_isHave_RoadIndex = true; }
        }
        private bool m_isHave_CardBag;
        /// <summary>
        /// The list starts empty through the initializer without raising has_CardBag. Only the
        /// setter raises that flag, and neither the readers nor Serialize consult it, so a decoded
        /// instance holding cards can still report has_CardBag as false.
        /// </summary>
        private List<_RoguelikeCard> m_CardBag = new List<_RoguelikeCard>();
        public bool has_CardBag
        {
            get{ return m_isHave_CardBag;}
        }
        public List<_RoguelikeCard> CardBag
        {
            get{ return m_CardBag;}
            // Null may be assigned here. The readers replace a null list with an empty one before
            // decoding, and Serialize skips a null list.
            set{ m_CardBag = value; m_isHave_CardBag = true; }
        }
        private bool m_isHave_Coin;
        private int m_Coin;
        public bool has_Coin
        {
            get{ return m_isHave_Coin;}
        }
        public int Coin
        {
            get{ return m_Coin;}
            set{ m_Coin = value; m_isHave_Coin = true; }
        }
        private bool m_isHave_AddEquip;
        /// <summary>
        /// Starts null. A reader creates it on the first key 42, and Serialize writes it whenever
        /// it is non-null, whatever has_AddEquip says.
        /// </summary>
        private _RoguelikeEquip m_AddEquip;
        public bool has_AddEquip
        {
            get{ return m_isHave_AddEquip;}
        }
        public _RoguelikeEquip AddEquip
        {
            get{ return m_AddEquip;}
            set{ m_AddEquip = value; m_isHave_AddEquip = true; }
        }
        private bool m_isHave_BattleSaveList;
        private List<_RoguelikeBattleSave> m_BattleSaveList = new List<_RoguelikeBattleSave>();
        public bool has_BattleSaveList
        {
            get{ return m_isHave_BattleSaveList;}
        }
        public List<_RoguelikeBattleSave> BattleSaveList
        {
            get{ return m_BattleSaveList;}
            set{ m_BattleSaveList = value; m_isHave_BattleSaveList = true; }
        }
        private bool m_isHave_BoxDropList;
        private List<_RoguelikeDrop> m_BoxDropList = new List<_RoguelikeDrop>();
        public bool has_BoxDropList
        {
            get{ return m_isHave_BoxDropList;}
        }
        public List<_RoguelikeDrop> BoxDropList
        {
            get{ return m_BoxDropList;}
            set{ m_BoxDropList = value; m_isHave_BoxDropList = true; }
        }
        private bool m_isHave_ShopGoodsIdList;
        /// <summary>
        /// Unpacked repeated varints: each element carries its own key byte 64 on the wire.
        /// </summary>
        private List<int> m_ShopGoodsIdList = new List<int>();
        public bool has_ShopGoodsIdList
        {
            get{ return m_isHave_ShopGoodsIdList;}
        }
        public List<int> ShopGoodsIdList
        {
            get{ return m_ShopGoodsIdList;}
            set{ m_ShopGoodsIdList = value; m_isHave_ShopGoodsIdList = true; }
        }
        private bool m_isHave_RandomMapPos;
        private List<int> m_RandomMapPos = new List<int>();
        public bool has_RandomMapPos
        {
            get{ return m_isHave_RandomMapPos;}
        }
        public List<int> RandomMapPos
        {
            get{ return m_RandomMapPos;}
            set{ m_RandomMapPos = value; m_isHave_RandomMapPos = true; }
        }
        private bool m_isHave_EventId;
        private int m_EventId;
        public bool has_EventId
        {
            get{ return m_isHave_EventId;}
        }
        public int EventId
        {
            get{ return m_EventId;}
            set{ m_EventId = value; m_isHave_EventId = true; }
        }
        
        public static GC_ROGUELIKE_MOVE Deserialize(Stream stream)
        {
            GC_ROGUELIKE_MOVE instance = new GC_ROGUELIKE_MOVE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_ROGUELIKE_MOVE DeserializeLengthDelimited(Stream stream)
        {
            GC_ROGUELIKE_MOVE instance = new GC_ROGUELIKE_MOVE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_ROGUELIKE_MOVE DeserializeLength(Stream stream, int length)
        {
            GC_ROGUELIKE_MOVE instance = new GC_ROGUELIKE_MOVE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Because the instance is new, its lists start empty and nothing from earlier data is
        /// merged in.
        /// </summary>
        public static GC_ROGUELIKE_MOVE Deserialize(byte[] buffer)
        {
            GC_ROGUELIKE_MOVE instance = new GC_ROGUELIKE_MOVE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decoding into an existing instance appends to its lists rather than replacing them. An
        /// instance already holding two cards that reads a buffer with three key-26 entries ends up
        /// with five.
        /// </summary>
        public static GC_ROGUELIKE_MOVE Deserialize(byte[] buffer, GC_ROGUELIKE_MOVE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }
        
        public static GC_ROGUELIKE_MOVE Deserialize(Stream stream, GC_ROGUELIKE_MOVE instance)
        {
            // These guards run before the loop because the list cases call Add directly. A list
            // set to null through its setter would otherwise throw NullReferenceException on its
            // first key. Restoring a list through the setter also raises its has_ flag.
            if(instance.CardBag == null)
                instance.CardBag = new List<_RoguelikeCard>();
            if(instance.BattleSaveList == null)
                instance.BattleSaveList = new List<_RoguelikeBattleSave>();
            if(instance.BoxDropList == null)
                instance.BoxDropList = new List<_RoguelikeDrop>();
            if(instance.ShopGoodsIdList == null)
                instance.ShopGoodsIdList = new List<int>();
            if(instance.RandomMapPos == null)
                instance.RandomMapPos = new List<int>();
            // Ends normally when ReadByte reports end of stream between fields.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.CurFloor = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RoadIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 26 is field 3 with length-delimited wire type (3 << 3 | 2). Each
                    // occurrence is one whole card: it is decoded by reading its own length prefix
                    // and then appended.
                    case 26:
                        instance.CardBag.Add(_RoguelikeCard.DeserializeLengthDelimited(stream));
                        continue;
                    case 32:
                        instance.Coin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 42 is field 5. A repeated occurrence merges into the existing AddEquip
                    // object instead of replacing it, which is protobuf's rule for a singular
                    // embedded message.
                    case 42:
                        if(instance.AddEquip == null)
                            instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
                        else
                            _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
                        continue;
                    case 50:
                        instance.BattleSaveList.Add(_RoguelikeBattleSave.DeserializeLengthDelimited(stream));
                        continue;
                    case 58:
                        instance.BoxDropList.Add(_RoguelikeDrop.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 64 is field 8 with varint wire type (8 << 3 | 0); each occurrence
                    // appends one int truncated from the 64-bit varint.
                    case 64:
                        instance.ShopGoodsIdList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.RandomMapPos.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        // Key 80 is field 10, the highest field number this message reads.
                        instance.EventId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown fields are skipped by wire type rather than rejected, so
                        // messages carrying extra fields still decode.
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        public static GC_ROGUELIKE_MOVE DeserializeLengthDelimited(Stream stream, GC_ROGUELIKE_MOVE instance)
        {
            // Same null guards as Deserialize(stream, instance), needed for the same reason.
            if(instance.CardBag == null)
                instance.CardBag = new List<_RoguelikeCard>();
            if(instance.BattleSaveList == null)
                instance.BattleSaveList = new List<_RoguelikeBattleSave>();
            if(instance.BoxDropList == null)
                instance.BoxDropList = new List<_RoguelikeDrop>();
            if(instance.ShopGoodsIdList == null)
                instance.ShopGoodsIdList = new List<int>();
            if(instance.RandomMapPos == null)
                instance.RandomMapPos = new List<int>();
            // Converts the body length into an absolute end offset. For example, a prefix 05 read
            // from Position 10 leaves Position at 11, so the limit is 16.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit means the body is shorter than its prefix
                // claims.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.CurFloor = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RoadIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.CardBag.Add(_RoguelikeCard.DeserializeLengthDelimited(stream));
                        continue;
                    case 32:
                        instance.Coin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        if(instance.AddEquip == null)
                            instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
                        else
                            _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
                        continue;
                    case 50:
                        instance.BattleSaveList.Add(_RoguelikeBattleSave.DeserializeLengthDelimited(stream));
                        continue;
                    case 58:
                        instance.BoxDropList.Add(_RoguelikeDrop.DeserializeLengthDelimited(stream));
                        continue;
                    case 64:
                        instance.ShopGoodsIdList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.RandomMapPos.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.EventId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // A value that crosses the limit leaves Position beyond it and triggers this
            // exception. Only an exact stop at the limit succeeds.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_ROGUELIKE_MOVE DeserializeLength(Stream stream, int length, GC_ROGUELIKE_MOVE instance)
        {
            if(instance.CardBag == null)
                instance.CardBag = new List<_RoguelikeCard>();
            if(instance.BattleSaveList == null)
                instance.BattleSaveList = new List<_RoguelikeBattleSave>();
            if(instance.BoxDropList == null)
                instance.BoxDropList = new List<_RoguelikeDrop>();
            if(instance.ShopGoodsIdList == null)
                instance.ShopGoodsIdList = new List<int>();
            if(instance.RandomMapPos == null)
                instance.RandomMapPos = new List<int>();
            // The length comes from the caller, so no prefix byte is consumed.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the caller-given length is reached throws.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.CurFloor = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RoadIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.CardBag.Add(_RoguelikeCard.DeserializeLengthDelimited(stream));
                        continue;
                    case 32:
                        instance.Coin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        if(instance.AddEquip == null)
                            instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
                        else
                            _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
                        continue;
                    case 50:
                        instance.BattleSaveList.Add(_RoguelikeBattleSave.DeserializeLengthDelimited(stream));
                        continue;
                    case 58:
                        instance.BoxDropList.Add(_RoguelikeDrop.DeserializeLengthDelimited(stream));
                        continue;
                    case 64:
                        instance.ShopGoodsIdList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.RandomMapPos.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.EventId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // Same exact-end check as in DeserializeLengthDelimited.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, GC_ROGUELIKE_MOVE instance)
        {
            // Fields are emitted in ascending field-number order, and scalars only when flagged;
            // CurFloor = 2 alone encodes as 08 02.
            if(instance.has_CurFloor)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurFloor);
            }
            if(instance.has_RoadIndex)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoadIndex);
            }
            // Tests for null, not has_CardBag, so an empty list writes nothing and a non-empty one
            // is written even if its flag is false.
            if(instance.CardBag != null)
            {
                foreach(var item in instance.CardBag)
                {
                    stream.WriteByte(26);
                    // Each card is encoded into its own MemoryStream first, because its varint
                    // length must come before the body and is unknown until the body is written.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        _RoguelikeCard.Serialize(ms, item);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data, so only msLen bytes are written. This avoids the extra copy
                        // that ToArray makes.
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if(instance.has_Coin)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Coin);
            }
            // Written whenever AddEquip is non-null, using the same encode-then-prefix pattern as
            // the card list.
            if(instance.AddEquip != null)
            {
                stream.WriteByte(42);
                using (MemoryStream ms = new MemoryStream())
                {
                    _RoguelikeEquip.Serialize(ms, instance.AddEquip);
                    uint msLen = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    stream.Write(ms.GetBuffer(), 0, (int)msLen);
                }
            }
            if(instance.BattleSaveList != null)
            {
                foreach(var item in instance.BattleSaveList)
                {
                    stream.WriteByte(50);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        _RoguelikeBattleSave.Serialize(ms, item);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if(instance.BoxDropList != null)
            {
                foreach(var item in instance.BoxDropList)
                {
                    stream.WriteByte(58);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        _RoguelikeDrop.Serialize(ms, item);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if(instance.ShopGoodsIdList != null)
            {
                foreach(var item in instance.ShopGoodsIdList)
                {
                    // Each element gets its own key byte, so the list [4, 7] becomes 40 04 40 07.
                    // A negative value is sign-extended by the ulong cast and takes ten bytes.
                    stream.WriteByte(64);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.RandomMapPos != null)
            {
                foreach(var item in instance.RandomMapPos)
                {
                    stream.WriteByte(72);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            // EventId is field 10 (key 80), written last and only when its flag is set.
            if(instance.has_EventId)
            {
                stream.WriteByte(80);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EventId);
            }
        }
        
        public static byte[] SerializeToBytes(GC_ROGUELIKE_MOVE instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the bytes written, so the returned array has exactly the
                // encoded length.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_ROGUELIKE_MOVE instance)
        {
            // The body is encoded first, then prefixed with its length, matching
            // DeserializeLengthDelimited. CurFloor = 2 alone gives 02 08 02.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
