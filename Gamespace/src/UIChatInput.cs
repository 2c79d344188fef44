/*
 * Tracks the chat input that is currently selected. Assigning Current deselects the previous
 * input, and OnDestroy clears Current if it points to this input.
 */
using UnityEngine;

public class UIChatInput : UIInput
{
	protected static UIChatInput _current;

	public static UIChatInput Current
	{
		get
		{
			return _current;
		}
		set
		{
			if (_current != null)
			{
				_current.OnDeselectEvent(false);
			}
			_current = value;
		}
	}

	protected override void OnSelect(bool isSelected)
	{
		if (isSelected && _current != this)
		{
			_current = this;
			OnSelectEvent();
		}
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (Current == this)
		{
			Current = null;
		}
	}
}
