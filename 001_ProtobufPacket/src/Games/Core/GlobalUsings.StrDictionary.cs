// one of the project-wide aliases of GlobalUsings.cs, in a file of its own
global using StrDictionary = Games.StrDictionary;
