// The code names these classes both with and without their namespace, also in files that do not
// import it: each name stands for the one class in every file.
global using LogModule = Games.LogModule;
global using AssetManager = Games.AssetManager;
global using FunctionUnLock = Games.GlobeDefine.FunctionUnLock;
// Scene.cs names the scene kinds GameDefine.SCENETYPE; they are Games.GlobeDefine.SCENETYPE.
global using GameDefine = Games.GlobeDefine;
global using StoryManager = Games.LogicObj.StoryManager;
global using StrDictionary = Games.StrDictionary;
global using Utils = Games.Utils;
// Files without "namespace Games" name the namespace Games.GlobeDefine as GlobeDefine
// (GlobeDefine.TutorialGroup, GlobeDefine.GlobeVar ...).
global using GlobeDefine = Games.GlobeDefine;
// BattleSide stands in Games.GlobeDefine; the battle files without that using name it bare
global using BattleSide = Games.GlobeDefine.BattleSide;
// The draw-card windows name the protocol augur class by its short name.
global using Augur = ProtobufPacket._Augur;
// The Roguelike windows name the tool class nested in Roguelike without its outer class.
global using RoguelikeTool = Roguelike.RoguelikeTool;
