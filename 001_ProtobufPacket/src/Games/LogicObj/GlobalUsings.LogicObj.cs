// The code names these classes of namespace Games.LogicObj both with and without
// "Games.LogicObj.", also in files without "using Games.LogicObj;": each name stands for the class
// of Games.LogicObj in every file.
global using Hero = Games.LogicObj.Hero;
