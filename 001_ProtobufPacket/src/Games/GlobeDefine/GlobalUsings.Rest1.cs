// Files without "namespace Games" name the namespace Games.GlobeDefine as GlobeDefine
// (GlobeDefine.TutorialGroup, GlobeDefine.GlobeVar ...).
global using GlobeDefine = Games.GlobeDefine;
// The Roguelike windows name the tool class nested in Roguelike without its outer class.
global using RoguelikeTool = Roguelike.RoguelikeTool;
