// The code names these classes both with and without their namespace, also in files that do not
// import it: each name stands for the one class in every file.
global using LogModule = Games.LogModule;
