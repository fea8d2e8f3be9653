// one of the project-wide aliases of GlobalUsings.LogicObj.cs, in a file of its own
global using Obj_Player = Games.LogicObj.Obj_Player;
