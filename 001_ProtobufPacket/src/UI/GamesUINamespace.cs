// The namespace Games.UI, which files of the game import (GameConfig, StaminaBuyController, the
// card story windows ...); the UI classes they use stand in the global namespace.
namespace Games.UI
{
}
