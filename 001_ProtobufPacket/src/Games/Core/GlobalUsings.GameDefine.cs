// one of the project-wide aliases of GlobalUsings.cs, in a file of its own
// Scene.cs names the scene kinds GameDefine.SCENETYPE; they are Games.GlobeDefine.SCENETYPE.
global using GameDefine = Games.GlobeDefine;
