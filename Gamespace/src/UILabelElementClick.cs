/*
 * When a label is clicked, finds what lies under the touch and passes it to the bound command. It
 * passes a point if the label reports one at that spot, otherwise a non-empty URL. A click on
 * neither leaves the command uninvoked.
 */
using UnityEngine;

public class UILabelElementClick : NguiCommandBinding
{
	private UILabelBase _label;

	public override void Start()
	{
		_label = GetComponent<UILabelBase>();
		base.Start();
	}

	private void OnClick()
	{
	    if (_command == null || !_label)
	        return;

		var mc = UICamera.GetTouch(UICamera.currentTouchID);
		if (mc == null)
			return;

		// The touch's screen position is converted to world space with the current UI camera
		// before the label is queried.
		var hit = UICamera.currentCamera.ScreenToWorldPoint(mc.pos);
		var point = _label.GetPointAtPosition(hit);
		if (point != null)
		{
			_command.DynamicInvoke(point);
            return;
        }

	    var url = _label.GetUrlAtPosition(hit);
	    if (!string.IsNullOrEmpty(url))
	    {
	        _command.DynamicInvoke(url);
	    }
	}
}
