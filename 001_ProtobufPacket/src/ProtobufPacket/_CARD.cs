/*
 * Holds one card record and converts it to and from the protocol buffer wire format using the
 * SilentOrbit ProtocolParser helpers. Each scalar value sits beside a presence flag. The public
 * setters raise that flag, and Serialize writes only flagged fields, each SkillLevel element and a
 * non-null Orbment. The three Deserialize readers share one tag dispatch and differ only in where
 * they stop: at end of stream, after a varint length prefix, or after a caller-given length. Tags
 * for fields up to 15 fit in one byte and are matched directly, while higher field numbers go
 * through ReadKey. The nested Orbment is handed to _ORBMENT's own length-delimited reader and to
 * its serializer.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Card message with explicit presence tracking: a field counts as present once its setter has
    /// run, even if the value equals the type default, and nothing in the class clears a flag again
    /// short of creating a new instance.
    /// </summary>
    [System.Serializable]
	public class _CARD
	{		
		/// <summary>
		/// Each m_isHave_ flag starts false and is set only by the matching public setter;
		/// Serialize reads these flags (through the has_ properties) to decide which fields go on
		/// the wire.
		/// </summary>
		private bool m_isHave_Guid=false;
		private ulong m_Guid;			
		private bool m_isHave_CardId=false;
		private int m_CardId;			
		private bool m_isHave_Exp=false;
		private int m_Exp;			
		private bool m_isHave_Level=false;
		private int m_Level;			
		private bool m_isHave_Star=false;
		private int m_Star;			
		private bool m_isHave_Awakening=false;
		private int m_Awakening;
        /// <summary>
        /// Starts as an empty list, so a fresh card serializes no SkillLevel entries. Its flag
        /// stays false until the SkillLevel setter runs, which the readers do only when the list is
        /// null.
        /// </summary>
        private System.Collections.Generic.List<System.Int32> m_SkillLevel = new System.Collections.Generic.List<System.Int32>();		
		private bool m_isHave_SkillLevel=false;
		private bool m_isHave_BagIndex=false;
		private int m_BagIndex;			
		private bool m_isHave_CreateTime=false;
		private long m_CreateTime;			
		private bool m_isHave_LastBattleTime=false;
		private long m_LastBattleTime;			
		private bool m_isHave_Orbment=false;
		/// <summary>
		/// Null means no nested record; Serialize tests this reference for null rather than the
		/// m_isHave_Orbment flag.
		/// </summary>
		private _ORBMENT m_Orbment = null;		
		private bool m_isHave_Locked=false;
		private bool m_Locked;			
		private bool m_isHave_IntimacyExp=false;
		private int m_IntimacyExp;			
		private bool m_isHave_CurSkinId=false;
		private int m_CurSkinId;			
		private bool m_isHave_DyeColorID=false;
		private int m_DyeColorID;			
		private bool m_isHave_BattleNum=false;
		private int m_BattleNum;			
		private bool m_isHave_AwakeningSkill=false;
		private int m_AwakeningSkill;			
		private bool m_isHave_IntimacyLevel=false;
		private int m_IntimacyLevel;			
		private bool m_isHave_OrnamentEffectID=false;
		private int m_OrnamentEffectID;			
		private bool m_isHave_IntiamcyGiveCount=false;
		private int m_IntiamcyGiveCount;			
		private bool m_isHave_ActivateIntimacyTitle=false;
		private int m_ActivateIntimacyTitle;			
		private bool m_isHave_IsBaby=false;
		private bool m_IsBaby;			
	
		public _CARD(){}

		/// <summary>
		/// Reads until the stream reports end of data, so it consumes everything after the current
		/// position; use a length-bounded reader when more data follows the card.
		/// </summary>
		public static _CARD Deserialize(global::System.IO.Stream stream)
        {
            _CARD instance = new _CARD();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the card bytes, as written by
        /// SerializeLengthDelimited, and stops exactly at the end of that span.
        /// </summary>
        public static _CARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _CARD instance = new _CARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position; the caller supplies the size
        /// instead of it being read from the stream.
        /// </summary>
        public static _CARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _CARD instance = new _CARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
		
		/// <summary>
		/// Wraps the whole array in a MemoryStream, so every byte of buffer is taken as part of one
		/// card.
		/// </summary>
		public static _CARD Deserialize(byte[] buffer)
        {
            _CARD instance = new _CARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Fills an existing instance: fields absent from buffer keep their old values, and
		/// SkillLevel entries are appended to whatever the list already holds.
		/// </summary>
		public static _CARD Deserialize(byte[] buffer, _CARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core reader: loops over tag bytes until ReadByte returns -1, assigning each recognised
        /// field through its setter so that its presence flag is raised.
        /// </summary>
        public static _CARD Deserialize(global::System.IO.Stream stream, _CARD instance)
        {
            // Recreates the list only if a caller assigned null, because the appends below need a
            // list to add to.
            if (instance.SkillLevel == null)
                instance.SkillLevel = new System.Collections.Generic.List<System.Int32>();
            // These two assignments go through the setters, so after any read has_DyeColorID and
            // has_BattleNum are true. The values -1 and 0 stand unless fields 17 or 18 appear, and
            // a later Serialize writes both fields either way.
            instance.DyeColorID = (int)-1;
            instance.BattleNum = (int)0;
            while (true)
            {
                // A -1 here means the stream ended between fields, which is the normal exit for
                // this unbounded reader.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Protobuf tags are (field number << 3) | wire type. Every case below is a
                // single-byte tag, e.g. 8 = field 1 varint and 56 = field 7 varint. Bytes not
                // listed, including tags of 128 and above, drop through to the general key decoder
                // after the switch.
                switch (num)
                {
                    case 8:
                        // Guid is kept as an unsigned 64-bit varint with no cast.
                        instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Values are read as 64-bit varints and narrowed. In the default unchecked
                        // context a negative int written as ten bytes of 0xFF…FF reads back as
                        // ulong.MaxValue and casts to -1, so negatives round-trip.
                        instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Star = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Awakening = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        // Field 7 repeats: each occurrence of tag 56 appends one element rather
                        // than replacing the list.
                        instance.SkillLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.BagIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        // Read as an unsigned varint and reinterpreted as long, mirroring the
                        // (ulong) cast in Serialize.
                        instance.CreateTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.LastBattleTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 90 = 11 << 3 | 2, field 11 with length-delimited wire type. A second
                    // occurrence merges into the existing Orbment instead of replacing it.
                    case 90:
                            if(instance.Orbment == null)
                                instance.Orbment = _ORBMENT.DeserializeLengthDelimited(stream);
                            else
                                _ORBMENT.DeserializeLengthDelimited(stream, instance.Orbment);
                        continue;
                    case 96:
                        // Field 12 is a varint read as a bool through ReadBool.
                        instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
					// Tag 112 = field 14. Field 13 (tag 104) has no case here, so it reaches the
					// default branch below and is skipped.
					case 112:
						instance.IntimacyExp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.CurSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                }
                
				
                // The byte already read is passed in as the first byte of the varint key, so
                // ReadKey continues with the following bytes only when that byte's high bit is
                // set. Example: bytes 136, 1 decode to key 136, which is field 17 with wire type
                // 0.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    // Any other field number has its value skipped according to its wire type.
                    // Break leaves only the switch, and the loop then goes on to the next tag.
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    // Field number 0 is not a valid protobuf field, so a zero field in the key
                    // stops the read with an exception.
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // Fields 17 and above need two-byte tags. Each one here is read as a varint
                    // only when the key's wire type is Varint.
                    case 17:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.DyeColorID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.BattleNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.AwakeningSkill = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IntimacyLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 22:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.OrnamentEffectID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 25:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IntiamcyGiveCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.ActivateIntimacyTitle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Field 27 uses ReadBool like field 12.
					case 27:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IsBaby = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
                }
            }

			return instance;
		}
        
        /// <summary>
        /// Reads a varint byte count first, then parses fields only inside that span. The instance
        /// setup matches the unbounded reader, including presetting DyeColorID and BattleNum.
        /// </summary>
        public static _CARD DeserializeLengthDelimited(global::System.IO.Stream stream, _CARD instance)
        {
            if (instance.SkillLevel == null)
                instance.SkillLevel = new System.Collections.Generic.List<System.Int32>();
            instance.DyeColorID = (int)-1;
            instance.BattleNum = (int)0;
			// Limit becomes an absolute stream position. Example: a length of 20 read when
			// Position is 5 gives limit 25, so the loop stops once 25 is reached. Stream.Position
			// must be supported.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // The loop stops as soon as Position reaches limit, so a field that starts before
            // limit but ends beyond it is still read whole.
            while(stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    // Running out of data before the declared length is used up is an error here,
                    // unlike in the unbounded reader.
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    case 8:
                        instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Star = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Awakening = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.SkillLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.BagIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.CreateTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.LastBattleTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 90:
                            if(instance.Orbment == null)
                                instance.Orbment = _ORBMENT.DeserializeLengthDelimited(stream);
                            else
                                _ORBMENT.DeserializeLengthDelimited(stream, instance.Orbment);
                        continue;
                    case 96:
                        instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
					case 112:
						instance.IntimacyExp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.CurSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                }
                
				
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 17:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.DyeColorID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.BattleNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.AwakeningSkill = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IntimacyLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 22:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.OrnamentEffectID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 25:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IntiamcyGiveCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.ActivateIntimacyTitle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 27:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IsBaby = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
                }
            }

            
            // Catches a field that ran past the declared span. With limit 25, a last field ending
            // at 27 exits the loop and throws.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            
			return instance;
		}

        /// <summary>
        /// Same dispatch as the length-delimited reader, but the span size comes from the caller
        /// instead of a prefix in the stream.
        /// </summary>
        public static _CARD DeserializeLength(global::System.IO.Stream stream, int length, _CARD instance)
        {
            if (instance.SkillLevel == null)
                instance.SkillLevel = new System.Collections.Generic.List<System.Int32>();
            instance.DyeColorID = (int)-1;
            instance.BattleNum = (int)0;
			// Absolute end position: current Position plus the caller's length.
			long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    case 8:
                        instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Star = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Awakening = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.SkillLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.BagIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.CreateTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.LastBattleTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 90:
                            if(instance.Orbment == null)
                                instance.Orbment = _ORBMENT.DeserializeLengthDelimited(stream);
                            else
                                _ORBMENT.DeserializeLengthDelimited(stream, instance.Orbment);
                        continue;
                    case 96:
                        instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
					case 112:
						instance.IntimacyExp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.CurSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                }
                
				
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 17:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.DyeColorID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.BattleNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.AwakeningSkill = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IntimacyLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 22:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.OrnamentEffectID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 25:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IntiamcyGiveCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.ActivateIntimacyTitle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 27:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						instance.IsBaby = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
                }
            }

            
            // Throws when the last field read ran beyond the caller's length.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            
			return instance;		
		}

        /// <summary>
        /// Writes fields in ascending field-number order, emitting a tag byte or bytes followed by
        /// the value. Scalars are written only when their has_ flag is set, so a card whose setters
        /// never ran writes no scalar fields.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _CARD instance)
        {
			if(instance.has_Guid)
			{
				stream.WriteByte((byte)8);
				// Tag 8 = field 1 varint, matching case 8 in the readers.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
			if(instance.has_CardId)
			{
				stream.WriteByte((byte)16);
				// Ints are widened to ulong before varint encoding. A negative value sign-extends:
				// CardId -1 becomes 0xFFFFFFFFFFFFFFFF and takes ten bytes.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
			}
			if(instance.has_Exp)
			{
				stream.WriteByte((byte)24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Exp);
			}
			if(instance.has_Level)
			{
				stream.WriteByte((byte)32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			}
			if(instance.has_Star)
			{
				stream.WriteByte((byte)40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Star);
			}
			if(instance.has_Awakening)
			{
				stream.WriteByte((byte)48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Awakening);
			}
			// Written regardless of has_SkillLevel. Each element gets its own tag 56, so three
			// elements produce three tag-value pairs, and an empty list writes nothing.
			if (instance.SkillLevel != null)
			{
				foreach (int element in instance.SkillLevel)
				{
					stream.WriteByte((byte)56);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.has_BagIndex)
			{
				stream.WriteByte((byte)64);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BagIndex);
			}
			if(instance.has_CreateTime)
			{
				stream.WriteByte((byte)72);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
			}
			if(instance.has_LastBattleTime)
			{
				stream.WriteByte((byte)80);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastBattleTime);
			}
			// Tag 90 marks field 11 as length-delimited, so the nested bytes must be measured
			// before they can be written.
			if (instance.Orbment != null)
			{
				stream.WriteByte((byte)90);	
			
			    // The nested card part is serialized into a scratch stream first, because the
			    // varint length has to precede its bytes.
			    using (var ms = new System.IO.MemoryStream())
			    {
			    	  _ORBMENT.Serialize(ms, instance.Orbment);
			    	  uint msLength = (uint)ms.Length;
			    	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
			          // GetBuffer can return an array longer than the data written, so only the
			          // first msLength bytes are copied.
			          stream.Write(ms.GetBuffer(), 0, (int)msLength);		    
			    }
			}
			// Tag 96 = field 12. WriteBool writes the varint value that ReadBool expects.
			if(instance.has_Locked)
			{
				stream.WriteByte((byte)96);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Locked);
			}
			// Tag 112 = field 14 and tag 120 = field 15, the last field numbers whose tag fits in
			// one byte.
			if(instance.has_IntimacyExp)
			{
				stream.WriteByte((byte)112);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IntimacyExp);
			}
			if(instance.has_CurSkinId)
			{
				stream.WriteByte((byte)120);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurSkinId);
			}
			// Field 17 gives 17 << 3 = 136, which is above 127, so the key is a two-byte varint:
			// 136 (low seven bits plus the continuation bit) then 1. Because the readers preset
			// DyeColorID, a card that has been read always writes this field.
			if(instance.has_DyeColorID)
			{
				stream.WriteByte((byte)136);
				stream.WriteByte((byte)1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DyeColorID);
			}
			if(instance.has_BattleNum)
			{
				// 18 << 3 = 144 gives the bytes 144 and 1. Always written after a read, since the
				// readers preset BattleNum to 0.
				stream.WriteByte((byte)144);
				stream.WriteByte((byte)1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BattleNum);
			}
			if(instance.has_AwakeningSkill)
			{
				// 20 << 3 = 160 gives the bytes 160 and 1. Field 19 is neither written nor matched
				// by the readers.
				stream.WriteByte((byte)160);
				stream.WriteByte((byte)1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwakeningSkill);
			}
			if(instance.has_IntimacyLevel)
			{
				// 21 << 3 = 168 and 22 << 3 = 176, each followed by the continuation byte 1.
				stream.WriteByte((byte)168);
				stream.WriteByte((byte)1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IntimacyLevel);
			}
			if(instance.has_OrnamentEffectID)
			{
				stream.WriteByte((byte)176);
				stream.WriteByte((byte)1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OrnamentEffectID);
			}
			if(instance.has_IntiamcyGiveCount)
			{
				// 25 << 3 = 200 gives the bytes 200 and 1. Fields 23 and 24 are not used by this
				// class.
				stream.WriteByte((byte)200);
				stream.WriteByte((byte)1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IntiamcyGiveCount);
			}
			if(instance.has_ActivateIntimacyTitle)
			{
				// 26 << 3 = 208 gives the bytes 208 and 1.
				stream.WriteByte((byte)208);
				stream.WriteByte((byte)1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivateIntimacyTitle);
			}
			if(instance.has_IsBaby)
			{
				// 27 << 3 = 216 gives the bytes 216 and 1. The value is a bool written with
				// WriteBool.
				stream.WriteByte((byte)216);
				stream.WriteByte((byte)1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsBaby);
			}
		}	
        
	
		/// <summary>
		/// ToArray copies exactly the bytes written, unlike GetBuffer, so the result's length is
		/// the message size.
		/// </summary>
		public static byte[] SerializeToBytes(_CARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
	
	    /// <summary>
	    /// Writes the message size as a varint, then the message bytes. This is the framing that
	    /// DeserializeLengthDelimited reads back.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CARD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		        		    
        /// <summary>
        /// Each has_ property only reports its flag. It turns true on the first set and stays true,
        /// even if the value assigned equals the default.
        /// </summary>
        public bool has_Guid
		{
			get{ return m_isHave_Guid;}
		}
		/// <summary>
		/// Every setter below follows one pattern: store the value, then mark it present so
		/// Serialize will emit it.
		/// </summary>
		public ulong Guid
		{
			get{return m_Guid;}
			set{
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}
        		    
        public bool has_CardId
		{
			get{ return m_isHave_CardId;}
		}
		public int CardId
		{
			get{return m_CardId;}
			set{
				m_CardId = value;
				m_isHave_CardId = true;
			}
		}
        		    
        public bool has_Exp
		{
			get{ return m_isHave_Exp;}
		}
		public int Exp
		{
			get{return m_Exp;}
			set{
				m_Exp = value;
				m_isHave_Exp = true;
			}
		}
        		    
        public bool has_Level
		{
			get{ return m_isHave_Level;}
		}
		public int Level
		{
			get{return m_Level;}
			set{
				m_Level = value;
				m_isHave_Level = true;
			}
		}
        		    
        public bool has_Star
		{
			get{ return m_isHave_Star;}
		}
		public int Star
		{
			get{return m_Star;}
			set{
				m_Star = value;
				m_isHave_Star = true;
			}
		}
        		    
        public bool has_Awakening
		{
			get{ return m_isHave_Awakening;}
		}
		public int Awakening
		{
			get{return m_Awakening;}
			set{
				m_Awakening = value;
				m_isHave_Awakening = true;
			}
		}
        	
		public bool has_SkillLevel
		{
			get{ return m_isHave_SkillLevel;}
		}
		/// <summary>
		/// Assigning null is accepted: Serialize then writes no elements, and the next read into
		/// this instance replaces it with a new empty list.
		/// </summary>
		public System.Collections.Generic.List<System.Int32> SkillLevel
		{
			get{return m_SkillLevel;}
			set{
				m_SkillLevel = value;
				m_isHave_SkillLevel = true;
			}
		}
        		    
        public bool has_BagIndex
		{
			get{ return m_isHave_BagIndex;}
		}
		public int BagIndex
		{
			get{return m_BagIndex;}
			set{
				m_BagIndex = value;
				m_isHave_BagIndex = true;
			}
		}
        		    
        public bool has_CreateTime
		{
			get{ return m_isHave_CreateTime;}
		}
		public long CreateTime
		{
			get{return m_CreateTime;}
			set{
				m_CreateTime = value;
				m_isHave_CreateTime = true;
			}
		}
        		    
        public bool has_LastBattleTime
		{
			get{ return m_isHave_LastBattleTime;}
		}
		public long LastBattleTime
		{
			get{return m_LastBattleTime;}
			set{
				m_LastBattleTime = value;
				m_isHave_LastBattleTime = true;
			}
		}
        		    
        public bool has_Orbment
		{
			get{ return m_isHave_Orbment;}
		}
		/// <summary>
		/// Assigning null still raises has_Orbment, but Serialize checks the reference, so a null
		/// Orbment is never written.
		/// </summary>
		public _ORBMENT Orbment
		{
			get{return m_Orbment;}
			set{
				m_Orbment = value;
				m_isHave_Orbment = true;
			}
		}
        		    
        public bool has_Locked
		{
			get{ return m_isHave_Locked;}
		}
		public bool Locked
		{
			get{return m_Locked;}
			set{
				m_Locked = value;
				m_isHave_Locked = true;
			}
		}
		
		public bool has_IntimacyExp
		{
			get { return m_isHave_IntimacyExp; }
		}
		public int IntimacyExp
		{
			get { return m_IntimacyExp; }
			set 
			{
				m_IntimacyExp = value;
				m_isHave_IntimacyExp = true;
			}
		}
		public bool has_CurSkinId
		{
			get { return m_isHave_CurSkinId; }
		}
		public int CurSkinId
		{
			get { return m_CurSkinId; }
			set 
			{
				m_CurSkinId = value;
				m_isHave_CurSkinId = true;
			}
		}
        		    
        public bool has_DyeColorID
		{
			get{ return m_isHave_DyeColorID;}
		}
		/// <summary>
		/// The readers preset this to -1 before parsing, so after any read it holds -1 unless field
		/// 17 was present.
		/// </summary>
		public int DyeColorID
		{
			get{return m_DyeColorID;}
			set{
				m_DyeColorID = value;
				m_isHave_DyeColorID = true;
			}
		}
        		    
        public bool has_BattleNum
		{
			get{ return m_isHave_BattleNum;}
		}
		/// <summary>
		/// The readers preset this to 0 before parsing, so it reads as present even when field 18
		/// was absent.
		/// </summary>
		public int BattleNum
		{
			get{return m_BattleNum;}
			set{
				m_BattleNum = value;
				m_isHave_BattleNum = true;
			}
		}
        		    
        public bool has_AwakeningSkill
		{
			get{ return m_isHave_AwakeningSkill;}
		}
		public int AwakeningSkill
		{
			get{return m_AwakeningSkill;}
			set{
				m_AwakeningSkill = value;
				m_isHave_AwakeningSkill = true;
			}
		}
        		    
        public bool has_IntimacyLevel
		{
			get{ return m_isHave_IntimacyLevel;}
		}
		public int IntimacyLevel
		{
			get{return m_IntimacyLevel;}
			set{
				m_IntimacyLevel = value;
				m_isHave_IntimacyLevel = true;
			}
		}
        		    
        public bool has_OrnamentEffectID
		{
			get{ return m_isHave_OrnamentEffectID;}
		}
		public int OrnamentEffectID
		{
			get{return m_OrnamentEffectID;}
			set{
				m_OrnamentEffectID = value;
				m_isHave_OrnamentEffectID = true;
			}
		}
        		    
        public bool has_IntiamcyGiveCount
		{
			get{ return m_isHave_IntiamcyGiveCount;}
		}
		public int IntiamcyGiveCount
		{
			get{return m_IntiamcyGiveCount;}
			set{
				m_IntiamcyGiveCount = value;
				m_isHave_IntiamcyGiveCount = true;
			}
		}
        		    
        public bool has_ActivateIntimacyTitle
		{
			get{ return m_isHave_ActivateIntimacyTitle;}
		}
		public int ActivateIntimacyTitle
		{
			get{return m_ActivateIntimacyTitle;}
			set{
				m_ActivateIntimacyTitle = value;
				m_isHave_ActivateIntimacyTitle = true;
			}
		}
        		    
        public bool has_IsBaby
		{
			get{ return m_isHave_IsBaby;}
		}
		/// <summary>
		/// Field 27, written with a two-byte tag and read back through ReadBool.
		/// </summary>
		public bool IsBaby
		{
			get{return m_IsBaby;}
			set{
				m_IsBaby = value;
				m_isHave_IsBaby = true;
			}
		}
        		
	}
	
}	
