/*
 * Connects a ToggleButton to data-context paths. StatePath names a bool property whose value is
 * pushed into the button. StateChangedPath names a command that is invoked with the new state when
 * the user toggles the button. Start subscribes to the button before the base start, then pushes
 * the current value. Bind and Unbind attach and detach the property's change handler and the
 * command.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ToggleButtonBinding : NguiBaseBinding
{
    private ToggleButton _button;
    private EZData.Property<bool> _property;

    public string StatePath;
    public string StateChangedPath;

    protected Delegate _command;

    public override IList<string> ReferencedPaths
    {
        get
        {
            return new List<string> { StatePath, StateChangedPath };
        }
    }

    public override void Start()
    {
        _button = GetComponent<ToggleButton>();
        if(!_button)
        {
            // Without the button, neither the subscription nor the base start happens.
            CoreBase.LogWarning("Failed to find ToggleButton component: {0}", this);
            return;
        }
        _button.StateChanged += StateChangedHandler;
        base.Start();
        // Pushes the property's current value so the button starts in sync without waiting for a
        // change.
        OnChangeHandler();
    }

    protected override void Unbind()
    {
        base.Unbind();
        // Clearing the command stops later toggles from reaching the old context.
        _command = null;
        if(_property != null)
        {
            _property.OnChange -= OnChangeHandler;
        }
    }

    protected override void Bind()
    {
        base.Bind();
        var dataContext = GetContext(StatePath);
        if(dataContext != null)
        {
            EZData.Property property;
            TryFindProperty<bool>(dataContext, StatePath, out property);

            if(property != null)
            {
                // Only a Property<bool> is kept; a property of another type gives null here.
                _property = property as EZData.Property<bool>;
            }

            if(_property != null)
            {
                _property.OnChange += OnChangeHandler;
            }
        }

        dataContext = GetContext(StateChangedPath);
        if(dataContext != null)
        {
            _command = dataContext.FindCommand(StateChangedPath, this);
        }
    }

    private void StateChangedHandler(bool isOn)
    {
        if(_command != null)
        {
            // Receives the new state as its only argument.
            _command.DynamicInvoke(isOn);
        }
    }

    protected void OnChangeHandler()
    {
        if(!_button || _property == null) return;

        // SetState is called without firing StateChanged, so data pushed into the button does not
        // invoke the command back.
        _button.SetState(_property.GetValue());
    }
}
