/*
 * Converts a battle event message between C# objects and the Protocol Buffers wire format, using
 * the SilentOrbit.ProtocolBuffers parser to read and write varints and keys. BattleEvent holds an
 * integer type and twenty-nine nested event messages. Each value has a presence flag that its
 * setter raises. Every byte-array and stream entry point for reading ends in one of two loops.
 * Deserialize(stream, instance) reads keys until the stream ends, and DeserializeLength stops at a
 * byte limit; both pass each nested payload to that message type's DeserializeLengthDelimited.
 * Serialize writes fields in ascending field-number order and puts a length before each nested
 * message, and SerializeToBytes and SerializeLengthDelimited wrap it.
 */
namespace ProtobufPacket {


    /// <summary>
    /// Marks the type for .NET runtime serialization, which includes the private presence flags.
    /// The protobuf reading and writing below is a separate mechanism that does not use this
    /// attribute.
    /// </summary>
    [global::System.Serializable]
    public class BattleEvent {
        /// <summary>
        /// Leaves every nested event null and every presence flag false, with type at 0. Serialize
        /// still writes the type field for such an object, so a fresh instance encodes as the two
        /// bytes 8, 0.
        /// </summary>
        public BattleEvent() {}
        /// <summary>
        /// Raised only by the type setter. No member here lowers it, so once any value has been
        /// assigned it stays true for the life of the instance, including across later merges into
        /// the same object.
        /// </summary>
        private bool m_isHave_type;
        /// <summary>
        /// Field 1, carried as a varint under the single key byte 8, which is (1 &lt;&lt; 3) | 0
        /// for wire type 0.
        /// </summary>
        private int m_type;
        /// <summary>
        /// Reports whether type has been assigned, either directly or by a decoded field-1 value.
        /// Serialize does not consult it and always writes type.
        /// </summary>
        public bool has_type
        {
            get{ return m_isHave_type; }
        }
        /// <summary>
        /// A decoded value is the low 32 bits of a 64-bit varint, so negatives survive the round
        /// trip. For example, -1 is written as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, and the
        /// cast back to int yields -1 again.
        /// </summary>
        public int type {
            get{ return m_type; }
            // Any assignment, including 0, marks the field present. A value equal to the default
            // cannot be told apart from an unset one except through has_type.
            set { m_type = value; m_isHave_type = true; }
        }
        /// <summary>
        /// Raised by the setter even when null is assigned, so has_skillEvent can be true while
        /// skillEvent is null. Every nested-event flag below follows the same rule.
        /// </summary>
        private bool m_isHave_skillEvent;
        /// <summary>
        /// Field 2, length-delimited, with the single key byte 18 = (2 &lt;&lt; 3) | 2.
        /// </summary>
        private UseSkillEvent m_skillEvent;
        public bool has_skillEvent
        {
            get{ return m_isHave_skillEvent; }
        }
        /// <summary>
        /// When the incoming data repeats field 2, or a reused instance already holds an object
        /// here, the decoder passes this existing object to UseSkillEvent's reader instead of
        /// replacing it.
        /// </summary>
        public UseSkillEvent skillEvent {
            get{ return m_skillEvent; }
            set { m_skillEvent = value; m_isHave_skillEvent = true; }
        }
        private bool m_isHave_hitEvent;
        /// <summary>
        /// Field 3, length-delimited, with key byte 26 = (3 &lt;&lt; 3) | 2.
        /// </summary>
        private HitEvent m_hitEvent;
        public bool has_hitEvent
        {
            get{ return m_isHave_hitEvent; }
        }
        public HitEvent hitEvent {
            get{ return m_hitEvent; }
            set { m_hitEvent = value; m_isHave_hitEvent = true; }
        }
        private bool m_isHave_roundAPEvent;
        /// <summary>
        /// Field 4, length-delimited, with key byte 34.
        /// </summary>
        private RoundAPEvent m_roundAPEvent;
        public bool has_roundAPEvent
        {
            get{ return m_isHave_roundAPEvent; }
        }
        public RoundAPEvent roundAPEvent {
            get{ return m_roundAPEvent; }
            set { m_roundAPEvent = value; m_isHave_roundAPEvent = true; }
        }
        private bool m_isHave_impactsChangeEvent;
        /// <summary>
        /// Field 5, length-delimited, with key byte 42.
        /// </summary>
        private ImpactsChangeEvent m_impactsChangeEvent;
        public bool has_impactsChangeEvent
        {
            get{ return m_isHave_impactsChangeEvent; }
        }
        public ImpactsChangeEvent impactsChangeEvent {
            get{ return m_impactsChangeEvent; }
            set { m_impactsChangeEvent = value; m_isHave_impactsChangeEvent = true; }
        }
        private bool m_isHave_killRoleEvent;
        /// <summary>
        /// Field 6, length-delimited, with key byte 50.
        /// </summary>
        private KillRoleEvent m_killRoleEvent;
        public bool has_killRoleEvent
        {
            get{ return m_isHave_killRoleEvent; }
        }
        public KillRoleEvent killRoleEvent {
            get{ return m_killRoleEvent; }
            set { m_killRoleEvent = value; m_isHave_killRoleEvent = true; }
        }
        private bool m_isHave_changeSpiritEvent;
        /// <summary>
        /// Field 7, length-delimited, with key byte 58.
        /// </summary>
        private ChangeSpiritEvent m_changeSpiritEvent;
        public bool has_changeSpiritEvent
        {
            get{ return m_isHave_changeSpiritEvent; }
        }
        public ChangeSpiritEvent changeSpiritEvent {
            get{ return m_changeSpiritEvent; }
            set { m_changeSpiritEvent = value; m_isHave_changeSpiritEvent = true; }
        }
        private bool m_isHave_changeEnvEvent;
        /// <summary>
        /// Field 8, length-delimited, with key byte 66.
        /// </summary>
        private ChangeEnvEvent m_changeEnvEvent;
        public bool has_changeEnvEvent
        {
            get{ return m_isHave_changeEnvEvent; }
        }
        public ChangeEnvEvent changeEnvEvent {
            get{ return m_changeEnvEvent; }
            set { m_changeEnvEvent = value; m_isHave_changeEnvEvent = true; }
        }
        private bool m_isHave_deleteRoleEvent;
        /// <summary>
        /// Field 9, length-delimited, with key byte 74.
        /// </summary>
        private DeleteRoleEvent m_deleteRoleEvent;
        public bool has_deleteRoleEvent
        {
            get{ return m_isHave_deleteRoleEvent; }
        }
        public DeleteRoleEvent deleteRoleEvent {
            get{ return m_deleteRoleEvent; }
            set { m_deleteRoleEvent = value; m_isHave_deleteRoleEvent = true; }
        }
        private bool m_isHave_addRoleEvent;
        /// <summary>
        /// Field 10, length-delimited, with key byte 82.
        /// </summary>
        private AddRoleEvent m_addRoleEvent;
        public bool has_addRoleEvent
        {
            get{ return m_isHave_addRoleEvent; }
        }
        public AddRoleEvent addRoleEvent {
            get{ return m_addRoleEvent; }
            set { m_addRoleEvent = value; m_isHave_addRoleEvent = true; }
        }
        private bool m_isHave_syncEvent;
        /// <summary>
        /// Field 11, length-delimited, with key byte 90. The property is named syncEvent but holds
        /// a SyncBattleState message.
        /// </summary>
        private SyncBattleState m_syncEvent;
        public bool has_syncEvent
        {
            get{ return m_isHave_syncEvent; }
        }
        public SyncBattleState syncEvent {
            get{ return m_syncEvent; }
            set { m_syncEvent = value; m_isHave_syncEvent = true; }
        }
        private bool m_isHave_roundBeginEvent;
        /// <summary>
        /// Field 12, length-delimited, with key byte 98.
        /// </summary>
        private RoundBeginEvent m_roundBeginEvent;
        public bool has_roundBeginEvent
        {
            get{ return m_isHave_roundBeginEvent; }
        }
        public RoundBeginEvent roundBeginEvent {
            get{ return m_roundBeginEvent; }
            set { m_roundBeginEvent = value; m_isHave_roundBeginEvent = true; }
        }
        private bool m_isHave_roundEvent;
        /// <summary>
        /// Field 13, length-delimited, with key byte 106.
        /// </summary>
        private RoundEvent m_roundEvent;
        public bool has_roundEvent
        {
            get{ return m_isHave_roundEvent; }
        }
        public RoundEvent roundEvent {
            get{ return m_roundEvent; }
            set { m_roundEvent = value; m_isHave_roundEvent = true; }
        }
        private bool m_isHave_waveStartEvent;
        /// <summary>
        /// Field 15, length-delimited, with key byte 122 = (15 &lt;&lt; 3) | 2. This is the last
        /// field whose key fits in one varint byte. Field number 14 is not used by this class.
        /// </summary>
        private WaveStartEvent m_waveStartEvent;
        public bool has_waveStartEvent
        {
            get{ return m_isHave_waveStartEvent; }
        }
        public WaveStartEvent waveStartEvent {
            get{ return m_waveStartEvent; }
            set { m_waveStartEvent = value; m_isHave_waveStartEvent = true; }
        }
        private bool m_isHave_waveEndEvent;
        /// <summary>
        /// Field 16. Its key (16 &lt;&lt; 3) | 2 = 130 exceeds 127, so it takes the two varint
        /// bytes 130, 1. The decoder reaches it through ReadKey rather than the single-byte fast
        /// path.
        /// </summary>
        private WaveEndEvent m_waveEndEvent;
        public bool has_waveEndEvent
        {
            get{ return m_isHave_waveEndEvent; }
        }
        public WaveEndEvent waveEndEvent {
            get{ return m_waveEndEvent; }
            set { m_waveEndEvent = value; m_isHave_waveEndEvent = true; }
        }
        private bool m_isHave_prepareEvent;
        /// <summary>
        /// Field 17, with key value 138, written as the bytes 138, 1.
        /// </summary>
        private PrepareEvent m_prepareEvent;
        public bool has_prepareEvent
        {
            get{ return m_isHave_prepareEvent; }
        }
        public PrepareEvent prepareEvent {
            get{ return m_prepareEvent; }
            set { m_prepareEvent = value; m_isHave_prepareEvent = true; }
        }
        private bool m_isHave_dropItemEvent;
        /// <summary>
        /// Field 18, with key value 146, written as the bytes 146, 1. It shares field number 18
        /// with nothing else; the byte 18 seen in the fast path is field 2's key, not this field.
        /// </summary>
        private DropItemEvent m_dropItemEvent;
        public bool has_dropItemEvent
        {
            get{ return m_isHave_dropItemEvent; }
        }
        public DropItemEvent dropItemEvent {
            get{ return m_dropItemEvent; }
            set { m_dropItemEvent = value; m_isHave_dropItemEvent = true; }
        }
        private bool m_isHave_playCutsceneEvent;
        /// <summary>
        /// Field 19, with key value 154, written as the bytes 154, 1.
        /// </summary>
        private PlayCutsceneEvent m_playCutsceneEvent;
        public bool has_playCutsceneEvent
        {
            get{ return m_isHave_playCutsceneEvent; }
        }
        public PlayCutsceneEvent playCutsceneEvent {
            get{ return m_playCutsceneEvent; }
            set { m_playCutsceneEvent = value; m_isHave_playCutsceneEvent = true; }
        }
        private bool m_isHave_idleEvent;
        /// <summary>
        /// Field 20, with key value 162, written as the bytes 162, 1.
        /// </summary>
        private IdleEvent m_idleEvent;
        public bool has_idleEvent
        {
            get{ return m_isHave_idleEvent; }
        }
        public IdleEvent idleEvent {
            get{ return m_idleEvent; }
            set { m_idleEvent = value; m_isHave_idleEvent = true; }
        }
        private bool m_isHave_scenarioEvent;
        /// <summary>
        /// Field 21, with key value 170, written as the bytes 170, 1.
        /// </summary>
        private ScenarioEvent m_scenarioEvent;
        public bool has_scenarioEvent
        {
            get{ return m_isHave_scenarioEvent; }
        }
        public ScenarioEvent scenarioEvent {
            get{ return m_scenarioEvent; }
            set { m_scenarioEvent = value; m_isHave_scenarioEvent = true; }
        }
        private bool m_isHave_roleActionEvent;
        /// <summary>
        /// Field 22, with key value 178, written as the bytes 178, 1.
        /// </summary>
        private RoleActionEvent m_roleActionEvent;
        public bool has_roleActionEvent
        {
            get{ return m_isHave_roleActionEvent; }
        }
        public RoleActionEvent roleActionEvent {
            get{ return m_roleActionEvent; }
            set { m_roleActionEvent = value; m_isHave_roleActionEvent = true; }
        }
        private bool m_isHave_playStoryContentEvent;
        /// <summary>
        /// Field 23, with key value 186, written as the bytes 186, 1.
        /// </summary>
        private PlayStoryContentEvent m_playStoryContentEvent;
        public bool has_playStoryContentEvent
        {
            get{ return m_isHave_playStoryContentEvent; }
        }
        public PlayStoryContentEvent playStoryContentEvent {
            get{ return m_playStoryContentEvent; }
            set { m_playStoryContentEvent = value; m_isHave_playStoryContentEvent = true; }
        }
        private bool m_isHave_skillCooldownEvent;
        /// <summary>
        /// Field 24, with key value 194, written as the bytes 194, 1. The property name differs
        /// from its SkillCooldownChangeEvent type.
        /// </summary>
        private SkillCooldownChangeEvent m_skillCooldownEvent;
        public bool has_skillCooldownEvent
        {
            get{ return m_isHave_skillCooldownEvent; }
        }
        public SkillCooldownChangeEvent skillCooldownEvent {
            get{ return m_skillCooldownEvent; }
            set { m_skillCooldownEvent = value; m_isHave_skillCooldownEvent = true; }
        }
        private bool m_isHave_noticeEvent;
        /// <summary>
        /// Field 25, with key value 202, written as the bytes 202, 1.
        /// </summary>
        private NoticeEvent m_noticeEvent;
        public bool has_noticeEvent
        {
            get{ return m_isHave_noticeEvent; }
        }
        public NoticeEvent noticeEvent {
            get{ return m_noticeEvent; }
            set { m_noticeEvent = value; m_isHave_noticeEvent = true; }
        }
        private bool m_isHave_changeSkillsEvent;
        /// <summary>
        /// Field 27, with key value 218, written as the bytes 218, 1. Field number 26 is not used
        /// by this class.
        /// </summary>
        private ChangeSkillsEvent m_changeSkillsEvent;
        public bool has_changeSkillsEvent
        {
            get{ return m_isHave_changeSkillsEvent; }
        }
        public ChangeSkillsEvent changeSkillsEvent {
            get{ return m_changeSkillsEvent; }
            set { m_changeSkillsEvent = value; m_isHave_changeSkillsEvent = true; }
        }
        private bool m_isHave_parallelEvent;
        /// <summary>
        /// Field 28, with key value 226, written as the bytes 226, 1.
        /// </summary>
        private ParallelEvent m_parallelEvent;
        public bool has_parallelEvent
        {
            get{ return m_isHave_parallelEvent; }
        }
        public ParallelEvent parallelEvent {
            get{ return m_parallelEvent; }
            set { m_parallelEvent = value; m_isHave_parallelEvent = true; }
        }
        private bool m_isHave_bubbleEvent;
        /// <summary>
        /// Field 29, with key value 234, written as the bytes 234, 1.
        /// </summary>
        private BubbleEvent m_bubbleEvent;
        public bool has_bubbleEvent
        {
            get{ return m_isHave_bubbleEvent; }
        }
        public BubbleEvent bubbleEvent {
            get{ return m_bubbleEvent; }
            set { m_bubbleEvent = value; m_isHave_bubbleEvent = true; }
        }
        private bool m_isHave_battleStartEvent;
        /// <summary>
        /// Field 30, with key value 242, written as the bytes 242, 1.
        /// </summary>
        private BattleStartEvent m_battleStartEvent;
        public bool has_battleStartEvent
        {
            get{ return m_isHave_battleStartEvent; }
        }
        public BattleStartEvent battleStartEvent {
            get{ return m_battleStartEvent; }
            set { m_battleStartEvent = value; m_isHave_battleStartEvent = true; }
        }
        private bool m_isHave_setAITargetEvent;
        /// <summary>
        /// Field 31, with key value 250, written as the bytes 250, 1. It holds a SetAITarget
        /// message.
        /// </summary>
        private SetAITarget m_setAITargetEvent;
        public bool has_setAITargetEvent
        {
            get{ return m_isHave_setAITargetEvent; }
        }
        public SetAITarget setAITargetEvent {
            get{ return m_setAITargetEvent; }
            set { m_setAITargetEvent = value; m_isHave_setAITargetEvent = true; }
        }
        private bool m_isHave_roundEndEvent;
        /// <summary>
        /// Field 32, with key value 258. The first varint byte is 2 plus the continuation bit,
        /// giving 130, because 258 mod 128 is 2. The second byte is 2, because 258 / 128 is 2.
        /// </summary>
        private RoundEndEvent m_roundEndEvent;
        public bool has_roundEndEvent
        {
            get{ return m_isHave_roundEndEvent; }
        }
        public RoundEndEvent roundEndEvent {
            get{ return m_roundEndEvent; }
            set { m_roundEndEvent = value; m_isHave_roundEndEvent = true; }
        }
        /// <summary>
        /// Reads until the stream reports its end, so the stream must contain this message and
        /// nothing after it. For a message followed by other data, use DeserializeLengthDelimited
        /// or DeserializeLength instead.
        /// </summary>
        public static BattleEvent Deserialize(global::System.IO.Stream stream)
        {
            BattleEvent instance = new BattleEvent();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the body, as written by
        /// SerializeLengthDelimited. Afterwards the stream is positioned just past the body, so
        /// further messages can follow.
        /// </summary>
        public static BattleEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            BattleEvent instance = new BattleEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length instead of reading a prefix. The stream must support
        /// Position, because the stopping point is computed from it.
        /// </summary>
        public static BattleEvent DeserializeLength(global::System.IO.Stream stream, int length)
        {
            BattleEvent instance = new BattleEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wrapping the array in a MemoryStream makes the end of the array the end of the message.
        /// An empty array ends the loop on its first read and returns an instance with no fields
        /// set.
        /// </summary>
        public static BattleEvent Deserialize(byte[] buffer)
        {
            BattleEvent instance = new BattleEvent();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing object. Values present in the buffer overwrite scalars, and
        /// nested events in the buffer are read into the objects already held. Anything absent from
        /// the buffer keeps its earlier value, and the same instance is returned.
        /// </summary>
        public static BattleEvent Deserialize(byte[] buffer, BattleEvent instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Each pass reads one key byte. Byte values that equal a known one-byte key are handled by
		/// the outer cases. Every other byte goes to the default branch, where ReadKey finishes
		/// decoding the key so the field number can be examined. This covers multi-byte keys (first
		/// byte 128 or more), known fields sent with an unexpected wire type, and unknown fields.
		/// </summary>
		public static BattleEvent Deserialize(global::System.IO.Stream stream, BattleEvent instance)
		{            
        	while (true)
            {
                // Returns -1 only at end of stream. That is the single way this loop ends without
                // an exception, because every other path either continues or breaks out of a
                // switch back into the loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Matching on the raw byte works only for keys whose varint fits in one byte. For
                // length-delimited fields those are field numbers 1 to 15; all higher numbers
                // reach the default branch.
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0. If field 1 arrives with any other wire
                    // type, its key byte misses this case and the inner default skips it.
                    case 8:
                        // The varint is decoded as 64 bits and narrowed to int, keeping the low 32
                        // bits. This restores negative values that Serialize wrote sign-extended.
                        instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2, length-delimited. The reader called here consumes its own
                    // length prefix and body, so the stream is aligned at the next key when
                    // control returns.
                    case 18:
                        // A new object is created, and the setter with its presence flag is used,
                        // only when nothing is held yet. Otherwise the payload is read into the
                        // existing object and the flag is left as it was.
                        if (instance.skillEvent == null)
                            instance.skillEvent = ProtobufPacket.UseSkillEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.UseSkillEvent.DeserializeLengthDelimited(stream, instance.skillEvent);
                        // Targets the enclosing while loop, moving straight on to the next key.
                        continue;
                    // Key 26 is field 3. The cases through key 122 repeat the same create-or-reuse
                    // step for fields 4 to 13 and 15.
                    case 26:
                        if (instance.hitEvent == null)
                            instance.hitEvent = ProtobufPacket.HitEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.HitEvent.DeserializeLengthDelimited(stream, instance.hitEvent);
                        continue;
                    case 34:
                        if (instance.roundAPEvent == null)
                            instance.roundAPEvent = ProtobufPacket.RoundAPEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.RoundAPEvent.DeserializeLengthDelimited(stream, instance.roundAPEvent);
                        continue;
                    case 42:
                        if (instance.impactsChangeEvent == null)
                            instance.impactsChangeEvent = ProtobufPacket.ImpactsChangeEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.ImpactsChangeEvent.DeserializeLengthDelimited(stream, instance.impactsChangeEvent);
                        continue;
                    case 50:
                        if (instance.killRoleEvent == null)
                            instance.killRoleEvent = ProtobufPacket.KillRoleEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.KillRoleEvent.DeserializeLengthDelimited(stream, instance.killRoleEvent);
                        continue;
                    case 58:
                        if (instance.changeSpiritEvent == null)
                            instance.changeSpiritEvent = ProtobufPacket.ChangeSpiritEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.ChangeSpiritEvent.DeserializeLengthDelimited(stream, instance.changeSpiritEvent);
                        continue;
                    case 66:
                        if (instance.changeEnvEvent == null)
                            instance.changeEnvEvent = ProtobufPacket.ChangeEnvEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.ChangeEnvEvent.DeserializeLengthDelimited(stream, instance.changeEnvEvent);
                        continue;
                    case 74:
                        if (instance.deleteRoleEvent == null)
                            instance.deleteRoleEvent = ProtobufPacket.DeleteRoleEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.DeleteRoleEvent.DeserializeLengthDelimited(stream, instance.deleteRoleEvent);
                        continue;
                    case 82:
                        if (instance.addRoleEvent == null)
                            instance.addRoleEvent = ProtobufPacket.AddRoleEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.AddRoleEvent.DeserializeLengthDelimited(stream, instance.addRoleEvent);
                        continue;
                    // Key 90 is field 11, held as a SyncBattleState.
                    case 90:
                        if (instance.syncEvent == null)
                            instance.syncEvent = ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream, instance.syncEvent);
                        continue;
                    case 98:
                        if (instance.roundBeginEvent == null)
                            instance.roundBeginEvent = ProtobufPacket.RoundBeginEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.RoundBeginEvent.DeserializeLengthDelimited(stream, instance.roundBeginEvent);
                        continue;
                    case 106:
                        if (instance.roundEvent == null)
                            instance.roundEvent = ProtobufPacket.RoundEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.RoundEvent.DeserializeLengthDelimited(stream, instance.roundEvent);
                        continue;
                    // Key 122 is field 15, the highest field number whose length-delimited key
                    // fits in a single byte.
                    case 122:
                        if (instance.waveStartEvent == null)
                            instance.waveStartEvent = ProtobufPacket.WaveStartEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.WaveStartEvent.DeserializeLengthDelimited(stream, instance.waveStartEvent);
                        continue;
                    // By this point one byte of the key has already been consumed. That is why
                    // ReadKey is handed the byte rather than reading it again.
                    default:
                        // ReadKey combines the given byte with any continuation bytes from the
                        // stream. For example, the bytes 130, 1 yield the value 130, which means
                        // field 16 with wire type 2 (length-delimited).
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
                        switch (key.Field) 
                        {
                            // Zero is not a valid protobuf field number. A zero key byte, such as
                            // from padding or a read that has lost alignment, stops decoding with
                            // an exception instead of producing a default field.
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            // Fields 16 to 32 are decoded here only when the key's wire type is
                            // length-delimited. Each such case uses the same create-or-reuse step
                            // as the one-byte cases above.
                            case 16:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.waveEndEvent == null)
                                        instance.waveEndEvent = ProtobufPacket.WaveEndEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.WaveEndEvent.DeserializeLengthDelimited(stream, instance.waveEndEvent);
                                    // This continue also targets the while loop, so neither
                                    // switch's break runs after a field is decoded.
                                    continue;
                                }
                                break;
                                
                            // Field 17 arrives as the key bytes 138, 1.
                            case 17:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.prepareEvent == null)
                                        instance.prepareEvent = ProtobufPacket.PrepareEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.PrepareEvent.DeserializeLengthDelimited(stream, instance.prepareEvent);
                                    continue;
                                }
                                break;
                                
                            // Field 18 in this inner switch is dropItemEvent. It is decoded from
                            // the key value 146 and is unrelated to the outer case for byte 18,
                            // which is field 2.
                            case 18:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.dropItemEvent == null)
                                        instance.dropItemEvent = ProtobufPacket.DropItemEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.DropItemEvent.DeserializeLengthDelimited(stream, instance.dropItemEvent);
                                    continue;
                                }
                                break;
                                
                            case 19:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.playCutsceneEvent == null)
                                        instance.playCutsceneEvent = ProtobufPacket.PlayCutsceneEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.PlayCutsceneEvent.DeserializeLengthDelimited(stream, instance.playCutsceneEvent);
                                    continue;
                                }
                                break;
                                
                            case 20:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.idleEvent == null)
                                        instance.idleEvent = ProtobufPacket.IdleEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.IdleEvent.DeserializeLengthDelimited(stream, instance.idleEvent);
                                    continue;
                                }
                                break;
                                
                            case 21:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.scenarioEvent == null)
                                        instance.scenarioEvent = ProtobufPacket.ScenarioEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.ScenarioEvent.DeserializeLengthDelimited(stream, instance.scenarioEvent);
                                    continue;
                                }
                                break;
                                
                            case 22:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.roleActionEvent == null)
                                        instance.roleActionEvent = ProtobufPacket.RoleActionEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.RoleActionEvent.DeserializeLengthDelimited(stream, instance.roleActionEvent);
                                    continue;
                                }
                                break;
                                
                            case 23:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.playStoryContentEvent == null)
                                        instance.playStoryContentEvent = ProtobufPacket.PlayStoryContentEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.PlayStoryContentEvent.DeserializeLengthDelimited(stream, instance.playStoryContentEvent);
                                    continue;
                                }
                                break;
                                
                            // Field 24 holds a SkillCooldownChangeEvent.
                            case 24:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.skillCooldownEvent == null)
                                        instance.skillCooldownEvent = ProtobufPacket.SkillCooldownChangeEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.SkillCooldownChangeEvent.DeserializeLengthDelimited(stream, instance.skillCooldownEvent);
                                    continue;
                                }
                                break;
                                
                            case 25:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.noticeEvent == null)
                                        instance.noticeEvent = ProtobufPacket.NoticeEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.NoticeEvent.DeserializeLengthDelimited(stream, instance.noticeEvent);
                                    continue;
                                }
                                break;
                                
                            // The numbering jumps from 25 to 27, so a key for field 26 reaches the
                            // default below like any unlisted field.
                            case 27:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.changeSkillsEvent == null)
                                        instance.changeSkillsEvent = ProtobufPacket.ChangeSkillsEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.ChangeSkillsEvent.DeserializeLengthDelimited(stream, instance.changeSkillsEvent);
                                    continue;
                                }
                                break;
                                
                            case 28:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.parallelEvent == null)
                                        instance.parallelEvent = ProtobufPacket.ParallelEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.ParallelEvent.DeserializeLengthDelimited(stream, instance.parallelEvent);
                                    continue;
                                }
                                break;
                                
                            case 29:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.bubbleEvent == null)
                                        instance.bubbleEvent = ProtobufPacket.BubbleEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.BubbleEvent.DeserializeLengthDelimited(stream, instance.bubbleEvent);
                                    continue;
                                }
                                break;
                                
                            case 30:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.battleStartEvent == null)
                                        instance.battleStartEvent = ProtobufPacket.BattleStartEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.BattleStartEvent.DeserializeLengthDelimited(stream, instance.battleStartEvent);
                                    continue;
                                }
                                break;
                                
                            case 31:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.setAITargetEvent == null)
                                        instance.setAITargetEvent = ProtobufPacket.SetAITarget.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.SetAITarget.DeserializeLengthDelimited(stream, instance.setAITargetEvent);
                                    continue;
                                }
                                break;
                                
                            // Field 32 arrives as the key bytes 130, 2. This is the highest field
                            // number this class reads.
                            case 32:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.roundEndEvent == null)
                                        instance.roundEndEvent = ProtobufPacket.RoundEndEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.RoundEndEvent.DeserializeLengthDelimited(stream, instance.roundEndEvent);
                                    continue;
                                }
                                break;
                                
                            // SkipKey consumes the value according to the key's wire type, leaving
                            // the stream at the next key. This is how data for fields this class
                            // does not know is passed over without a failure.
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                    // Leaves the outer switch. The loop body has nothing after it, so control
                    // returns to the top of the loop for the next key byte.
                    break;
                }
            }

			
			// Returns the same object that was passed in, so callers may use either the argument
			// or the result.
			return instance;
		}
        /// <summary>
        /// Nested messages in other types are read through methods of this shape. The prefix bounds
        /// how far the loop may read, so the message can sit inside a larger stream. For example,
        /// the prefix byte 5 followed by a five-byte body leaves the stream just after those five
        /// bytes.
        /// </summary>
        public static BattleEvent DeserializeLengthDelimited(global::System.IO.Stream stream, BattleEvent instance)
		{
			// The prefix is decoded as a 32-bit varint into a long and narrowed to int when passed
			// on as the length.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)limit, instance);
		}

		/// <summary>
		/// Uses the same key dispatch as Deserialize(stream, instance) but is bounded by a byte
		/// count instead of end of stream. Both switches must be changed together whenever a field
		/// is added or renumbered.
		/// </summary>
		public static BattleEvent DeserializeLength(global::System.IO.Stream stream, int length, BattleEvent instance)
		{
		    // This is an absolute stopping position. For example, at Position 3 with length 10 the
		    // loop stops when Position reaches 13. Reading Position requires a stream that
		    // supports it.
		    long limit = stream.Position + length;
        	while (true)
            {
                // Checked before every key, so reading stops exactly at the boundary. Ending
                // beyond the limit means the last field's value ran across it. That case raises an
                // exception instead of returning, so a result read partly from the following data
                // is never handed back.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Unlike the unbounded reader, end of stream here is an error. The length prefix
                // promised more bytes than the stream actually holds.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                // Uses the same dispatch as the unbounded reader: one-byte keys for fields 1 to 15
                // are matched directly, and everything else is decoded by ReadKey in the default
                // branch.
                switch (keyByte)
                {
                    // Field 1 as a varint, narrowed to int as in the unbounded reader.
                    case 8:
                        instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Each nested read advances Position past its own length prefix and body. The
                    // check at the top of the loop then compares the new Position with the limit.
                    case 18:
                        if (instance.skillEvent == null)
                            instance.skillEvent = ProtobufPacket.UseSkillEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.UseSkillEvent.DeserializeLengthDelimited(stream, instance.skillEvent);
                        continue;
                    case 26:
                        if (instance.hitEvent == null)
                            instance.hitEvent = ProtobufPacket.HitEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.HitEvent.DeserializeLengthDelimited(stream, instance.hitEvent);
                        continue;
                    case 34:
                        if (instance.roundAPEvent == null)
                            instance.roundAPEvent = ProtobufPacket.RoundAPEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.RoundAPEvent.DeserializeLengthDelimited(stream, instance.roundAPEvent);
                        continue;
                    case 42:
                        if (instance.impactsChangeEvent == null)
                            instance.impactsChangeEvent = ProtobufPacket.ImpactsChangeEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.ImpactsChangeEvent.DeserializeLengthDelimited(stream, instance.impactsChangeEvent);
                        continue;
                    case 50:
                        if (instance.killRoleEvent == null)
                            instance.killRoleEvent = ProtobufPacket.KillRoleEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.KillRoleEvent.DeserializeLengthDelimited(stream, instance.killRoleEvent);
                        continue;
                    case 58:
                        if (instance.changeSpiritEvent == null)
                            instance.changeSpiritEvent = ProtobufPacket.ChangeSpiritEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.ChangeSpiritEvent.DeserializeLengthDelimited(stream, instance.changeSpiritEvent);
                        continue;
                    case 66:
                        if (instance.changeEnvEvent == null)
                            instance.changeEnvEvent = ProtobufPacket.ChangeEnvEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.ChangeEnvEvent.DeserializeLengthDelimited(stream, instance.changeEnvEvent);
                        continue;
                    case 74:
                        if (instance.deleteRoleEvent == null)
                            instance.deleteRoleEvent = ProtobufPacket.DeleteRoleEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.DeleteRoleEvent.DeserializeLengthDelimited(stream, instance.deleteRoleEvent);
                        continue;
                    case 82:
                        if (instance.addRoleEvent == null)
                            instance.addRoleEvent = ProtobufPacket.AddRoleEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.AddRoleEvent.DeserializeLengthDelimited(stream, instance.addRoleEvent);
                        continue;
                    case 90:
                        if (instance.syncEvent == null)
                            instance.syncEvent = ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream, instance.syncEvent);
                        continue;
                    case 98:
                        if (instance.roundBeginEvent == null)
                            instance.roundBeginEvent = ProtobufPacket.RoundBeginEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.RoundBeginEvent.DeserializeLengthDelimited(stream, instance.roundBeginEvent);
                        continue;
                    case 106:
                        if (instance.roundEvent == null)
                            instance.roundEvent = ProtobufPacket.RoundEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.RoundEvent.DeserializeLengthDelimited(stream, instance.roundEvent);
                        continue;
                    case 122:
                        if (instance.waveStartEvent == null)
                            instance.waveStartEvent = ProtobufPacket.WaveStartEvent.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.WaveStartEvent.DeserializeLengthDelimited(stream, instance.waveStartEvent);
                        continue;
                    default:
                        // The key byte already read is passed in, and ReadKey reads any
                        // continuation bytes, which also advances Position toward the limit.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
                        switch (key.Field) 
                        {
                            case 0:
                                // A key for field 0 aborts decoding here too, before the limit
                                // check can end the loop normally.
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            case 16:
                                // Fields 16 to 32 are accepted only as length-delimited values,
                                // matching the unbounded reader.
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.waveEndEvent == null)
                                        instance.waveEndEvent = ProtobufPacket.WaveEndEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.WaveEndEvent.DeserializeLengthDelimited(stream, instance.waveEndEvent);
                                    continue;
                                }
                                break;
                                
                            case 17:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.prepareEvent == null)
                                        instance.prepareEvent = ProtobufPacket.PrepareEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.PrepareEvent.DeserializeLengthDelimited(stream, instance.prepareEvent);
                                    continue;
                                }
                                break;
                                
                            case 18:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.dropItemEvent == null)
                                        instance.dropItemEvent = ProtobufPacket.DropItemEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.DropItemEvent.DeserializeLengthDelimited(stream, instance.dropItemEvent);
                                    continue;
                                }
                                break;
                                
                            case 19:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.playCutsceneEvent == null)
                                        instance.playCutsceneEvent = ProtobufPacket.PlayCutsceneEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.PlayCutsceneEvent.DeserializeLengthDelimited(stream, instance.playCutsceneEvent);
                                    continue;
                                }
                                break;
                                
                            case 20:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.idleEvent == null)
                                        instance.idleEvent = ProtobufPacket.IdleEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.IdleEvent.DeserializeLengthDelimited(stream, instance.idleEvent);
                                    continue;
                                }
                                break;
                                
                            case 21:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.scenarioEvent == null)
                                        instance.scenarioEvent = ProtobufPacket.ScenarioEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.ScenarioEvent.DeserializeLengthDelimited(stream, instance.scenarioEvent);
                                    continue;
                                }
                                break;
                                
                            case 22:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.roleActionEvent == null)
                                        instance.roleActionEvent = ProtobufPacket.RoleActionEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.RoleActionEvent.DeserializeLengthDelimited(stream, instance.roleActionEvent);
                                    continue;
                                }
                                break;
                                
                            case 23:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.playStoryContentEvent == null)
                                        instance.playStoryContentEvent = ProtobufPacket.PlayStoryContentEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.PlayStoryContentEvent.DeserializeLengthDelimited(stream, instance.playStoryContentEvent);
                                    continue;
                                }
                                break;
                                
                            case 24:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.skillCooldownEvent == null)
                                        instance.skillCooldownEvent = ProtobufPacket.SkillCooldownChangeEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.SkillCooldownChangeEvent.DeserializeLengthDelimited(stream, instance.skillCooldownEvent);
                                    continue;
                                }
                                break;
                                
                            case 25:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.noticeEvent == null)
                                        instance.noticeEvent = ProtobufPacket.NoticeEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.NoticeEvent.DeserializeLengthDelimited(stream, instance.noticeEvent);
                                    continue;
                                }
                                break;
                                
                            case 27:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.changeSkillsEvent == null)
                                        instance.changeSkillsEvent = ProtobufPacket.ChangeSkillsEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.ChangeSkillsEvent.DeserializeLengthDelimited(stream, instance.changeSkillsEvent);
                                    continue;
                                }
                                break;
                                
                            case 28:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.parallelEvent == null)
                                        instance.parallelEvent = ProtobufPacket.ParallelEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.ParallelEvent.DeserializeLengthDelimited(stream, instance.parallelEvent);
                                    continue;
                                }
                                break;
                                
                            case 29:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.bubbleEvent == null)
                                        instance.bubbleEvent = ProtobufPacket.BubbleEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.BubbleEvent.DeserializeLengthDelimited(stream, instance.bubbleEvent);
                                    continue;
                                }
                                break;
                                
                            case 30:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.battleStartEvent == null)
                                        instance.battleStartEvent = ProtobufPacket.BattleStartEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.BattleStartEvent.DeserializeLengthDelimited(stream, instance.battleStartEvent);
                                    continue;
                                }
                                break;
                                
                            case 31:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.setAITargetEvent == null)
                                        instance.setAITargetEvent = ProtobufPacket.SetAITarget.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.SetAITarget.DeserializeLengthDelimited(stream, instance.setAITargetEvent);
                                    continue;
                                }
                                break;
                                
                            case 32:
                                if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.roundEndEvent == null)
                                        instance.roundEndEvent = ProtobufPacket.RoundEndEvent.DeserializeLengthDelimited(stream);
                                    else
                                        ProtobufPacket.RoundEndEvent.DeserializeLengthDelimited(stream, instance.roundEndEvent);
                                    continue;
                                }
                                break;
                                
                            default:
                                // Unknown fields are skipped by wire type. Their bytes still count
                                // toward the limit, so a skipped value that crosses it triggers
                                // the read-past-limit exception on the next pass.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                    // Leaves the outer switch and returns to the limit check at the top of the
                    // loop.
                    break;
                }
            }
			// Reached only when Position equals the limit exactly.
			return instance;
		}
		

		/// <summary>
		/// Writes type first, then each non-null nested event in ascending field number, with no
		/// length prefix for the message as a whole. The output is therefore what the unbounded
		/// reader or the byte-array reader expects. Presence is decided by null alone: a field
		/// whose has_ flag is true but whose value is null is omitted. The instance must be
		/// non-null.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, BattleEvent instance)
		{
            // Key 8 for field 1 is written even when has_type is false. A fresh object therefore
            // still produces the bytes 8, 0.
            stream.WriteByte(8);
            // Converting int to ulong sign-extends, so 0 to 127 take one byte on the wire while
            // any negative type takes ten.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            // Nested events are written only when non-null, so an empty field costs no bytes.
            if(instance.skillEvent != null)
            {
                // Key byte 18: field 2, wire type 2.
                stream.WriteByte(18);
                // The nested message is first written to a scratch stream because its length must
                // go out before its bytes, and the length is not known until it has been encoded.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.UseSkillEvent.Serialize(ms, instance.skillEvent);
                    // This is the number of bytes actually written, not the scratch stream's
                    // capacity.
                    uint skillEventLength = (uint)ms.Length;
                    // The length is written as a varint. A 5-byte body gives the single byte 5,
                    // and a 300-byte body gives 172, 2, because 300 mod 128 is 44, which with the
                    // continuation bit becomes 172, and 300 / 128 is 2.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, skillEventLength);
                    // GetBuffer exposes the internal array, which can be longer than the data.
                    // Only the first Length bytes are copied, which avoids the extra array ToArray
                    // would allocate.
                    stream.Write(ms.GetBuffer(), 0, (int)skillEventLength);
                }
            }
            if(instance.hitEvent != null)
            {
                // Key byte 26: field 3, then the same scratch-stream, length and body sequence.
                stream.WriteByte(26);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.HitEvent.Serialize(ms, instance.hitEvent);
                    uint hitEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, hitEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)hitEventLength);
                }
            }
            if(instance.roundAPEvent != null)
            {
                stream.WriteByte(34);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.RoundAPEvent.Serialize(ms, instance.roundAPEvent);
                    uint roundAPEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, roundAPEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)roundAPEventLength);
                }
            }
            if(instance.impactsChangeEvent != null)
            {
                stream.WriteByte(42);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.ImpactsChangeEvent.Serialize(ms, instance.impactsChangeEvent);
                    uint impactsChangeEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, impactsChangeEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)impactsChangeEventLength);
                }
            }
            if(instance.killRoleEvent != null)
            {
                stream.WriteByte(50);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.KillRoleEvent.Serialize(ms, instance.killRoleEvent);
                    uint killRoleEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, killRoleEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)killRoleEventLength);
                }
            }
            if(instance.changeSpiritEvent != null)
            {
                stream.WriteByte(58);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.ChangeSpiritEvent.Serialize(ms, instance.changeSpiritEvent);
                    uint changeSpiritEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, changeSpiritEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)changeSpiritEventLength);
                }
            }
            if(instance.changeEnvEvent != null)
            {
                stream.WriteByte(66);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.ChangeEnvEvent.Serialize(ms, instance.changeEnvEvent);
                    uint changeEnvEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, changeEnvEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)changeEnvEventLength);
                }
            }
            if(instance.deleteRoleEvent != null)
            {
                stream.WriteByte(74);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.DeleteRoleEvent.Serialize(ms, instance.deleteRoleEvent);
                    uint deleteRoleEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, deleteRoleEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)deleteRoleEventLength);
                }
            }
            if(instance.addRoleEvent != null)
            {
                stream.WriteByte(82);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.AddRoleEvent.Serialize(ms, instance.addRoleEvent);
                    uint addRoleEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, addRoleEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)addRoleEventLength);
                }
            }
            if(instance.syncEvent != null)
            {
                // Key byte 90: field 11, written from the SyncBattleState held in syncEvent.
                stream.WriteByte(90);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.SyncBattleState.Serialize(ms, instance.syncEvent);
                    uint syncEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, syncEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)syncEventLength);
                }
            }
            if(instance.roundBeginEvent != null)
            {
                stream.WriteByte(98);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.RoundBeginEvent.Serialize(ms, instance.roundBeginEvent);
                    uint roundBeginEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, roundBeginEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)roundBeginEventLength);
                }
            }
            if(instance.roundEvent != null)
            {
                stream.WriteByte(106);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.RoundEvent.Serialize(ms, instance.roundEvent);
                    uint roundEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, roundEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)roundEventLength);
                }
            }
            if(instance.waveStartEvent != null)
            {
                // Key byte 122: field 15, the last key written as one byte.
                stream.WriteByte(122);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.WaveStartEvent.Serialize(ms, instance.waveStartEvent);
                    uint waveStartEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, waveStartEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)waveStartEventLength);
                }
            }
            if(instance.waveEndEvent != null)
            {
                // From field 16 on the key no longer fits in seven bits, so its two-byte varint is
                // written as a literal array. Here (16 << 3) | 2 = 130, encoded as 130, 1.
                stream.Write(new byte[]{130, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.WaveEndEvent.Serialize(ms, instance.waveEndEvent);
                    uint waveEndEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, waveEndEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)waveEndEventLength);
                }
            }
            if(instance.prepareEvent != null)
            {
                // Field 17: key value 138, written as 138, 1.
                stream.Write(new byte[]{138, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.PrepareEvent.Serialize(ms, instance.prepareEvent);
                    uint prepareEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, prepareEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)prepareEventLength);
                }
            }
            if(instance.dropItemEvent != null)
            {
                stream.Write(new byte[]{146, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.DropItemEvent.Serialize(ms, instance.dropItemEvent);
                    uint dropItemEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, dropItemEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)dropItemEventLength);
                }
            }
            if(instance.playCutsceneEvent != null)
            {
                stream.Write(new byte[]{154, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.PlayCutsceneEvent.Serialize(ms, instance.playCutsceneEvent);
                    uint playCutsceneEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, playCutsceneEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)playCutsceneEventLength);
                }
            }
            if(instance.idleEvent != null)
            {
                stream.Write(new byte[]{162, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.IdleEvent.Serialize(ms, instance.idleEvent);
                    uint idleEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, idleEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)idleEventLength);
                }
            }
            if(instance.scenarioEvent != null)
            {
                stream.Write(new byte[]{170, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.ScenarioEvent.Serialize(ms, instance.scenarioEvent);
                    uint scenarioEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, scenarioEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)scenarioEventLength);
                }
            }
            if(instance.roleActionEvent != null)
            {
                stream.Write(new byte[]{178, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.RoleActionEvent.Serialize(ms, instance.roleActionEvent);
                    uint roleActionEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, roleActionEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)roleActionEventLength);
                }
            }
            if(instance.playStoryContentEvent != null)
            {
                stream.Write(new byte[]{186, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.PlayStoryContentEvent.Serialize(ms, instance.playStoryContentEvent);
                    uint playStoryContentEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, playStoryContentEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)playStoryContentEventLength);
                }
            }
            if(instance.skillCooldownEvent != null)
            {
                // Field 24: key value 194, written as 194, 1.
                stream.Write(new byte[]{194, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.SkillCooldownChangeEvent.Serialize(ms, instance.skillCooldownEvent);
                    uint skillCooldownEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, skillCooldownEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)skillCooldownEventLength);
                }
            }
            if(instance.noticeEvent != null)
            {
                stream.Write(new byte[]{202, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.NoticeEvent.Serialize(ms, instance.noticeEvent);
                    uint noticeEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, noticeEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)noticeEventLength);
                }
            }
            if(instance.changeSkillsEvent != null)
            {
                // Field 27: key value 218, written as 218, 1. No field 26 is written.
                stream.Write(new byte[]{218, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.ChangeSkillsEvent.Serialize(ms, instance.changeSkillsEvent);
                    uint changeSkillsEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, changeSkillsEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)changeSkillsEventLength);
                }
            }
            if(instance.parallelEvent != null)
            {
                stream.Write(new byte[]{226, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.ParallelEvent.Serialize(ms, instance.parallelEvent);
                    uint parallelEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, parallelEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)parallelEventLength);
                }
            }
            if(instance.bubbleEvent != null)
            {
                stream.Write(new byte[]{234, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.BubbleEvent.Serialize(ms, instance.bubbleEvent);
                    uint bubbleEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bubbleEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)bubbleEventLength);
                }
            }
            if(instance.battleStartEvent != null)
            {
                stream.Write(new byte[]{242, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.BattleStartEvent.Serialize(ms, instance.battleStartEvent);
                    uint battleStartEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, battleStartEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)battleStartEventLength);
                }
            }
            if(instance.setAITargetEvent != null)
            {
                // Field 31: key value 250, written as 250, 1. This is the highest key whose second
                // varint byte is still 1.
                stream.Write(new byte[]{250, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.SetAITarget.Serialize(ms, instance.setAITargetEvent);
                    uint setAITargetEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, setAITargetEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)setAITargetEventLength);
                }
            }
            if(instance.roundEndEvent != null)
            {
                // Field 32: key value 258 carries into a second byte of 2, giving 130, 2. Any
                // field added after this one needs its own key bytes computed the same way.
                stream.Write(new byte[]{130, 2}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.RoundEndEvent.Serialize(ms, instance.roundEndEvent);
                    uint roundEndEventLength = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, roundEndEventLength);
                    stream.Write(ms.GetBuffer(), 0, (int)roundEndEventLength);
                }
            }
        }

        /// <summary>
        /// Encodes into a growable MemoryStream and returns the bytes written, with no length
        /// prefix. The result is what Deserialize(byte[]) reads back.
        /// </summary>
        public static byte[] SerializeToBytes(BattleEvent instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies exactly Length bytes, so the returned array has no trailing
				// slack. That copy is made before the stream is disposed.
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes a varint byte count followed by the body, the framing
		/// DeserializeLengthDelimited(stream) expects. Several messages framed this way can be
		/// written one after another on the same stream and read back one at a time.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleEvent instance)
		{
			// The whole body is encoded first, because its length has to be written ahead of it.
			byte[] buffer = BattleEvent.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			// For example, a body of 2 bytes, such as a fresh instance's 8, 0, gets the prefix
			// byte 2, so the stream receives 2, 8, 0.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
