/*
 * Maps three protocol-buffer messages (a card, a piece of equipment and a card/equipment pairing
 * request) to and from streams and byte arrays, using ProtocolParser for varints and keys. Each
 * field has a private presence flag that its setter raises, and Serialize writes a field only when
 * that flag is set (the nested Equip is the exception and is checked for null). Each class reads
 * in one of three ways: up to end of stream, up to a varint length prefix, or up to a length the
 * caller passes. Each reader can fill an existing instance instead of a new one, and a card's
 * Equip is read through the equipment class's length-prefixed reader.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
    /// <summary>
    /// Card message with seven optional fields. Numbers 1 to 5 and 7 are varints, and number 6 is a
    /// nested equipment message. Reading into an existing instance merges: fields absent from the
    /// input keep their earlier values.
    /// </summary>
    [global::System.Serializable]
    public class _RoguelikeCard
    {
        public _RoguelikeCard() {}
        
        /// <summary>
        /// Presence flag for Guid. Only the setter raises it and nothing lowers it, so once set a
        /// field stays marked present for the life of the object.
        /// </summary>
        private bool m_isHave_Guid = false;
        private ulong m_Guid;
        public ulong Guid
        {
            get { return m_Guid;}
            set 
			{
                {
                // Setting the value, even to 0, also raises the presence flag, so Serialize writes
                // it. A field that was never assigned is left out of the output, not written as 0.
                m_Guid = value;
                m_isHave_Guid = true;
				}
			}
        }
        public bool has_Guid {
            get { return m_isHave_Guid; }
        }
        /// <summary>
        /// Same value-plus-flag pattern as Guid. Each int field of this class is sent on the wire
        /// as a varint of its value widened to ulong.
        /// </summary>
        private bool m_isHave_CardId = false;
        private int m_CardId;
        public int CardId
        {
            get { return m_CardId;}
            set 
			{
                {
                m_CardId = value;
                m_isHave_CardId = true;
				}
			}
        }
        public bool has_CardId {
            get { return m_isHave_CardId; }
        }
        private bool m_isHave_Star = false;
        private int m_Star;
        public int Star
        {
            get { return m_Star;}
            set 
			{
                {
                m_Star = value;
                m_isHave_Star = true;
				}
			}
        }
        public bool has_Star {
            get { return m_isHave_Star; }
        }
        /// <summary>
        /// Star, Awakening and Health follow the same pattern. The order of declaration has no
        /// effect on the wire, because Serialize fixes the output order.
        /// </summary>
        private bool m_isHave_Awakening = false;
        private int m_Awakening;
        public int Awakening
        {
            get { return m_Awakening;}
            set 
			{
	            {
	            m_Awakening = value;
	            m_isHave_Awakening = true;
				}
            }
        }
        public bool has_Awakening {
            get { return m_isHave_Awakening; }
        }
        private bool m_isHave_Health = false;
        private int m_Health;
        public int Health
        {
            get { return m_Health;}
            set 
			{
                {
                m_Health = value;
                m_isHave_Health = true;
				}
			}
        }
        public bool has_Health {
            get { return m_isHave_Health; }
        }
        /// <summary>
        /// The flag for Equip is raised even when null is assigned. Serialize decides on the
        /// reference being non-null, not on this flag.
        /// </summary>
        private bool m_isHave_Equip = false;
        private _RoguelikeEquip m_Equip;
        public _RoguelikeEquip Equip
        {
            get { return m_Equip;}
            set 
			{
                {
                // Readers assign a new equipment object here only the first time field 6 appears.
                // Later occurrences are merged into the object already stored.
                m_Equip = value;
                m_isHave_Equip = true;
				}
			}
        }
        public bool has_Equip {
            get { return m_isHave_Equip; }
        }
        private bool m_isHave_AwakeningSkill = false;
        private int m_AwakeningSkill;
        public int AwakeningSkill
        {
            get { return m_AwakeningSkill;}
            set 
			{
                {
                m_AwakeningSkill = value;
                m_isHave_AwakeningSkill = true;
				}
			}
        }
        public bool has_AwakeningSkill {
            get { return m_isHave_AwakeningSkill; }
        }        
        /// <summary>
        /// Reads fields until the stream returns end of data. Use it only when the message fills
        /// the rest of the stream, because bytes that follow are taken as more fields.
        /// </summary>
        public static _RoguelikeCard Deserialize(Stream stream)
        {
            _RoguelikeCard _o = new _RoguelikeCard();
            Deserialize(stream, _o);
            return _o;
        }

        /// <summary>
        /// For a message preceded by its byte length as a varint, which is the form Serialize uses
        /// for nested messages and SerializeLengthDelimited writes.
        /// </summary>
        public static _RoguelikeCard DeserializeLengthDelimited(Stream stream)
        {
            _RoguelikeCard _o = new _RoguelikeCard();
            DeserializeLengthDelimited(stream, _o);
            return _o;
        }

        /// <summary>
        /// The caller already knows the message size (for example from an outer frame), so no
        /// prefix is read from the stream.
        /// </summary>
        public static _RoguelikeCard DeserializeLength(Stream stream, int length)
        {
            _RoguelikeCard _o = new _RoguelikeCard();
            DeserializeLength(stream, length, _o);
            return _o;
        }

        public static _RoguelikeCard Deserialize(byte[] buffer)
        {
            var _o = new _RoguelikeCard();
            // The MemoryStream over the buffer reaches end of data at the buffer's end, which is
            // where the unbounded reader stops.
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, _o);
            return _o;
        }

        /// <summary>
        /// Merges the buffer's fields into the given instance and returns that same object, so
        /// fields absent from the buffer keep their earlier values.
        /// </summary>
        public static _RoguelikeCard Deserialize(byte[] buffer, _RoguelikeCard instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _RoguelikeCard Deserialize(Stream stream, _RoguelikeCard instance)
        {
			// Loop for the unbounded form. It ends only when ReadByte returns -1 between fields; a
			// field cut off partway is left to ProtocolParser to report.
			while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					break;
				}
                
                // Each case is a one-byte protobuf key, (field number << 3) | wire type. For
                // example 8 is field 1 as a varint, 40 is field 5 as a varint and 50 is field 6
                // length-delimited (6 << 3 | 2). A known field number arriving with another wire
                // type falls to the default case and is skipped.
                switch (keyByte)
                {
                    case 8:
					{
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					// The varint is read as 64 bits and truncated to int. A CardId of -1 is
					// written as 0xFFFFFFFFFFFFFFFF (a ten-byte varint), and the cast here turns
					// it back into -1.
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 24:
					{
					instance.Star = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 32:
					{
					instance.Awakening = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 40:
					{
					instance.Health = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    // The nested equipment message carries its own varint length. The equipment
                    // reader stops exactly at that length, and the outer loop then resumes with
                    // the next key.
                    case 50:
                    {
                    if(instance.Equip == null)
						instance.Equip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
                    else
    					_RoguelikeEquip.DeserializeLengthDelimited(stream, instance.Equip);
                    break;
			        }     
                  
                    case 56:
					{
					instance.AwakeningSkill = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					// Keys not handled above, including unknown field numbers and multi-byte keys
					// for fields above 15, are decoded and then thrown away, so they are not kept
					// for re-serialization.
					default:
                    {    
                        // ReadKey takes the byte already consumed as the start of the key varint
                        // and reads any continuation bytes from the stream before splitting out
                        // field number and wire type.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in protobuf, so a zero here means the
                        // stream position is out of step with the data.
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        // SkipKey moves past the value according to its wire type (varint, fixed
                        // width or length-prefixed), leaving the stream at the next key.
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        public static _RoguelikeCard DeserializeLengthDelimited(Stream stream, _RoguelikeCard instance)
        {
            // The prefix gives the body length in bytes and is turned into an absolute end
            // position. At position 10 with a prefix of 4, the varint takes one byte, so limit = 4
            // + 11 = 15. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Stopping exactly at the limit is the normal end. Being past it means the last
                // field's value crossed the message boundary into bytes that belong to the caller.
                if(stream.Position >= limit)
                    if (stream.Position == limit) {
						break;
					} else {
						throw new InvalidOperationException("Read past max limit");
					}
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					// Inside a bounded message, end of stream before the limit means the input was
					// cut off, so it is an error here rather than a clean stop.
					throw new System.IO.EndOfStreamException();
				}
                
                switch (keyByte)
                {
                    case 8:
					{
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 24:
					{
					instance.Star = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 32:
					{
					instance.Awakening = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 40:
					{
					instance.Health = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    // Same nested handling as the unbounded reader. The inner message's own limit
                    // is checked before control returns to this loop's limit check.
                    case 50:
                    {
                    if(instance.Equip == null)
						instance.Equip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
                    else
    					_RoguelikeEquip.DeserializeLengthDelimited(stream, instance.Equip);
                    break;
			        }     
                  
                    case 56:
					{
					instance.AwakeningSkill = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					default:
                    {    
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        public static _RoguelikeCard DeserializeLength(Stream stream, int length, _RoguelikeCard instance)
        {
            // The end is computed from the current position and the caller's length, with no
            // prefix read. A length of 0 stops at once and leaves the instance unchanged.
            long limit = stream.Position + length;
			while(true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit) {
						break;
					} else {
						throw new InvalidOperationException("Read past max limit");
					}
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					throw new System.IO.EndOfStreamException();
				}
                
                switch (keyByte)
                {
                    case 8:
					{
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 24:
					{
					instance.Star = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 32:
					{
					instance.Awakening = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 40:
					{
					instance.Health = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 50:
                    {
                    if(instance.Equip == null)
						instance.Equip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
                    else
    					_RoguelikeEquip.DeserializeLengthDelimited(stream, instance.Equip);
                    break;
			        }     
                  
                    case 56:
					{
					instance.AwakeningSkill = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					default:
                    {    
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        /// <summary>
        /// Writes present fields in ascending field-number order, each as key byte and then value.
        /// Fields without their flag are not written, so an empty card serializes to zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, _RoguelikeCard instance)
        {
            if (instance.has_Guid)
            {
                // Key 8 is field 1 as a varint and pairs with case 8 in the readers. A key byte
                // changed here must also be changed in all three readers.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.Guid);
            }

            if (instance.has_CardId)
            {
                stream.WriteByte(16);
                // A negative int widens to a large ulong and always takes ten varint bytes.
                // Non-negative values take one byte per seven bits, so 300 takes two bytes.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.CardId);
            }

            if (instance.has_Star)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Star);
            }

            if (instance.has_Awakening)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Awakening);
            }

            if (instance.has_Health)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Health);
            }

            // Equip is written whenever the reference is non-null, whatever has_Equip says.
            if(instance.Equip != null)
            {
                stream.WriteByte(50);
                // The nested message is encoded to a scratch stream first, because its byte length
                // has to be written before its contents. An equipment object with Guid 5 and
                // EquipId 3 becomes 08 05 10 03, so the output is 32 04 08 05 10 03.
                var msEquip = new MemoryStream();
                try
                {
                    _RoguelikeEquip.Serialize(msEquip, instance.Equip);
					uint length = (uint)msEquip.Length;
					ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the scratch stream's internal array, which may be larger
                    // than its contents. Only the first length bytes are copied.
                    stream.Write(msEquip.GetBuffer(), 0, (int)length);
                }
                finally
                {
                    msEquip.Dispose();
                }
            }

            // Field 7 is written after the nested field 6, keeping fields in ascending
            // field-number order.
            if (instance.has_AwakeningSkill)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.AwakeningSkill);
            }
        }

        /// <summary>
        /// ToArray copies exactly the written bytes into a new array, which the caller then owns.
        /// </summary>
        public static byte[] SerializeToBytes(_RoguelikeCard instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count and then the body. This is the framing that
        /// DeserializeLengthDelimited reads back, so messages can be placed one after another in a
        /// single stream.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _RoguelikeCard instance)
        {
            var data = _RoguelikeCard.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }


    }
}namespace ProtobufPacket
{
    /// <summary>
    /// Equipment message with two optional varint fields (1 and 2). It is read and written on its
    /// own or nested as field 6 of a card. It uses the same presence flags and the same
    /// merge-on-read rules.
    /// </summary>
    [global::System.Serializable]
    public class _RoguelikeEquip
    {
        public _RoguelikeEquip() {}
        
        private bool m_isHave_Guid = false;
        private ulong m_Guid;
        public ulong Guid
        {
            get { return m_Guid;}
            set 
			{
                {
                m_Guid = value;
                m_isHave_Guid = true;
				}
			}
        }
        public bool has_Guid {
            get { return m_isHave_Guid; }
        }
        /// <summary>
        /// EquipId is an int carried as a varint of its ulong-widened value. Negative ids
        /// round-trip through the casts in Serialize and in the readers.
        /// </summary>
        private bool m_isHave_EquipId = false;
        private int m_EquipId;
        public int EquipId
        {
            get { return m_EquipId;}
            set 
			{
                {
                m_EquipId = value;
                m_isHave_EquipId = true;
				}
			}
        }
        public bool has_EquipId {
            get { return m_isHave_EquipId; }
        }        
        public static _RoguelikeEquip Deserialize(Stream stream)
        {
            _RoguelikeEquip _o = new _RoguelikeEquip();
            Deserialize(stream, _o);
            return _o;
        }

        public static _RoguelikeEquip DeserializeLengthDelimited(Stream stream)
        {
            _RoguelikeEquip _o = new _RoguelikeEquip();
            DeserializeLengthDelimited(stream, _o);
            return _o;
        }

        public static _RoguelikeEquip DeserializeLength(Stream stream, int length)
        {
            _RoguelikeEquip _o = new _RoguelikeEquip();
            DeserializeLength(stream, length, _o);
            return _o;
        }

        public static _RoguelikeEquip Deserialize(byte[] buffer)
        {
            var _o = new _RoguelikeEquip();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, _o);
            return _o;
        }

        public static _RoguelikeEquip Deserialize(byte[] buffer, _RoguelikeEquip instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _RoguelikeEquip Deserialize(Stream stream, _RoguelikeEquip instance)
        {
			// Unbounded reader. It stops only at end of stream, so inside a card use the
			// length-delimited form, which a card's readers already do.
			while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					break;
				}
                
                // Key 8 is Guid (field 1) and key 16 is EquipId (field 2), both varints. All other
                // keys, including card-only fields, are skipped.
                switch (keyByte)
                {
                    case 8:
					{
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					instance.EquipId = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					default:
                    {    
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        public static _RoguelikeEquip DeserializeLengthDelimited(Stream stream, _RoguelikeEquip instance)
        {
            // The length prefix is read first and then turned into an end position. A card's
            // readers rely on this to stop at the end of the nested equipment bytes.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit) {
						break;
					} else {
						throw new InvalidOperationException("Read past max limit");
					}
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					throw new System.IO.EndOfStreamException();
				}
                
                switch (keyByte)
                {
                    case 8:
					{
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					instance.EquipId = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					default:
                    {    
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        public static _RoguelikeEquip DeserializeLength(Stream stream, int length, _RoguelikeEquip instance)
        {
            // Caller-supplied length. A value that ends before the last field does would throw
            // "Read past max limit" once that field has been read.
            long limit = stream.Position + length;
			while(true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit) {
						break;
					} else {
						throw new InvalidOperationException("Read past max limit");
					}
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					throw new System.IO.EndOfStreamException();
				}
                
                switch (keyByte)
                {
                    case 8:
					{
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					instance.EquipId = (int)ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					default:
                    {    
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        /// <summary>
        /// Writes Guid and then EquipId, each only if present. An instance with neither field set
        /// encodes to zero bytes, which still yields a valid nested field 6 of length 0 inside a
        /// card.
        /// </summary>
        public static void Serialize(Stream stream, _RoguelikeEquip instance)
        {
            if (instance.has_Guid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.Guid);
            }

            if (instance.has_EquipId)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.EquipId);
            }
        }

        public static byte[] SerializeToBytes(_RoguelikeEquip instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _RoguelikeEquip instance)
        {
            // The whole body is encoded into an array first, so the varint length is known before
            // any byte reaches the target stream.
            var data = _RoguelikeEquip.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }


    }
}namespace ProtobufPacket
{
    /// <summary>
    /// Two-field message naming a card and an equipment item by their 64-bit identifiers. Both are
    /// carried as varints, with the same presence and merge rules as the classes above.
    /// </summary>
    [global::System.Serializable]
    public class CG_ROGUELIKE_EQUIP
    {
        public CG_ROGUELIKE_EQUIP() {}
        
        /// <summary>
        /// CardGuid and EquipGuid are ulong, so readers assign the decoded varint directly with no
        /// narrowing cast.
        /// </summary>
        private bool m_isHave_CardGuid = false;
        private ulong m_CardGuid;
        public ulong CardGuid
        {
            get { return m_CardGuid;}
            set 
			{
                {
                m_CardGuid = value;
                m_isHave_CardGuid = true;
				}
			}
        }
        public bool has_CardGuid {
            get { return m_isHave_CardGuid; }
        }
        private bool m_isHave_EquipGuid = false;
        private ulong m_EquipGuid;
        public ulong EquipGuid
        {
            get { return m_EquipGuid;}
            set 
			{
                {
                m_EquipGuid = value;
                m_isHave_EquipGuid = true;
				}
			}
        }
        public bool has_EquipGuid {
            get { return m_isHave_EquipGuid; }
        }        
        public static CG_ROGUELIKE_EQUIP Deserialize(Stream stream)
        {
            CG_ROGUELIKE_EQUIP _o = new CG_ROGUELIKE_EQUIP();
            Deserialize(stream, _o);
            return _o;
        }

        public static CG_ROGUELIKE_EQUIP DeserializeLengthDelimited(Stream stream)
        {
            CG_ROGUELIKE_EQUIP _o = new CG_ROGUELIKE_EQUIP();
            DeserializeLengthDelimited(stream, _o);
            return _o;
        }

        public static CG_ROGUELIKE_EQUIP DeserializeLength(Stream stream, int length)
        {
            CG_ROGUELIKE_EQUIP _o = new CG_ROGUELIKE_EQUIP();
            DeserializeLength(stream, length, _o);
            return _o;
        }

        public static CG_ROGUELIKE_EQUIP Deserialize(byte[] buffer)
        {
            var _o = new CG_ROGUELIKE_EQUIP();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, _o);
            return _o;
        }

        public static CG_ROGUELIKE_EQUIP Deserialize(byte[] buffer, CG_ROGUELIKE_EQUIP instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ROGUELIKE_EQUIP Deserialize(Stream stream, CG_ROGUELIKE_EQUIP instance)
        {
			// Unbounded reader. It reads keys until end of stream, so the stream or buffer must
			// hold only this message.
			while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					break;
				}
                
                // Key 8 is CardGuid (field 1) and key 16 is EquipGuid (field 2). If a key repeats,
                // the last value read wins.
                switch (keyByte)
                {
                    case 8:
					{
					instance.CardGuid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					instance.EquipGuid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					default:
                    {    
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        public static CG_ROGUELIKE_EQUIP DeserializeLengthDelimited(Stream stream, CG_ROGUELIKE_EQUIP instance)
        {
            // The varint length prefix plus the position after it gives the absolute end of this
            // message in the stream.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit) {
						break;
					} else {
						throw new InvalidOperationException("Read past max limit");
					}
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					throw new System.IO.EndOfStreamException();
				}
                
                switch (keyByte)
                {
                    case 8:
					{
					instance.CardGuid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					instance.EquipGuid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					default:
                    {    
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        public static CG_ROGUELIKE_EQUIP DeserializeLength(Stream stream, int length, CG_ROGUELIKE_EQUIP instance)
        {
            // The end is computed from the caller's length. The stream must report Position for
            // this check to work.
            long limit = stream.Position + length;
			while(true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit) {
						break;
					} else {
						throw new InvalidOperationException("Read past max limit");
					}
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
					throw new System.IO.EndOfStreamException();
				}
                
                switch (keyByte)
                {
                    case 8:
					{
					instance.CardGuid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                  
                    case 16:
					{
					instance.EquipGuid = ProtocolParser.ReadUInt64(stream);
					break;
			        }
                
					default:
                    {    
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
						    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                } 
			}
            
            

            return instance;
        }

        /// <summary>
        /// CardGuid is written before EquipGuid, each only when its flag is set. A request with no
        /// fields set encodes to zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_ROGUELIKE_EQUIP instance)
        {
            if (instance.has_CardGuid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.CardGuid);
            }

            if (instance.has_EquipGuid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.EquipGuid);
            }
        }

        /// <summary>
        /// Convenience wrapper for an unframed body. Pair it with Deserialize(byte[]) on the
        /// reading side.
        /// </summary>
        public static byte[] SerializeToBytes(CG_ROGUELIKE_EQUIP instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_ROGUELIKE_EQUIP instance)
        {
            // The length prefix counts only the body bytes, not the prefix itself, matching how
            // DeserializeLengthDelimited computes its limit.
            var data = CG_ROGUELIKE_EQUIP.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }


    }
}
