// Files without "namespace Games" name the namespace Games.GlobeDefine as GlobeDefine
// (GlobeDefine.TutorialGroup, GlobeDefine.GlobeVar ...).
global using GlobeDefine = Games.GlobeDefine;
