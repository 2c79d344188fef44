/*
 * Event data that hands handlers the panel an event concerns.
 */
using System;

public class PanelControlEventArgs : EventArgs
{
	public PanelControlEventArgs(PanelControl panel)
	{
		Panel = panel;
	}

	public PanelControl Panel { get; private set; }
}
