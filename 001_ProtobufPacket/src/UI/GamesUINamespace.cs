// The namespaces Games.UI and Games.UI.DebugMessage, which files of the game import (GameConfig,
// GlobeVar, StaminaBuyController, the card story windows ...); the UI classes they use stand in the
// global namespace.
namespace Games.UI
{
}

namespace Games.UI.DebugMessage
{
}
