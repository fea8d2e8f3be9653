// The code names these classes of namespace Games both with and without "Games.", also in files
// without "using Games;": each name stands for the class of Games in every file.
global using LogModule = Games.LogModule;
global using Utils = Games.Utils;
global using StrDictionary = Games.StrDictionary;
global using AssetManager = Games.AssetManager;
global using FunctionUnLock = Games.GlobeDefine.FunctionUnLock;
// Scene.cs names the scene kinds GameDefine.SCENETYPE; they are Games.GlobeDefine.SCENETYPE.
global using GameDefine = Games.GlobeDefine;
