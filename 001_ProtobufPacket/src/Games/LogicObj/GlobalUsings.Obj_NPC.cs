// one of the project-wide aliases of GlobalUsings.LogicObj.cs, in a file of its own
global using Obj_NPC = Games.LogicObj.Obj_NPC;
