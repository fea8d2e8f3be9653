// The code names these classes of namespace Games.LogicObj both with and without
// "Games.LogicObj.", also in files without "using Games.LogicObj;": each name stands for the class
// of Games.LogicObj in every file.
global using Hero = Games.LogicObj.Hero;
global using Obj_Char = Games.LogicObj.Obj_Char;
global using Obj_Fake = Games.LogicObj.Obj_Fake;
global using Obj_NPC = Games.LogicObj.Obj_NPC;
global using Obj_Player = Games.LogicObj.Obj_Player;
