/*
 * Checks three debug tools: typed cheat commands, the FastCheatsGUI object, which removes itself,
 * and DumpDelegates, which lists delegate subscribers found by walking an object's fields. Holder
 * and Nested give the dump an event with two handlers, a reference back to the holder and a
 * delegate in a nested object.
 */
using System;
using UnityEngine;
using Xunit;

public class CheatToolTests : PlayerLoopFixture
{
    [Fact]
    public void CheatCommandMatchesItsWordAndPassesTypedParameters()
    {
        (int, string) got = default;
        var give = new CheatsCommand<int, string>("give", (n, what) => got = (n, what));
        // A shortened, upper-case word still matches; a different word does not.
        Assert.True(give.IsMatch("GIV 5"));
        Assert.False(give.IsMatch("take 5"));
        // The last string parameter takes the rest of the line, with inner spaces kept and outer
        // ones trimmed. A value that fails to parse leaves every parameter at its default, giving
        // (0, null).
        give.Exec("  give 5 gold  coins ");
        Assert.Equal((5, "gold  coins"), got);
        give.Exec("give x");
        Assert.Equal((0, null), got);
        Assert.Equal("give(Int32,String)", give.ToString());
    }

    [Fact]
    public void FastCheatsGuiRemovesItsObjectOnStart()
    {
        var go = new GameObject("cheats");
        go.AddComponent<FastCheatsGUI>();
        // Unity's == reports a destroyed object as null, so the object exists before the frame and
        // is gone after it.
        Assert.False(go == null);
        PlayerLoop.RunFrame();
        Assert.True(go == null);
    }

    private class Holder
    {
        public event Action Changed;
        public Holder Self;
        public Nested Inner = new Nested();

        public void Touch()
        {
            Changed?.Invoke();
        }
    }

    private class Nested
    {
        public Action<int> Ticked;
    }

    private void OnChanged()
    {
    }

    private static void OnTicked(int n)
    {
    }

    [Fact]
    public void DumpDelegatesListsSubscribersThroughTheObjectGraph()
    {
        var holder = new Holder();
        // Self points back at the holder, so the walk meets the same object twice and must still
        // end.
        holder.Self = holder;
        holder.Changed += OnChanged;
        holder.Changed += () => { };
        holder.Inner.Ticked += OnTicked;
        // The dump starts with the two Changed handlers, OnChanged first, and ends with the nested
        // Ticked field. That nested section is also the first log line, and a second dump gives
        // the same text.
        string text = DumpDelegates.Dump(holder).Replace(Environment.NewLine, "\n");
        string nested = typeof(Nested).FullName + "::Ticked (1):\n\t+" + typeof(CheatToolTests).FullName + "::OnTicked\n";
        Assert.StartsWith(typeof(Holder).FullName + "::Changed (2):\n\t+" + typeof(CheatToolTests).FullName + "::OnChanged\n", text);
        Assert.EndsWith(nested, text);
        Assert.Equal(nested, Logs[0].Replace(Environment.NewLine, "\n"));
        Assert.Equal(text, DumpDelegates.Dump(holder).Replace(Environment.NewLine, "\n"));
    }
}
