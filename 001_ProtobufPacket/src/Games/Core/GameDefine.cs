// Scene.cs names the scene kinds GameDefine.SCENETYPE; they are Games.GlobeDefine.SCENETYPE.
global using GameDefine = Games.GlobeDefine;
