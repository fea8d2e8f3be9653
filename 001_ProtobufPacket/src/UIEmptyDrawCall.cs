// A widget that draws nothing: it holds a depth, so that an effect between widgets gets a draw call of its own.
public class UIEmptyDrawCall : UIWidget
{
}
