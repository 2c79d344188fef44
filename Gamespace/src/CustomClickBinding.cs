/*
 * Forwards a click to the bound command, passing the serialized integer Parameter as its only
 * argument.
 */
using UnityEngine;

[System.Serializable]
public class CustomClickBinding : NguiCommandBinding
{
    public int Parameter;

    void OnClick()
    {
        if (_command == null)
        {
            return;
        }
        _command.DynamicInvoke(Parameter);
    }
}
