// one of the project-wide aliases of GlobalUsings.LogicObj.cs, in a file of its own
global using Obj_Char = Games.LogicObj.Obj_Char;
