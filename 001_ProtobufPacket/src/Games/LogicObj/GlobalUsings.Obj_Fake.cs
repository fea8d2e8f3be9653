// one of the project-wide aliases of GlobalUsings.LogicObj.cs, in a file of its own
global using Obj_Fake = Games.LogicObj.Obj_Fake;
