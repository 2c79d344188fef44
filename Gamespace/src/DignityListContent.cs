/*
 * Builds the title list as a single text. On creation it sets the header, turns each nonempty
 * title name into one line, and joins the lines with newlines into Titles for the prefab to show.
 */
using System.Collections.Generic;
using EZData;

/// <summary>
/// The list of the titles a king can assign, one line each, with their descriptions when asked.
/// </summary>
public class DignityListContent : VerticalDynamicContent
{
    private readonly bool _withDescriptions;

    public DignityListContent(bool withDescriptions)
        : base("DignityListContent")
    {
        // Fixed at construction and read only when the controls are created, so changing it means
        // building a new list.
        _withDescriptions = withDescriptions;
    }

    private readonly Property<string> _privateHeaderProperty = new Property<string>();
    public Property<string> HeaderProperty { get { return _privateHeaderProperty; } }
    public string Header
    {
        get { return HeaderProperty.GetValue(); }
        set { HeaderProperty.SetValue(value); }
    }

    private readonly Property<string> _privateTitlesProperty = new Property<string>();
    public Property<string> TitlesProperty { get { return _privateTitlesProperty; } }
    public string Titles
    {
        get { return TitlesProperty.GetValue(); }
        set { TitlesProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        Header = Language.PlaceOfPower_Title_Dialog.HereAreListedAllTitlesThatKingCanAppointAndJarlsWhichTheyAreAssigned;
        var lines = new List<string>();
        var names = Language.PlaceOfPower_Title_Dialog.Titles_Name;
        // Names and descriptions are paired by index: description i belongs to name i, so both
        // lists must stay in the same order.
        for (int i = 0; i < names.Count; i++)
        {
            string name = names[i];
            // A blank name is skipped together with its description, so gaps in the list leave no
            // empty line.
            if (string.IsNullOrEmpty(name))
            {
                continue;
            }
            // With descriptions, a name N and its description D give the line "N: D"; without
            // them, the line is just "N".
            lines.Add(_withDescriptions ? name + ": " + (string)Language.PlaceOfPower_Title_Dialog.Titles_Description[i] : name);
        }
        // If every name is blank, Titles becomes an empty string.
        Titles = string.Join("\n", lines);
    }
}
