// The Roguelike windows name the tool class nested in Roguelike without its outer class.
global using RoguelikeTool = Roguelike.RoguelikeTool;
