// The draw-card windows name the protocol augur class by its short name.
global using Augur = ProtobufPacket._Augur;
