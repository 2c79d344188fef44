// Replacement for the NGUI library (not served by any registry): the batch that draws a panel's
// widgets; here only its clipping modes are kept (nothing is drawn).
public class UIDrawCall
{
    public enum Clipping
    {
        None,
        ConstrainButDontClip
    }
}
