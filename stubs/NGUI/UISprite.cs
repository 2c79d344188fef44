// Replacement for the NGUI library (not served by any registry): a widget showing an atlas sprite; with
// no renderer it is its widget rectangle.
public class UISprite : UIWidget
{
}
