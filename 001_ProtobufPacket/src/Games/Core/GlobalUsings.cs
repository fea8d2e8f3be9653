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
