/*
 * Holds one protocol buffer message, with fields numbered 1 to 30 (16 and 19 unused), and converts
 * it to and from the wire format through SilentOrbit's ProtocolParser. Every Deserialize entry
 * point creates or takes an instance and hands it to one of three parsing loops. The loops
 * dispatch fields in the same way and differ mainly in where they stop: at end of stream, at a
 * length prefix read from the stream, or at a length the caller supplies. Serialize writes each
 * present field in ascending field-number order. Each nested message is first written by its own
 * Serialize into a scratch buffer, so that its length can be written ahead of it. Scalars carry a
 * has_ flag, set by their property setter, that decides whether they are written, while lists and
 * nested messages are written whenever they are non-null.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
    /// <summary>
    /// Every property setter also records presence in a matching m_isHave_ flag, and every list
    /// property starts as an empty list. A freshly constructed instance therefore serializes to
    /// zero bytes: no scalar flag is set, every nested reference is null and every list is empty.
    /// </summary>
    [global::System.Serializable]
    public class _DBPlayerPieceSub 
    {

        /// <summary>
        /// Nothing needs doing here. The field initialisers already give the list fields empty
        /// lists, and every presence flag starts false.
        /// </summary>
        public _DBPlayerPieceSub()
        {
        }
        /// <summary>
        /// Parses until the stream reports end of data, so the stream must hold this message and
        /// nothing after it. For a message embedded among other data, the length-bounded overloads
        /// stop at the right place instead.
        /// </summary>
        static public _DBPlayerPieceSub Deserialize(Stream stream)
        {
            _DBPlayerPieceSub instance = new _DBPlayerPieceSub();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length prefix before the body, which is the framing
        /// SerializeLengthDelimited writes. The stream must support Position, because the parse
        /// loop compares against it.
        /// </summary>
        static public _DBPlayerPieceSub DeserializeLengthDelimited(Stream stream)
        {
            _DBPlayerPieceSub instance = new _DBPlayerPieceSub();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Takes a body with no prefix in the stream, whose byte count the caller already knows.
        /// Reading stops exactly length bytes past the current position.
        /// </summary>
        static public _DBPlayerPieceSub DeserializeLength(Stream stream, int length)
        {
            _DBPlayerPieceSub instance = new _DBPlayerPieceSub();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole buffer as one message body, so parsing runs until the MemoryStream is
        /// exhausted.
        /// </summary>
        static public _DBPlayerPieceSub Deserialize(byte[] buffer)
        {
            _DBPlayerPieceSub instance = new _DBPlayerPieceSub();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance rather than replacing it. Scalars present in
        /// the buffer overwrite, nested messages are filled into the objects already held, and
        /// repeated fields are appended to the existing lists. Returns the same instance it was
        /// given.
        /// </summary>
        static public _DBPlayerPieceSub Deserialize(byte[] buffer, _DBPlayerPieceSub instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core parser that stops at end of stream. The instance must be non-null, since its
        /// properties are read at once. Each pass reads one key byte, dispatches on it, and reads
        /// that field's value, which leaves the stream at the next key.
        /// </summary>
        static public _DBPlayerPieceSub Deserialize(Stream stream, _DBPlayerPieceSub instance)
        {
			// A caller may have set a list property to null, and recreating it here lets the Add
			// calls below run. Assigning through the property also sets the list's has_ flag,
			// which Add never does. For lists, that flag therefore shows whether the list object
			// was replaced, not whether elements arrived.
			if(instance.PieceDonateTargetToday == null)
				instance.PieceDonateTargetToday = new List<ulong>();
			if(instance.grayUpdate == null)
				instance.grayUpdate = new List<int>();
			if(instance.HeadFrameFlag == null)
				instance.HeadFrameFlag = new List<int>();
			if(instance.HeadFrameNewFlag == null)
				instance.HeadFrameNewFlag = new List<int>();
			if(instance.aqBanPlay == null)
				instance.aqBanPlay = new List<_DBAqBanPlay>();
			if(instance.AwakenCopySceneCostOpen == null)
				instance.AwakenCopySceneCostOpen = new List<int>();
			if(instance.YardSkinData == null)
				instance.YardSkinData = new List<_YardSkinData>();
			if(instance.YardUnlockedDeco == null)
				instance.YardUnlockedDeco = new List<int>();

            // A key for fields 1 to 15 fits in a single varint byte, (field << 3) | wire type, so
            // the common keys are matched on the raw byte with no decoding. For example, 58 = (7
            // << 3) | 2 is field 7, length-delimited.
            while (true)
            {
                int b = stream.ReadByte();
                // End of data is accepted only here, between fields, and it is what ends a message
                // read by this overload.
                if (b == -1)
                    break;
                switch (b)
                {
                    // 8 = (1 << 3) | 0 is field 1 as a varint, read as a bool.
                    case 8:
                        instance.sendDailyMSDKMail = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // 18 = (2 << 3) | 2 is field 2, length-delimited. The nested call reads its
                    // own length prefix. An existing nested object is filled in place, so a second
                    // occurrence of the field merges into it instead of replacing it.
                    case 18:
                        if (instance.yardInfo == null)
                             instance.yardInfo = _Yard.DeserializeLengthDelimited(stream);
                        else
                             _Yard.DeserializeLengthDelimited(stream, instance.yardInfo);
                        continue;
                    case 24:
                        instance.PieceBegToday = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        // The varint is read as 64 bits and cast to int. Serialize writes ints
                        // through (ulong), which sign-extends negatives: -1 goes out as
                        // 0xFFFFFFFFFFFFFFFF in ten varint bytes, and in an unchecked context the
                        // low 32 bits read back here give -1 again.
                        instance.PieceDonateToday = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // Field 5 is read one element per key, which is the unpacked form
                        // Serialize writes, and every occurrence appends one element. The same
                        // field under wire type 2 arrives as key byte 42, lands in default and is
                        // skipped.
                        instance.PieceDonateTargetToday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.TodayMSDKLoginPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 58:
                        if (instance.reputationData == null)
                             instance.reputationData = _ReputationData.DeserializeLengthDelimited(stream);
                        else
                             _ReputationData.DeserializeLengthDelimited(stream, instance.reputationData);
                        continue;
                	case 64:
                		// The list is neither cleared nor deduplicated, so ten occurrences of
                		// field 8 in the data give ten appended entries, on top of anything the
                		// instance already held.
                		instance.grayUpdate.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    case 72:
                        instance.DrawCardBonusCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.HeadFrameFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    case 88:
                        instance.HeadFrameNewFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    // 98 = (12 << 3) | 2 and 106 = (13 << 3) | 2 are the single-byte keys of the
                    // other two length-delimited nested fields. They merge into existing objects
                    // in the same way as field 2.
                    case 98:
                        if (instance.Ornamenteffect == null)
                             instance.Ornamenteffect = _DBOrnamentEffect.DeserializeLengthDelimited(stream);
                        else
                             _DBOrnamentEffect.DeserializeLengthDelimited(stream, instance.Ornamenteffect);
                        continue;
                    case 106:
                        if (instance.ActivityRecharge == null)
                             instance.ActivityRecharge = _DBActivityRecharge.DeserializeLengthDelimited(stream);
                        else
                             _DBActivityRecharge.DeserializeLengthDelimited(stream, instance.ActivityRecharge);
                        continue;
                    case 112:
                        // 112 = (14 << 3) | 0 and 120 = (15 << 3) | 0 are the last single-byte
                        // keys. From field 16 up, a key needs two varint bytes and reaches the
                        // default branch.
                        instance.DrawCardOP1Prob = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.DrawCardOP1Over = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Any other byte begins either a multi-byte key or a low-numbered field under
                    // a wire type not matched above. ReadKey combines this byte with any varint
                    // bytes that follow into a field number and a wire type.
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        // A matched case below ends with continue, which resumes the while loop
                        // directly. A break only leaves this inner switch and falls through to the
                        // wire-type check after it.
                        switch (k.Field)
                        {
                            // Unlisted fields are consumed by their wire type, so their bytes are
                            // not misread as keys. These are fields 1 to 16 with a wire type the
                            // byte match above did not catch, field 19, and fields 31 and up.
                            // After this break, the range check below leaves them alone, so each
                            // one is skipped once.
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                        // 0 is not a legal protobuf field number, so a key decoding to field 0
                        // means the reader is out of step with the data, and parsing stops with an
                        // exception.
                        case 0:
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        	// Fields from 17 up are taken only after their wire type is checked,
                        	// because they are not matched byte for byte. On a mismatch the break
                        	// reaches the SkipKey after this switch. As varint bytes, the key of
                        	// field 17 is 136, 1.
                        	case 17:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;instance.DefaultSkin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        	case 18:
                        			// Field 18 is a singular nested message and merges into an
                        			// existing hangpiece, as field 2 does with yardInfo.
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.hangpiece == null)
                                    instance.hangpiece = _HANGPIECE_INFO.DeserializeLengthDelimited(stream);
                                else
                                    _HANGPIECE_INFO.DeserializeLengthDelimited(stream, instance.hangpiece);
                            continue;
                        	case 20:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;
                        			// Each occurrence of field 20 is a separate nested message and
                        			// is appended as a new object, unlike the singular nested
                        			// fields, which merge into one.
                        			instance.aqBanPlay.Add(_DBAqBanPlay.DeserializeLengthDelimited(stream));
                            continue;
                        	case 21:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.jisiGiftLs == null)
                                    instance.jisiGiftLs = _DBJiSiGift.DeserializeLengthDelimited(stream);
                                else
                                    _DBJiSiGift.DeserializeLengthDelimited(stream, instance.jisiGiftLs);
                            continue;
                        	case 22:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;
                        			// Fields 22 and 28 are repeated varints in unpacked form, so
                        			// each occurrence appends one int after the same 64-bit-to-int
                        			// cast as the scalar fields.
                        			instance.AwakenCopySceneCostOpen.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        	case 23:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.StaminaExpStore == null)
                                    instance.StaminaExpStore = _DBStaminaExpStore.DeserializeLengthDelimited(stream);
                                else
                                    _DBStaminaExpStore.DeserializeLengthDelimited(stream, instance.StaminaExpStore);
                            continue;
                        	case 24:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.CardStarAward == null)
                                    instance.CardStarAward = _DBCardStarAward.DeserializeLengthDelimited(stream);
                                else
                                    _DBCardStarAward.DeserializeLengthDelimited(stream, instance.CardStarAward);
                            continue;
                        	case 25:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.SpotDiffData == null)
                                    instance.SpotDiffData = _SpotDiffData.DeserializeLengthDelimited(stream);
                                else
                                    _SpotDiffData.DeserializeLengthDelimited(stream, instance.SpotDiffData);
                            continue;
                        	case 26:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.MonsterFish == null)
                                    instance.MonsterFish = _MonsterFish.DeserializeLengthDelimited(stream);
                                else
                                    _MonsterFish.DeserializeLengthDelimited(stream, instance.MonsterFish);
                            continue;
                        	case 27:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;
                        			// Field 27 appends one newly parsed _YardSkinData for each
                        			// occurrence.
                        			instance.YardSkinData.Add(_YardSkinData.DeserializeLengthDelimited(stream));
                            continue;
                        	case 28:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;
                        			instance.YardUnlockedDeco.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        	case 29:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.Lottery == null)
                                    instance.Lottery = _DBLottery.DeserializeLengthDelimited(stream);
                                else
                                    _DBLottery.DeserializeLengthDelimited(stream, instance.Lottery);
                            continue;
                        	case 30:
                        			if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.CosplyData == null)
                                    instance.CosplyData = _DBCosplyData.DeserializeLengthDelimited(stream);
                                else
                                    _DBCosplyData.DeserializeLengthDelimited(stream, instance.CosplyData);
                            continue;
                        }
                        // A known field that arrived with another wire type is skipped by that wire type.
                        if (k.Field >= 17 && k.Field <= 30 && k.Field != 19)
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        // Leaves the outer switch, and the while loop then reads the next key.
                        break;
                }
                
            }


            // Reached only when the stream ended exactly at a key boundary.
            return instance;
        }
	
        /// <summary>
        /// The field dispatch is the same as in Deserialize. Here, though, the body is bounded by a
        /// varint length prefix read first, so any data after the message is left in the stream for
        /// the caller.
        /// </summary>
        static public _DBPlayerPieceSub DeserializeLengthDelimited(Stream stream, _DBPlayerPieceSub instance)
        {
			// Without this repair, a list that a caller set to null would throw
			// NullReferenceException at its first Add in the loop.
			if(instance.PieceDonateTargetToday == null)
				instance.PieceDonateTargetToday = new List<ulong>();
			if(instance.grayUpdate == null)
				instance.grayUpdate = new List<int>();
			if(instance.HeadFrameFlag == null)
				instance.HeadFrameFlag = new List<int>();
			if(instance.HeadFrameNewFlag == null)
				instance.HeadFrameNewFlag = new List<int>();
			if(instance.aqBanPlay == null)
				instance.aqBanPlay = new List<_DBAqBanPlay>();
			if(instance.AwakenCopySceneCostOpen == null)
				instance.AwakenCopySceneCostOpen = new List<int>();
			if(instance.YardSkinData == null)
				instance.YardSkinData = new List<_YardSkinData>();
			if(instance.YardUnlockedDeco == null)
				instance.YardUnlockedDeco = new List<int>();

            // The prefix is read as a 32-bit varint and widened to long, and limit becomes the
            // absolute stream position where this body ends. For example, if reading a prefix of 5
            // leaves Position at 10, then limit is 15.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length; 
			while(true)
            {
                // Checked before every key. Landing exactly on limit ends the message. Standing
                // past it means a field read or skip consumed bytes beyond the declared length, so
                // the prefix and the data disagree, and this is reported as an exception.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
                // Inside the declared length the stream may not run out, so end of data here is an
                // error, not a normal stop as in Deserialize.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
        		{
        			case 8:
                        instance.sendDailyMSDKMail = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // The nested call reads its own prefix and stops at its own limit, leaving
                    // Position at the next key of this body, so the check against limit above
                    // stays valid.
                    case 18:
                        if (instance.yardInfo == null)
                             instance.yardInfo = _Yard.DeserializeLengthDelimited(stream);
                        else
                             _Yard.DeserializeLengthDelimited(stream, instance.yardInfo);
                        continue;
                    case 24:
                        instance.PieceBegToday = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.PieceDonateToday = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // Values of field 5 are kept as ulong with no cast, so the full 64-bit
                        // range survives a round trip, unlike the int fields.
                        instance.PieceDonateTargetToday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.TodayMSDKLoginPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 58:
                        if (instance.reputationData == null)
                             instance.reputationData = _ReputationData.DeserializeLengthDelimited(stream);
                        else
                             _ReputationData.DeserializeLengthDelimited(stream, instance.reputationData);
                        continue;
                	case 64:
                		instance.grayUpdate.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    case 72:
                        instance.DrawCardBonusCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.HeadFrameFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    case 88:
                        instance.HeadFrameNewFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    case 98:
                        if (instance.Ornamenteffect == null)
                             instance.Ornamenteffect = _DBOrnamentEffect.DeserializeLengthDelimited(stream);
                        else
                             _DBOrnamentEffect.DeserializeLengthDelimited(stream, instance.Ornamenteffect);
                        continue;
                    case 106:
                        if (instance.ActivityRecharge == null)
                             instance.ActivityRecharge = _DBActivityRecharge.DeserializeLengthDelimited(stream);
                        else
                             _DBActivityRecharge.DeserializeLengthDelimited(stream, instance.ActivityRecharge);
                        continue;
                    case 112:
                        instance.DrawCardOP1Prob = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.DrawCardOP1Over = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // These are keys not matched as single bytes: two-byte keys for fields 16 and
                    // up, or single-byte keys with an unexpected wire type. For example, 10 = (1
                    // << 3) | 2 decodes to field 1 length-delimited and ends up skipped.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        case 0:
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        	case 17:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;instance.DefaultSkin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        	case 18:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.hangpiece == null)
                                    instance.hangpiece = _HANGPIECE_INFO.DeserializeLengthDelimited(stream);
                                else
                                    _HANGPIECE_INFO.DeserializeLengthDelimited(stream, instance.hangpiece);
                            continue;
                        	case 20:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;
                        			instance.aqBanPlay.Add(_DBAqBanPlay.DeserializeLengthDelimited(stream));
                            continue;
                        	case 21:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.jisiGiftLs == null)
                                    instance.jisiGiftLs = _DBJiSiGift.DeserializeLengthDelimited(stream);
                                else
                                    _DBJiSiGift.DeserializeLengthDelimited(stream, instance.jisiGiftLs);
                            continue;
                        	// The key of field 22 as varint bytes is 176, 1, and that of field 28
                        	// is 224, 1. Serialize writes these pairs before each element.
                        	case 22:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;
                        			instance.AwakenCopySceneCostOpen.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        	case 23:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.StaminaExpStore == null)
                                    instance.StaminaExpStore = _DBStaminaExpStore.DeserializeLengthDelimited(stream);
                                else
                                    _DBStaminaExpStore.DeserializeLengthDelimited(stream, instance.StaminaExpStore);
                            continue;
                        	case 24:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.CardStarAward == null)
                                    instance.CardStarAward = _DBCardStarAward.DeserializeLengthDelimited(stream);
                                else
                                    _DBCardStarAward.DeserializeLengthDelimited(stream, instance.CardStarAward);
                            continue;
                        	case 25:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.SpotDiffData == null)
                                    instance.SpotDiffData = _SpotDiffData.DeserializeLengthDelimited(stream);
                                else
                                    _SpotDiffData.DeserializeLengthDelimited(stream, instance.SpotDiffData);
                            continue;
                        	case 26:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.MonsterFish == null)
                                    instance.MonsterFish = _MonsterFish.DeserializeLengthDelimited(stream);
                                else
                                    _MonsterFish.DeserializeLengthDelimited(stream, instance.MonsterFish);
                            continue;
                        	// A wrong wire type for field 27 breaks out without reading, and the
                        	// range check after the switch then skips the value, so the list is
                        	// left unchanged.
                        	case 27:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;
                        			instance.YardSkinData.Add(_YardSkinData.DeserializeLengthDelimited(stream));
                            continue;
                        	case 28:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;
                        			instance.YardUnlockedDeco.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        	case 29:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.Lottery == null)
                                    instance.Lottery = _DBLottery.DeserializeLengthDelimited(stream);
                                else
                                    _DBLottery.DeserializeLengthDelimited(stream, instance.Lottery);
                            continue;
                        	case 30:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.CosplyData == null)
                                    instance.CosplyData = _DBCosplyData.DeserializeLengthDelimited(stream);
                                else
                                    _DBCosplyData.DeserializeLengthDelimited(stream, instance.CosplyData);
                            continue;
                        }
                        // A known field that arrived with another wire type is skipped by that wire type.
                        if (key.Field >= 17 && key.Field <= 30 && key.Field != 19)
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        // Leaves the outer switch, and the next pass first checks Position against
                        // limit.
                        break;
				}
					
			}

            
        	// Returned only once Position equals limit exactly.
        	return instance;
        }
	
        /// <summary>
        /// Same as DeserializeLengthDelimited, except that the body length comes from the caller,
        /// not from a prefix in the stream. A length of 0 returns at once, with only the null-list
        /// repair applied. A negative length puts limit behind Position and throws
        /// InvalidOperationException before any key is read.
        /// </summary>
        static public _DBPlayerPieceSub DeserializeLength(Stream stream, int length, _DBPlayerPieceSub instance)
        {
			// Runs even for a zero-length body, so after any call every list property is non-null.
			if(instance.PieceDonateTargetToday == null)
				instance.PieceDonateTargetToday = new List<ulong>();
			if(instance.grayUpdate == null)
				instance.grayUpdate = new List<int>();
			if(instance.HeadFrameFlag == null)
				instance.HeadFrameFlag = new List<int>();
			if(instance.HeadFrameNewFlag == null)
				instance.HeadFrameNewFlag = new List<int>();
			if(instance.aqBanPlay == null)
				instance.aqBanPlay = new List<_DBAqBanPlay>();
			if(instance.AwakenCopySceneCostOpen == null)
				instance.AwakenCopySceneCostOpen = new List<int>();
			if(instance.YardSkinData == null)
				instance.YardSkinData = new List<_YardSkinData>();
			if(instance.YardUnlockedDeco == null)
				instance.YardUnlockedDeco = new List<int>();

            // The int length is widened to long in the addition. For example, Position 100 with
            // length 20 gives limit 120, and a nested message that ends at 121 makes the next
            // check throw.
            long limit = stream.Position + length;
			while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
				// ReadByte returns -1 only at end of data. With limit still ahead, that means the
				// caller's length is larger than the bytes available.
				int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                // This dispatch matches the other two loops case for case. A change to how one
                // field is read has to be made in all three loops, and the matching key has to be
                // kept in Serialize.
                switch(keyByte)
        		{
        			case 8:
                        instance.sendDailyMSDKMail = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 18:
                        if (instance.yardInfo == null)
                             instance.yardInfo = _Yard.DeserializeLengthDelimited(stream);
                        else
                             _Yard.DeserializeLengthDelimited(stream, instance.yardInfo);
                        continue;
                    case 24:
                        instance.PieceBegToday = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.PieceDonateToday = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.PieceDonateTargetToday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.TodayMSDKLoginPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 58:
                        if (instance.reputationData == null)
                             instance.reputationData = _ReputationData.DeserializeLengthDelimited(stream);
                        else
                             _ReputationData.DeserializeLengthDelimited(stream, instance.reputationData);
                        continue;
                	case 64:
                		instance.grayUpdate.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    case 72:
                        instance.DrawCardBonusCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.HeadFrameFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    case 88:
                        instance.HeadFrameNewFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    	continue;
                    case 98:
                        if (instance.Ornamenteffect == null)
                             instance.Ornamenteffect = _DBOrnamentEffect.DeserializeLengthDelimited(stream);
                        else
                             _DBOrnamentEffect.DeserializeLengthDelimited(stream, instance.Ornamenteffect);
                        continue;
                    case 106:
                        if (instance.ActivityRecharge == null)
                             instance.ActivityRecharge = _DBActivityRecharge.DeserializeLengthDelimited(stream);
                        else
                             _DBActivityRecharge.DeserializeLengthDelimited(stream, instance.ActivityRecharge);
                        continue;
                    case 112:
                        instance.DrawCardOP1Prob = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.DrawCardOP1Over = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Multi-byte keys and mismatched wire types are handled here in the same way
                    // as in the other two loops.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        case 0:
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        	case 17:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;instance.DefaultSkin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        	case 18:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.hangpiece == null)
                                    instance.hangpiece = _HANGPIECE_INFO.DeserializeLengthDelimited(stream);
                                else
                                    _HANGPIECE_INFO.DeserializeLengthDelimited(stream, instance.hangpiece);
                            continue;
                        	case 20:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;
                        			instance.aqBanPlay.Add(_DBAqBanPlay.DeserializeLengthDelimited(stream));
                            continue;
                        	case 21:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.jisiGiftLs == null)
                                    instance.jisiGiftLs = _DBJiSiGift.DeserializeLengthDelimited(stream);
                                else
                                    _DBJiSiGift.DeserializeLengthDelimited(stream, instance.jisiGiftLs);
                            continue;
                        	case 22:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;
                        			instance.AwakenCopySceneCostOpen.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        	case 23:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.StaminaExpStore == null)
                                    instance.StaminaExpStore = _DBStaminaExpStore.DeserializeLengthDelimited(stream);
                                else
                                    _DBStaminaExpStore.DeserializeLengthDelimited(stream, instance.StaminaExpStore);
                            continue;
                        	case 24:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.CardStarAward == null)
                                    instance.CardStarAward = _DBCardStarAward.DeserializeLengthDelimited(stream);
                                else
                                    _DBCardStarAward.DeserializeLengthDelimited(stream, instance.CardStarAward);
                            continue;
                        	case 25:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.SpotDiffData == null)
                                    instance.SpotDiffData = _SpotDiffData.DeserializeLengthDelimited(stream);
                                else
                                    _SpotDiffData.DeserializeLengthDelimited(stream, instance.SpotDiffData);
                            continue;
                        	case 26:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.MonsterFish == null)
                                    instance.MonsterFish = _MonsterFish.DeserializeLengthDelimited(stream);
                                else
                                    _MonsterFish.DeserializeLengthDelimited(stream, instance.MonsterFish);
                            continue;
                        	case 27:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;
                        			instance.YardSkinData.Add(_YardSkinData.DeserializeLengthDelimited(stream));
                            continue;
                        	case 28:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                		break;
                        			instance.YardUnlockedDeco.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        	case 29:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.Lottery == null)
                                    instance.Lottery = _DBLottery.DeserializeLengthDelimited(stream);
                                else
                                    _DBLottery.DeserializeLengthDelimited(stream, instance.Lottery);
                            continue;
                        	case 30:
                        			if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                		break;if (instance.CosplyData == null)
                                    instance.CosplyData = _DBCosplyData.DeserializeLengthDelimited(stream);
                                else
                                    _DBCosplyData.DeserializeLengthDelimited(stream, instance.CosplyData);
                            continue;
                        }
                        // A known field that arrived with another wire type is skipped by that wire type.
                        if (key.Field >= 17 && key.Field <= 30 && key.Field != 19)
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        // Leaves the outer switch, and the while loop then rechecks Position
                        // against limit.
                        break;
				}
					
			}

            
        	// As in DeserializeLengthDelimited, this is returned only when the body ended exactly
        	// on its limit.
        	return instance;
        }
	
        /// <summary>
        /// Writes the fields in ascending field-number order, with no length prefix of its own. The
        /// instance must be non-null, since the first check reads one of its properties. A scalar
        /// is written only when its has_ flag is set, so a value explicitly set to 0 or false is
        /// written, while one never assigned is left out.
        /// </summary>
        static public void Serialize(Stream stream, _DBPlayerPieceSub instance)
        {
            if(instance.has_sendDailyMSDKMail)
			{
				// 8 is the precomputed key for field 1 as a varint. Every key constant written
				// here has to equal the byte or byte pair the readers match for the same field.
				stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.sendDailyMSDKMail);
			}
			// A nested message is written whenever its reference is non-null, whatever
			// has_yardInfo says. Setting the property to null sets the flag but writes nothing.
			if (instance.yardInfo != null)
			{
				stream.WriteByte(18);
                // The child is serialized into a scratch buffer first, because its byte length has
                // to be written as a varint before its bytes.
                using (MemoryStream ms = new MemoryStream())
                {
                    _Yard.Serialize(ms, instance.yardInfo);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer exposes the MemoryStream's internal array, which can be longer
                    // than the data, so only length bytes are copied to the output.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
            if(instance.has_PieceBegToday)
			{
				stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.PieceBegToday);
			}
            if(instance.has_PieceDonateToday)
			{
				stream.WriteByte(32);
                // The (ulong) cast sign-extends. For example, PieceDonateToday = -2 is written as
                // ten varint bytes and reads back as -2 after the readers' cast to int.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PieceDonateToday);
			}
            // Each element gets its own key byte 40, which is the unpacked encoding. An empty list
            // writes nothing at all, so on the wire an empty list cannot be told from an absent
            // one.
            if (instance.PieceDonateTargetToday != null)
            {
                foreach(var i in instance.PieceDonateTargetToday)
                {
                    stream.WriteByte(40);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
                }
            }
            if(instance.has_TodayMSDKLoginPlat)
			{
				stream.WriteByte(48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
			}
			if (instance.reputationData != null)
			{
				stream.WriteByte(58);
                using (MemoryStream ms = new MemoryStream())
                {
                    _ReputationData.Serialize(ms, instance.reputationData);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
            if (instance.grayUpdate != null)
            {
                foreach(var i in instance.grayUpdate)
                {
                    stream.WriteByte(64);
                    // The elements of grayUpdate, HeadFrameFlag and HeadFrameNewFlag go through
                    // the same sign-extending cast as the scalar ints, with one single-byte key
                    // per element.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.has_DrawCardBonusCount)
			{
				stream.WriteByte(72);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardBonusCount);
			}
            if (instance.HeadFrameFlag != null)
            {
                foreach(var i in instance.HeadFrameFlag)
                {
                    stream.WriteByte(80);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.HeadFrameNewFlag != null)
            {
                foreach(var i in instance.HeadFrameNewFlag)
                {
                    stream.WriteByte(88);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
			if (instance.Ornamenteffect != null)
			{
				stream.WriteByte(98);
                using (MemoryStream ms = new MemoryStream())
                {
                    _DBOrnamentEffect.Serialize(ms, instance.Ornamenteffect);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
			if (instance.ActivityRecharge != null)
			{
				stream.WriteByte(106);
                using (MemoryStream ms = new MemoryStream())
                {
                    _DBActivityRecharge.Serialize(ms, instance.ActivityRecharge);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
            // 112 and 120 are the last single-byte keys written. Every field after this one uses a
            // two-byte key.
            if(instance.has_DrawCardOP1Prob)
			{
				stream.WriteByte(112);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardOP1Prob);
			}
            if(instance.has_DrawCardOP1Over)
			{
				stream.WriteByte(120);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.DrawCardOP1Over);
			}
            if(instance.has_DefaultSkin)
			{
				// Fields 16 and up need a two-byte varint key. (17 << 3) | 0 = 136, whose low
				// seven bits, 0001000, become 0x88 (136) once the continuation bit is added,
				// followed by 136 >> 7 = 1.
				stream.Write(new byte[]{136, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DefaultSkin);
			}
			if (instance.hangpiece != null)
			{
				// (18 << 3) | 2 = 146 encodes as 146, 1 by the same rule. The readers reach it
				// through ReadKey and the case 18 in the default branch.
				stream.Write(new byte[]{146, 1}, 0, 2);
                using (MemoryStream ms = new MemoryStream())
                {
                    _HANGPIECE_INFO.Serialize(ms, instance.hangpiece);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
            if (instance.aqBanPlay != null)
            {
                foreach(var i in instance.aqBanPlay)
                {
                    // Each element of aqBanPlay gets its own key and its own length-prefixed body,
                    // serialized through a fresh scratch buffer.
                    stream.Write(new byte[]{162, 1}, 0, 2);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        _DBAqBanPlay.Serialize(ms, i);
                        uint length = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
			if (instance.jisiGiftLs != null)
			{
				stream.Write(new byte[]{170, 1}, 0, 2);
                using (MemoryStream ms = new MemoryStream())
                {
                    _DBJiSiGift.Serialize(ms, instance.jisiGiftLs);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
            if (instance.AwakenCopySceneCostOpen != null)
            {
                foreach(var i in instance.AwakenCopySceneCostOpen)
                {
                    // (22 << 3) | 0 = 176 gives the bytes 176, 1. There is one key per element,
                    // matching the unpacked reader for field 22.
                    stream.Write(new byte[]{176, 1}, 0, 2);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
			if (instance.StaminaExpStore != null)
			{
				stream.Write(new byte[]{186, 1}, 0, 2);
                using (MemoryStream ms = new MemoryStream())
                {
                    _DBStaminaExpStore.Serialize(ms, instance.StaminaExpStore);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
			if (instance.CardStarAward != null)
			{
				stream.Write(new byte[]{194, 1}, 0, 2);
                using (MemoryStream ms = new MemoryStream())
                {
                    _DBCardStarAward.Serialize(ms, instance.CardStarAward);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
			if (instance.SpotDiffData != null)
			{
				// (25 << 3) | 2 = 200, and 200 with its top bit kept as continuation is 202 after
				// the low bits are recomputed: 200 & 0x7F = 72, 72 | 0x80 = 200, but the wire type
				// makes it 202, 1, since (25 << 3) | 2 = 202 before encoding.
				stream.Write(new byte[]{202, 1}, 0, 2);
                using (MemoryStream ms = new MemoryStream())
                {
                    _SpotDiffData.Serialize(ms, instance.SpotDiffData);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
			if (instance.MonsterFish != null)
			{
				stream.Write(new byte[]{210, 1}, 0, 2);
                using (MemoryStream ms = new MemoryStream())
                {
                    _MonsterFish.Serialize(ms, instance.MonsterFish);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
            if (instance.YardSkinData != null)
            {
                foreach(var i in instance.YardSkinData)
                {
                    stream.Write(new byte[]{218, 1}, 0, 2);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        _YardSkinData.Serialize(ms, i);
                        uint length = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if (instance.YardUnlockedDeco != null)
            {
                foreach(var i in instance.YardUnlockedDeco)
                {
                    // (28 << 3) | 0 = 224 gives the bytes 224, 1, written once per element of
                    // YardUnlockedDeco.
                    stream.Write(new byte[]{224, 1}, 0, 2);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
			if (instance.Lottery != null)
			{
				stream.Write(new byte[]{234, 1}, 0, 2);
                using (MemoryStream ms = new MemoryStream())
                {
                    _DBLottery.Serialize(ms, instance.Lottery);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
			if (instance.CosplyData != null)
			{
				// (30 << 3) | 2 = 242 gives the bytes 242, 1, the highest field written. A field
				// numbered above 30 would also need a case in every reader's inner switch and a
				// wider range in the check that follows it.
				stream.Write(new byte[]{242, 1}, 0, 2);
                using (MemoryStream ms = new MemoryStream())
                {
                    _DBCosplyData.Serialize(ms, instance.CosplyData);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
			}
        }

        /// <summary>
        /// ToArray copies exactly Length bytes, so the result has no spare capacity. For a fresh
        /// instance it is an empty array.
        /// </summary>
        static public byte[] SerializeToBytes(_DBPlayerPieceSub instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint and then the body, which is the framing
        /// DeserializeLengthDelimited(Stream) reads back. For example, a 3-byte body is written as
        /// the prefix byte 3 followed by those 3 bytes, 4 bytes in all. The whole body is held in
        /// memory as an array before anything is written.
        /// </summary>
        static public void SerializeLengthDelimited(Stream stream, _DBPlayerPieceSub instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    
	    #region Get and initialized fields

		
        /// <summary>
        /// Becomes true once the setter has run, even with false, and the class never resets it.
        /// Serialize writes field 1 only while this is true.
        /// </summary>
        public bool has_sendDailyMSDKMail
        {
            get { return m_isHave_sendDailyMSDKMail; }
        }
        /// <summary>
        /// The setter stores the value and then marks it present. The readers assign through
        /// properties like this one, so a parsed scalar also marks itself present.
        /// </summary>
        public bool sendDailyMSDKMail
        {
            get{ return m_sendDailyMSDKMail; }
            set
            {
                m_sendDailyMSDKMail = value;
				m_isHave_sendDailyMSDKMail = true;
            }
        }
        public bool has_yardInfo
        {
            get { return m_isHave_yardInfo; }
        }
        /// <summary>
        /// Serialize does not consult has_yardInfo and writes yardInfo whenever it is non-null.
        /// </summary>
        public _Yard yardInfo
        {
            get{ return m_yardInfo; }
            set
            {
                m_yardInfo = value;
				m_isHave_yardInfo = true;
            }
        }
        public bool has_PieceBegToday
        {
            get { return m_isHave_PieceBegToday; }
        }
        public bool PieceBegToday
        {
            get{ return m_PieceBegToday; }
            set
            {
                m_PieceBegToday = value;
				m_isHave_PieceBegToday = true;
            }
        }
        public bool has_PieceDonateToday
        {
            get { return m_isHave_PieceDonateToday; }
        }
        /// <summary>
        /// A negative value is still sent as an unsigned varint, taking ten bytes through the
        /// sign-extending cast in Serialize.
        /// </summary>
        public int PieceDonateToday
        {
            get{ return m_PieceDonateToday; }
            set
            {
                m_PieceDonateToday = value;
				m_isHave_PieceDonateToday = true;
            }
        }
        /// <summary>
        /// For lists, the flag is set only when the property itself is assigned, not when elements
        /// are added. The readers use Add, so after parsing it stays false even if elements
        /// arrived, unless the null repair replaced the list. Serialize ignores it.
        /// </summary>
        public bool has_PieceDonateTargetToday
        {
            get { return m_isHave_PieceDonateTargetToday; }
        }
		/// <summary>
		/// Created eagerly, so that Add works on a fresh instance without needing the readers' null
		/// repair.
		/// </summary>
		private List<ulong> m_PieceDonateTargetToday = new List<ulong>();
        public List<ulong> PieceDonateTargetToday
        {
            get{ return m_PieceDonateTargetToday; }
            set
            {
                m_PieceDonateTargetToday = value;
				m_isHave_PieceDonateTargetToday = true;
            }
        }
        public bool has_TodayMSDKLoginPlat
        {
            get { return m_isHave_TodayMSDKLoginPlat; }
        }
        public bool TodayMSDKLoginPlat
        {
            get{ return m_TodayMSDKLoginPlat; }
            set
            {
                m_TodayMSDKLoginPlat = value;
				m_isHave_TodayMSDKLoginPlat = true;
            }
        }
        public bool has_reputationData
        {
            get { return m_isHave_reputationData; }
        }
        public _ReputationData reputationData
        {
            get{ return m_reputationData; }
            set
            {
                m_reputationData = value;
				m_isHave_reputationData = true;
            }
        }
        public bool has_grayUpdate
        {
            get { return m_isHave_grayUpdate; }
        }
		/// <summary>
		/// The same pattern as above: an empty list from the start, whose has_ flag changes only
		/// when a whole new list is assigned.
		/// </summary>
		private List<int> m_grayUpdate = new List<int>();
        public List<int> grayUpdate
        {
            get{ return m_grayUpdate; }
            set
            {
                m_grayUpdate = value;
				m_isHave_grayUpdate = true;
            }
        }
        public bool has_DrawCardBonusCount
        {
            get { return m_isHave_DrawCardBonusCount; }
        }
        public int DrawCardBonusCount
        {
            get{ return m_DrawCardBonusCount; }
            set
            {
                m_DrawCardBonusCount = value;
				m_isHave_DrawCardBonusCount = true;
            }
        }
        public bool has_HeadFrameFlag
        {
            get { return m_isHave_HeadFrameFlag; }
        }
		private List<int> m_HeadFrameFlag = new List<int>();
        public List<int> HeadFrameFlag
        {
            get{ return m_HeadFrameFlag; }
            set
            {
                m_HeadFrameFlag = value;
				m_isHave_HeadFrameFlag = true;
            }
        }
        public bool has_HeadFrameNewFlag
        {
            get { return m_isHave_HeadFrameNewFlag; }
        }
		private List<int> m_HeadFrameNewFlag = new List<int>();
        public List<int> HeadFrameNewFlag
        {
            get{ return m_HeadFrameNewFlag; }
            set
            {
                m_HeadFrameNewFlag = value;
				m_isHave_HeadFrameNewFlag = true;
            }
        }
        public bool has_Ornamenteffect
        {
            get { return m_isHave_Ornamenteffect; }
        }
        public _DBOrnamentEffect Ornamenteffect
        {
            get{ return m_Ornamenteffect; }
            set
            {
                m_Ornamenteffect = value;
				m_isHave_Ornamenteffect = true;
            }
        }
        public bool has_ActivityRecharge
        {
            get { return m_isHave_ActivityRecharge; }
        }
        public _DBActivityRecharge ActivityRecharge
        {
            get{ return m_ActivityRecharge; }
            set
            {
                m_ActivityRecharge = value;
				m_isHave_ActivityRecharge = true;
            }
        }
        public bool has_DrawCardOP1Prob
        {
            get { return m_isHave_DrawCardOP1Prob; }
        }
        /// <summary>
        /// Like every int scalar here, the value is truncated from 64 bits to 32 when read back.
        /// </summary>
        public int DrawCardOP1Prob
        {
            get{ return m_DrawCardOP1Prob; }
            set
            {
                m_DrawCardOP1Prob = value;
				m_isHave_DrawCardOP1Prob = true;
            }
        }
        public bool has_DrawCardOP1Over
        {
            get { return m_isHave_DrawCardOP1Over; }
        }
        public bool DrawCardOP1Over
        {
            get{ return m_DrawCardOP1Over; }
            set
            {
                m_DrawCardOP1Over = value;
				m_isHave_DrawCardOP1Over = true;
            }
        }
        public bool has_DefaultSkin
        {
            get { return m_isHave_DefaultSkin; }
        }
        /// <summary>
        /// Field 17, the first field with a two-byte key.
        /// </summary>
        public int DefaultSkin
        {
            get{ return m_DefaultSkin; }
            set
            {
                m_DefaultSkin = value;
				m_isHave_DefaultSkin = true;
            }
        }
        public bool has_hangpiece
        {
            get { return m_isHave_hangpiece; }
        }
        /// <summary>
        /// Field 18. The readers merge into this object when it already exists, so whatever it held
        /// stays unless the incoming data overwrites it.
        /// </summary>
        public _HANGPIECE_INFO hangpiece
        {
            get{ return m_hangpiece; }
            set
            {
                m_hangpiece = value;
				m_isHave_hangpiece = true;
            }
        }
        public bool has_aqBanPlay
        {
            get { return m_isHave_aqBanPlay; }
        }
		/// <summary>
		/// Each element is a separate field-20 message on the wire. Serialize passes each element
		/// to _DBAqBanPlay.Serialize in list order.
		/// </summary>
		private List<_DBAqBanPlay> m_aqBanPlay = new List<_DBAqBanPlay>();
        public List<_DBAqBanPlay> aqBanPlay
        {
            get{ return m_aqBanPlay; }
            set
            {
                m_aqBanPlay = value;
				m_isHave_aqBanPlay = true;
            }
        }
        public bool has_jisiGiftLs
        {
            get { return m_isHave_jisiGiftLs; }
        }
        public _DBJiSiGift jisiGiftLs
        {
            get{ return m_jisiGiftLs; }
            set
            {
                m_jisiGiftLs = value;
				m_isHave_jisiGiftLs = true;
            }
        }
        public bool has_AwakenCopySceneCostOpen
        {
            get { return m_isHave_AwakenCopySceneCostOpen; }
        }
		private List<int> m_AwakenCopySceneCostOpen = new List<int>();
        public List<int> AwakenCopySceneCostOpen
        {
            get{ return m_AwakenCopySceneCostOpen; }
            set
            {
                m_AwakenCopySceneCostOpen = value;
				m_isHave_AwakenCopySceneCostOpen = true;
            }
        }
        public bool has_StaminaExpStore
        {
            get { return m_isHave_StaminaExpStore; }
        }
        public _DBStaminaExpStore StaminaExpStore
        {
            get{ return m_StaminaExpStore; }
            set
            {
                m_StaminaExpStore = value;
				m_isHave_StaminaExpStore = true;
            }
        }
        public bool has_CardStarAward
        {
            get { return m_isHave_CardStarAward; }
        }
        public _DBCardStarAward CardStarAward
        {
            get{ return m_CardStarAward; }
            set
            {
                m_CardStarAward = value;
				m_isHave_CardStarAward = true;
            }
        }
        public bool has_SpotDiffData
        {
            get { return m_isHave_SpotDiffData; }
        }
        public _SpotDiffData SpotDiffData
        {
            get{ return m_SpotDiffData; }
            set
            {
                m_SpotDiffData = value;
				m_isHave_SpotDiffData = true;
            }
        }
        public bool has_MonsterFish
        {
            get { return m_isHave_MonsterFish; }
        }
        public _MonsterFish MonsterFish
        {
            get{ return m_MonsterFish; }
            set
            {
                m_MonsterFish = value;
				m_isHave_MonsterFish = true;
            }
        }
        public bool has_YardSkinData
        {
            get { return m_isHave_YardSkinData; }
        }
		/// <summary>
		/// Field 27 list, appended to by the readers, one element per occurrence.
		/// </summary>
		private List<_YardSkinData> m_YardSkinData = new List<_YardSkinData>();
        public List<_YardSkinData> YardSkinData
        {
            get{ return m_YardSkinData; }
            set
            {
                m_YardSkinData = value;
				m_isHave_YardSkinData = true;
            }
        }
        public bool has_YardUnlockedDeco
        {
            get { return m_isHave_YardUnlockedDeco; }
        }
		/// <summary>
		/// Field 28 list of ints, written and read in the unpacked form with keys 224, 1.
		/// </summary>
		private List<int> m_YardUnlockedDeco = new List<int>();
        public List<int> YardUnlockedDeco
        {
            get{ return m_YardUnlockedDeco; }
            set
            {
                m_YardUnlockedDeco = value;
				m_isHave_YardUnlockedDeco = true;
            }
        }
        public bool has_Lottery
        {
            get { return m_isHave_Lottery; }
        }
        public _DBLottery Lottery
        {
            get{ return m_Lottery; }
            set
            {
                m_Lottery = value;
				m_isHave_Lottery = true;
            }
        }
        public bool has_CosplyData
        {
            get { return m_isHave_CosplyData; }
        }
        /// <summary>
        /// Field 30, the last field both readers and Serialize handle.
        /// </summary>
        public _DBCosplyData CosplyData
        {
            get{ return m_CosplyData; }
            set
            {
                m_CosplyData = value;
				m_isHave_CosplyData = true;
            }
        }
	    #endregion
	    #region Private members
	    /// <summary>
	    /// Each presence flag starts false, and each scalar value starts at its default (false, 0
	    /// or null). For scalars, Serialize goes by the flag, not the value.
	    /// </summary>
	    private bool m_isHave_sendDailyMSDKMail = false;
		private bool m_sendDailyMSDKMail;
	    private bool m_isHave_yardInfo = false;
		private _Yard m_yardInfo = null;
	    private bool m_isHave_PieceBegToday = false;
		private bool m_PieceBegToday;
	    private bool m_isHave_PieceDonateToday = false;
		private int m_PieceDonateToday;
	    /// <summary>
	    /// This flag has no value field beside it, because the list lives in
	    /// m_PieceDonateTargetToday, declared next to its property. The same holds for every
	    /// list-typed field below.
	    /// </summary>
	    private bool m_isHave_PieceDonateTargetToday = false;
	    private bool m_isHave_TodayMSDKLoginPlat = false;
		private bool m_TodayMSDKLoginPlat;
	    private bool m_isHave_reputationData = false;
		private _ReputationData m_reputationData = null;
	    private bool m_isHave_grayUpdate = false;
	    private bool m_isHave_DrawCardBonusCount = false;
		private int m_DrawCardBonusCount;
	    private bool m_isHave_HeadFrameFlag = false;
	    private bool m_isHave_HeadFrameNewFlag = false;
	    private bool m_isHave_Ornamenteffect = false;
		private _DBOrnamentEffect m_Ornamenteffect = null;
	    private bool m_isHave_ActivityRecharge = false;
		private _DBActivityRecharge m_ActivityRecharge = null;
	    private bool m_isHave_DrawCardOP1Prob = false;
		private int m_DrawCardOP1Prob;
	    private bool m_isHave_DrawCardOP1Over = false;
		private bool m_DrawCardOP1Over;
	    private bool m_isHave_DefaultSkin = false;
		private int m_DefaultSkin;
	    /// <summary>
	    /// Singular nested message for field 18. It stays null until set or parsed, and null means
	    /// Serialize writes nothing for it.
	    /// </summary>
	    private bool m_isHave_hangpiece = false;
		private _HANGPIECE_INFO m_hangpiece = null;
	    private bool m_isHave_aqBanPlay = false;
	    private bool m_isHave_jisiGiftLs = false;
		private _DBJiSiGift m_jisiGiftLs = null;
	    private bool m_isHave_AwakenCopySceneCostOpen = false;
	    private bool m_isHave_StaminaExpStore = false;
		private _DBStaminaExpStore m_StaminaExpStore = null;
	    private bool m_isHave_CardStarAward = false;
		private _DBCardStarAward m_CardStarAward = null;
	    private bool m_isHave_SpotDiffData = false;
		private _SpotDiffData m_SpotDiffData = null;
	    private bool m_isHave_MonsterFish = false;
		private _MonsterFish m_MonsterFish = null;
	    private bool m_isHave_YardSkinData = false;
	    private bool m_isHave_YardUnlockedDeco = false;
	    private bool m_isHave_Lottery = false;
		private _DBLottery m_Lottery = null;
	    private bool m_isHave_CosplyData = false;
		/// <summary>
		/// Field 30's backing reference. Serialize writes it whenever this is non-null.
		/// </summary>
		private _DBCosplyData m_CosplyData = null;

		#endregion
    }
}
