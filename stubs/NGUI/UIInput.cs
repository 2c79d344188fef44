// Replacement for the NGUI library (not served by any registry): a text field that takes the keyboard
// focus when selected; selection is the field that has it.
public class UIInput : UnityEngine.MonoBehaviour
{
    public static UIInput selection { get; private set; }

    protected virtual void OnSelect(bool isSelected)
    {
        if (isSelected)
            OnSelectEvent();
        else
            OnDeselectEvent(false);
    }

    protected void OnSelectEvent()
    {
        selection = this;
    }

    protected void OnDeselectEvent(bool submit)
    {
        if (selection == this)
            selection = null;
    }

    protected virtual void OnDestroy()
    {
        if (selection == this)
            selection = null;
    }
}
