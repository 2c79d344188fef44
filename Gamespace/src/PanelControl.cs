/*
 * Keeps one current PanelControl and tracks whether that panel blocks the input controller.
 * Showing a panel makes it current and hides the previous current panel. Hiding a panel clears the
 * current reference if it was this one. Both paths recompute the static IsInputControllerBlocked
 * flag before raising PanelShowed or PanelHided.
 */
using System;

public class PanelControl : Control
{
    /// <summary>
    /// Static, so it is shared by every panel instance.
    /// </summary>
    public static PanelControl CurrentPanel = null;

    /// <summary>
    /// Indicates that panel also blocks input for action buttons, jump and command queue
    /// </summary>
    public bool BlockInputController { get; protected set; }

    public static bool IsInputControllerBlocked { get; private set; }

    public static event EventHandler<PanelControlEventArgs> PanelShowed;
    public static event EventHandler<PanelControlEventArgs> PanelHided;

    /// <summary>
    /// Only the current panel is hidden; the reference is cleared afterwards in any case.
    /// </summary>
    public static void CloseAllPanels()
    {
        if (CurrentPanel != null)
            CurrentPanel.Visible = false;
        CurrentPanel = null;
    }

    protected override void Showed()
    {
        base.Showed();

        var prevPanel = CurrentPanel;
        // CurrentPanel is set before the previous panel is hidden. The previous panel's Hided then
        // sees another panel as current and leaves the reference alone.
        CurrentPanel = this;

        if (prevPanel != null)
            prevPanel.Visible = false;

        // Runs after the swap, so the flag reflects the newly shown panel.
        UpdateBlocks();

        if (PanelShowed != null)
            PanelShowed(this, new PanelControlEventArgs(this));
    }

    protected override void Hided()
    {
        base.Hided();

        // A panel that was already replaced as current does not clear the newer one.
        if (CurrentPanel == this)
            CurrentPanel = null;

        UpdateBlocks();

        if (PanelHided != null)
            PanelHided(this, new PanelControlEventArgs(this));
    }

    private static void UpdateBlocks()
    {
        // With no current panel, input controller is not blocked.
        if (CurrentPanel == null)
        {
            IsInputControllerBlocked = false;
            return;
        }
        IsInputControllerBlocked = CurrentPanel.BlockInputController;
    }
}
