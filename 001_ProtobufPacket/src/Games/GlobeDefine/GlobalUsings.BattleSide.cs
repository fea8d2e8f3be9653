// BattleSide stands in Games.GlobeDefine; the battle files without that using name it bare
global using BattleSide = Games.GlobeDefine.BattleSide;
