// The code names these classes both with and without their namespace, also in files that do not
// import it: each name stands for the one class in every file.
global using LogModule = Games.LogModule;
global using Utils = Games.Utils;
global using StrDictionary = Games.StrDictionary;
global using AssetManager = Games.AssetManager;
global using FunctionUnLock = Games.GlobeDefine.FunctionUnLock;
global using StoryManager = Games.LogicObj.StoryManager;
// Scene.cs names the scene kinds GameDefine.SCENETYPE; they are Games.GlobeDefine.SCENETYPE.
global using GameDefine = Games.GlobeDefine;
