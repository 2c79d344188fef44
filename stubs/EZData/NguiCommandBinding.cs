using System;
using System.Collections.Generic;

// Replacement for the EZData binding library (not served by any registry): binds a click on its
// GameObject to the command named by Path in the data context.
public class NguiCommandBinding : NguiBaseBinding
{
    public string Path;

    protected Delegate _command;

    public override IList<string> ReferencedPaths
    {
        get { return new List<string> { Path }; }
    }

    protected override void Bind()
    {
        base.Bind();
        var context = GetContext(Path);
        if (context != null)
            _command = context.FindCommand(Path, this);
    }

    protected override void Unbind()
    {
        base.Unbind();
        _command = null;
    }
}
