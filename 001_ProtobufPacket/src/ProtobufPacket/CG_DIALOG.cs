/*
 * Reads and writes a two-field message in the protocol buffer wire format, where dialogId and
 * optionId travel as varints under field numbers 1 and 2. Each static factory creates an instance
 * and passes it to the overload that fills an existing one. Those overloads differ only in
 * framing: read to end of stream, read a varint length prefix first, or read a caller-given byte
 * count. Serialize always writes both fields, and each property setter also raises its has_ flag.
 */
using System;
using System.IO;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_DIALOG
    {
        public CG_DIALOG()
        {
        }

#region Initialize
        public static CG_DIALOG Deserialize(Stream stream)
        {
            CG_DIALOG instance = new CG_DIALOG();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_DIALOG DeserializeLengthDelimited(Stream stream)
        {
            CG_DIALOG instance = new CG_DIALOG();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_DIALOG DeserializeLength(Stream stream, int length)
        {
            CG_DIALOG instance = new CG_DIALOG();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_DIALOG Deserialize(byte[] buffer)
        {
            CG_DIALOG instance = new CG_DIALOG();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance, so a field absent from the buffer keeps the value the instance
        /// already held.
        /// </summary>
        public static CG_DIALOG Deserialize(byte[] buffer, CG_DIALOG instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

		public static CG_DIALOG Deserialize(Stream stream, CG_DIALOG instance)
		{
			// Ends only when ReadByte returns -1, so all bytes left in the stream count as this
			// one message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

                // One-byte keys are matched directly. A key is the field number shifted left by
                // three, ORed with the wire type, so 8 is field 1 and 16 is field 2, both varints.
                switch (keyByte)
                {
                    case 8:
                        // The 64-bit varint is truncated to int, which recovers negatives: -1 is
                        // written as 0xFFFFFFFFFFFFFFFF and the cast yields -1 again.
                        instance.dialogId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.optionId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
				
				// Every other first byte is decoded as a full key, starting from the byte already
				// read, and its value is skipped. This covers a multi-byte key, or field 1 sent
				// with another wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field number 0 is not allowed in the wire format, so it signals a misaligned or
				// corrupt stream.
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
            return instance;
		}

	    public static CG_DIALOG DeserializeLengthDelimited(Stream stream, CG_DIALOG instance)
        {
        	// The varint prefix is a byte count; adding Position makes it an absolute end offset,
        	// so the stream must support Position.
        	long limit = (long)ProtocolParser.ReadUInt32(stream);
        	limit += stream.Position;
        	while(stream.Position < limit)
        	{
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.dialogId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.optionId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
            }

            // If the last field runs past the declared length, Position ends beyond limit and the
            // message is rejected; for example, a field ending at 11 with limit 10.
            if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }

		public static CG_DIALOG DeserializeLength(Stream stream, int length, CG_DIALOG instance)
		{
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.dialogId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.optionId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                
                ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
            return instance;
		}

#endregion

#region Serialize

        /// <summary>
        /// has_ flags are ignored here. dialogId 5 and optionId 300 give 08 05 10 AC 02: 300 splits
        /// into its low seven bits 0x2C plus the continuation bit, making 0xAC, then 300 &gt;&gt; 7
        /// = 2.
        /// </summary>
        public static void Serialize(Stream stream, CG_DIALOG instance)
        {
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.dialogId);

            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.optionId);
        }
        
        public static byte[] SerializeToBytes(CG_DIALOG instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to a buffer first because the length has to precede the body; the example
        /// above becomes 05 followed by its five bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_DIALOG instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
#endregion

        #region Properties


        /// <summary>
        /// Set by the dialogId setter, which the deserializers also use, and never cleared.
        /// </summary>
        private bool m_isHave_dialogId;
        public bool has_dialogId
        {
            get { return m_isHave_dialogId; }
        }

        private int m_dialogId;
        public int dialogId
        {
            get { return m_dialogId; }
            set
            {
                m_dialogId = value;
                m_isHave_dialogId = true;
            }
        }


        private bool m_isHave_optionId;
        public bool has_optionId
        {
            get { return m_isHave_optionId; }
        }

        private int m_optionId;
        public int optionId
        {
            get { return m_optionId; }
            set
            {
                m_optionId = value;
                m_isHave_optionId = true;
            }
        }
        #endregion
    }
}
