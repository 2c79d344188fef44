/*
 * Popup that lets the player pick a material class for one crafting slot of a given material. It
 * shares the slot-to-selection dictionary with its creator and reads and writes that slot's entry
 * as a CraftSelectedMaterial. When built, it shows the current class and icon. For each class the
 * user owns, it enables a tile with the count still free after subtracting the other slots' picks
 * of the same material and class. A click on an enabled tile writes the new class into the shared
 * entry and raises MaterialSelected. A background click raises the same event without changing
 * anything.
 */
using System.Collections.Generic;
using EZData;
using UnityEngine;

// Панель выбора материала в окне создания доспехов
public class SelectMaterialDialog : DynamicControl {
    /// <summary>
    /// Key of the slot this dialog edits; the constructor stores it, and it also feeds SlotNumber
    /// for the view.
    /// </summary>
    MaterialSlot _slot;
    /// <summary>
    /// Held by reference, not copied, so class changes made by SetSelected are visible to whoever
    /// passed the dictionary in.
    /// </summary>
    Dictionary<MaterialSlot, ICraftSelected> _selected;

    /// <summary>
    /// Bindable values for the prefab: a position, the selected class background and icon, and the
    /// selected line and slot indices.
    /// </summary>
    private readonly Property<Vector3> _privatePositionProperty = new Property<Vector3>();
    private readonly Property<Texture2D> _privateSelectedMaterialClassProperty = new Property<Texture2D>();
    private readonly Property<Texture2D> _privateSelectedImageProperty = new Property<Texture2D>();
    private readonly Property<int> _privateLineSelectedProperty = new Property<int>();
    private readonly Property<int> _privateSlotNumberProperty = new Property<int>();
    /// <summary>
    /// Per-class tile state, six of each kind: icon, enabled flag, count text and icon visibility.
    /// SetEnabledByClass and UpdateTiles keep these in step.
    /// </summary>
    private readonly Property<Texture2D> _privateSimpleMaterialImageProperty = new Property<Texture2D>()  ;
    private readonly Property<Texture2D> _privateUsualMaterialImageProperty = new Property<Texture2D>();
    private readonly Property<Texture2D> _privateUnusualMaterialImageProperty = new Property<Texture2D>();
    private readonly Property<Texture2D> _privateMagicMaterialImageProperty = new Property<Texture2D>();
    private readonly Property<Texture2D> _privateLegendaryMaterialImageProperty = new Property<Texture2D>();
    private readonly Property<Texture2D> _privateEpicMaterialImageProperty = new Property<Texture2D>();
    private readonly Property<bool> _privateSimpleEnabledProperty = new Property<bool>();
    private readonly Property<bool> _privateUsualEnabledProperty = new Property<bool>();
    private readonly Property<bool> _privateUnusualEnabledProperty = new Property<bool>();
    private readonly Property<bool> _privateMagicEnabledProperty = new Property<bool>();
    private readonly Property<bool> _privateLegendaryEnabledProperty = new Property<bool>();
    private readonly Property<bool> _privateEpicEnabledProperty = new Property<bool>();
    private readonly Property<string> _privateSimpleCountProperty = new Property<string>();
    private readonly Property<string> _privateUsualCountProperty = new Property<string>();
    private readonly Property<string> _privateUnusualCountProperty = new Property<string>();
    private readonly Property<string> _privateMagicCountProperty = new Property<string>();
    private readonly Property<string> _privateLegendaryCountProperty = new Property<string>();
    private readonly Property<string> _privateEpicCountProperty = new Property<string>();
    private readonly Property<bool> _privateSimpleMaterialImageVisibleProperty = new Property<bool>();
    private readonly Property<bool> _privateUsualMaterialImageVisibleProperty = new Property<bool>();
    private readonly Property<bool> _privateUnusualMaterialImageVisibleProperty = new Property<bool>();
    private readonly Property<bool> _privateMagicMaterialImageVisibleProperty = new Property<bool>();
    private readonly Property<bool> _privateEpicMaterialImageVisibleProperty = new Property<bool>();
    private readonly Property<bool> _privateLegendaryMaterialImageVisibleProperty = new Property<bool>();

    /// <summary>
    /// The dictionary must already hold an entry for the slot, and that entry must be a
    /// CraftSelectedMaterial. Otherwise the cast in the CraftSelectedMaterial property throws when
    /// CreateControls first uses it.
    /// </summary>
    public SelectMaterialDialog(MaterialSlot slot, Dictionary<MaterialSlot, ICraftSelected> selected) : base("BuildingsPanel/Blacksmith/Craft/CraftArmorPanel/CraftSelectMaterial")
    {
        _slot = slot;
        _selected = selected;
    }

    /// <summary>
    /// Direct cast, not "as": a wrong entry type throws an InvalidCastException instead of yielding
    /// null. It must be a reference type, because SetSelected assigns through this getter and the
    /// change persists.
    /// </summary>
    private CraftSelectedMaterial CraftSelectedMaterial { get { return (CraftSelectedMaterial) _selected[_slot]; } }

    public Property<Vector3> PositionProperty {
    get { return _privatePositionProperty; }
}

    public Vector3 Position {
        get { return PositionProperty.GetValue(); }
        set { PositionProperty.SetValue(value); }
    }

    public Property<Texture2D> SelectedMaterialClassProperty {
    get { return _privateSelectedMaterialClassProperty; }
    }
    public UnityEngine.Texture2D SelectedMaterialClass {
        get { return SelectedMaterialClassProperty.GetValue(); }
        set { SelectedMaterialClassProperty.SetValue(value); }
    }
    public Property<Texture2D> SelectedImageProperty {
    get { return _privateSelectedImageProperty; }
    }
    public UnityEngine.Texture2D SelectedImage {
        get { return SelectedImageProperty.GetValue(); }
        set { SelectedImageProperty.SetValue(value); }
    }
    public Property<int> LineSelectedProperty {
    get { return _privateLineSelectedProperty; }
    }
    public int LineSelected {
        get { return LineSelectedProperty.GetValue(); }
        set { LineSelectedProperty.SetValue(value); }
    }
    public Property<int> SlotNumberProperty {
    get { return _privateSlotNumberProperty; }
    }
    public int SlotNumber {
        get { return SlotNumberProperty.GetValue(); }
        set { SlotNumberProperty.SetValue(value); }
    }
    public Property<Texture2D> SimpleMaterialImageProperty {
    get { return _privateSimpleMaterialImageProperty; }
    }
    public UnityEngine.Texture2D SimpleMaterialImage {
        get { return SimpleMaterialImageProperty.GetValue(); }
        set { SimpleMaterialImageProperty.SetValue(value); }
    }
    public Property<Texture2D> UsualMaterialImageProperty {
    get { return _privateUsualMaterialImageProperty; }
    }
    public UnityEngine.Texture2D UsualMaterialImage {
        get { return UsualMaterialImageProperty.GetValue(); }
        set { UsualMaterialImageProperty.SetValue(value); }
    }
    public Property<Texture2D> UnusualMaterialImageProperty {
    get { return _privateUnusualMaterialImageProperty; }
    }
    public UnityEngine.Texture2D UnusualMaterialImage {
        get { return UnusualMaterialImageProperty.GetValue(); }
        set { UnusualMaterialImageProperty.SetValue(value); }
    }
    public Property<Texture2D> MagicMaterialImageProperty {
    get { return _privateMagicMaterialImageProperty; }
    }
    public UnityEngine.Texture2D MagicMaterialImage {
        get { return MagicMaterialImageProperty.GetValue(); }
        set { MagicMaterialImageProperty.SetValue(value); }
    }
    public Property<Texture2D> LegendaryMaterialImageProperty {
    get { return _privateLegendaryMaterialImageProperty; }
    }
    public UnityEngine.Texture2D LegendaryMaterialImage {
        get { return LegendaryMaterialImageProperty.GetValue(); }
        set { LegendaryMaterialImageProperty.SetValue(value); }
    }
    public Property<Texture2D> EpicMaterialImageProperty {
    get { return _privateEpicMaterialImageProperty; }
    }
    public UnityEngine.Texture2D EpicMaterialImage {
        get { return EpicMaterialImageProperty.GetValue(); }
        set { EpicMaterialImageProperty.SetValue(value); }
    }
    public Property<bool> SimpleEnabledProperty {
    get { return _privateSimpleEnabledProperty; }
    }
    public bool SimpleEnabled {
        get { return SimpleEnabledProperty.GetValue(); }
        set { SimpleEnabledProperty.SetValue(value); }
    }
    public Property<bool> UsualEnabledProperty {
    get { return _privateUsualEnabledProperty; }
    }
    public bool UsualEnabled {
        get { return UsualEnabledProperty.GetValue(); }
        set { UsualEnabledProperty.SetValue(value); }
    }
    public Property<bool> UnusualEnabledProperty {
    get { return _privateUnusualEnabledProperty; }
    }
    public bool UnusualEnabled {
        get { return UnusualEnabledProperty.GetValue(); }
        set { UnusualEnabledProperty.SetValue(value); }
    }
    public Property<bool> MagicEnabledProperty {
    get { return _privateMagicEnabledProperty; }
    }
    public bool MagicEnabled {
        get { return MagicEnabledProperty.GetValue(); }
        set { MagicEnabledProperty.SetValue(value); }
    }
    public Property<bool> LegendaryEnabledProperty {
    get { return _privateLegendaryEnabledProperty; }
    }
    public bool LegendaryEnabled {
        get { return LegendaryEnabledProperty.GetValue(); }
        set { LegendaryEnabledProperty.SetValue(value); }
    }
    public Property<bool> EpicEnabledProperty {
    get { return _privateEpicEnabledProperty; }
    }
    public bool EpicEnabled {
        get { return EpicEnabledProperty.GetValue(); }
        set { EpicEnabledProperty.SetValue(value); }
    }
    public Property<string> SimpleCountProperty {
    get { return _privateSimpleCountProperty; }
    }
    public string SimpleCount {
        get { return SimpleCountProperty.GetValue(); }
        set { SimpleCountProperty.SetValue(value); }
    }
    public Property<string> UsualCountProperty {
    get { return _privateUsualCountProperty; }
    }
    public string UsualCount {
        get { return UsualCountProperty.GetValue(); }
        set { UsualCountProperty.SetValue(value); }
    }
    public Property<string> UnusualCountProperty {
    get { return _privateUnusualCountProperty; }
    }
    public string UnusualCount {
        get { return UnusualCountProperty.GetValue(); }
        set { UnusualCountProperty.SetValue(value); }
    }
    public Property<string> MagicCountProperty {
    get { return _privateMagicCountProperty; }
    }
    public string MagicCount {
        get { return MagicCountProperty.GetValue(); }
        set { MagicCountProperty.SetValue(value); }
    }
    public Property<string> LegendaryCountProperty {
    get { return _privateLegendaryCountProperty; }
    }
    public string LegendaryCount {
        get { return LegendaryCountProperty.GetValue(); }
        set { LegendaryCountProperty.SetValue(value); }
    }
    public Property<string> EpicCountProperty {
    get { return _privateEpicCountProperty; }
    }
    public string EpicCount {
        get { return EpicCountProperty.GetValue(); }
        set { EpicCountProperty.SetValue(value); }
    }
    public Property<bool> SimpleMaterialImageVisibleProperty {
    get { return _privateSimpleMaterialImageVisibleProperty; }
    }
    public bool SimpleMaterialImageVisible {
        get { return SimpleMaterialImageVisibleProperty.GetValue(); }
        set { SimpleMaterialImageVisibleProperty.SetValue(value); }
    }
    public Property<bool> UsualMaterialImageVisibleProperty {
    get { return _privateUsualMaterialImageVisibleProperty; }
    }
    public bool UsualMaterialImageVisible {
        get { return UsualMaterialImageVisibleProperty.GetValue(); }
        set { UsualMaterialImageVisibleProperty.SetValue(value); }
    }
    public Property<bool> UnusualMaterialImageVisibleProperty {
    get { return _privateUnusualMaterialImageVisibleProperty; }
    }
    public bool UnusualMaterialImageVisible {
        get { return UnusualMaterialImageVisibleProperty.GetValue(); }
        set { UnusualMaterialImageVisibleProperty.SetValue(value); }
    }
    public Property<bool> MagicMaterialImageVisibleProperty {
    get { return _privateMagicMaterialImageVisibleProperty; }
    }
    public bool MagicMaterialImageVisible {
        get { return MagicMaterialImageVisibleProperty.GetValue(); }
        set { MagicMaterialImageVisibleProperty.SetValue(value); }
    }
    public Property<bool> EpicMaterialImageVisibleProperty {
    get { return _privateEpicMaterialImageVisibleProperty; }
    }
    public bool EpicMaterialImageVisible {
        get { return EpicMaterialImageVisibleProperty.GetValue(); }
        set { EpicMaterialImageVisibleProperty.SetValue(value); }
    }
    public Property<bool> LegendaryMaterialImageVisibleProperty {
    get { return _privateLegendaryMaterialImageVisibleProperty; }
    }
    public bool LegendaryMaterialImageVisible {
        get { return LegendaryMaterialImageVisibleProperty.GetValue(); }
        set { LegendaryMaterialImageVisibleProperty.SetValue(value); }
    }
    /// <summary>
    /// Raised both by a tile pick in SetSelected and by BackgroundClick, so listeners cannot tell
    /// the two cases apart from the event alone.
    /// </summary>
    public event EmptyHandler MaterialSelected;
    /// <summary>
    /// Raises MaterialSelected but leaves the slot's class untouched, so the current choice stays
    /// as it was.
    /// </summary>
    public void BackgroundClick()
    {
        if (MaterialSelected != null)
        {
            MaterialSelected();
        }
    }

    /// <summary>
    /// Each tile click is ignored while its Enabled flag is false. UpdateTiles clears that flag
    /// when the player has none of the class free, so unavailable classes cannot be chosen. The
    /// handlers are virtual so subclasses can change the reaction.
    /// </summary>
    public virtual void SimpleClick()
    {
        if (SimpleEnabled)
        {
            SetSelected(MaterialClassType.Simple);
        }
    }

    public virtual void UsualClick()
    {
        if (UsualEnabled)
        {
            SetSelected(MaterialClassType.Usual);
        }
    }

    public virtual void UnusualClick()
    {
        if (UnusualEnabled)
        {
            SetSelected(MaterialClassType.Unusual);
        }
    }

    public virtual void MagicClick()
    {
        if (MagicEnabled)
        {
            SetSelected(MaterialClassType.Magic);
        }
    }

    public virtual void EpicClick()
    {
        if (EpicEnabled)
        {
            SetSelected(MaterialClassType.Epic);
        }
    }

    public virtual void LegendaryClick()
    {
        if (LegendaryEnabled)
        {
            SetSelected(MaterialClassType.Legendary);
        }
    }

    /// <summary>
    /// Initial view state comes from the slot's current entry. For a class whose integer value is
    /// 3, the background resource path is "materialClassBackground/material_background3".
    /// </summary>
    protected override void CreateControls()
    {
        base.CreateControls();

        LineSelected = (int)_selected[_slot].ClassType;
        SlotNumber = (int)_slot;

        SetImageFromResource(SelectedMaterialClassProperty, "materialClassBackground/material_background" + (int)_selected[_slot].ClassType);
        // Looks up the icon by the slot's MaterialId in the game dictionary, so that ID must exist
        // there.
        SetImage(SelectedImageProperty, Game.Dictionary.Materials[CraftSelectedMaterial.MaterialId].Icon);

        SetPosition();

        // Parent is dereferenced here, so the dialog must already have a parent when its controls
        // are created.
        Parent.Update();

        // Tiles are filled last, after the selected state and the position are set.
        UpdateTiles();
    }

    /// <summary>
    /// Fixed default placement; subclasses override it to move the popup.
    /// </summary>
    protected virtual void SetPosition()
    {
        Position = new Vector3(0, -439, 0);
    }

    /// <summary>
    /// Text for a tile's free count, for example 4 becomes "x4". It is virtual so subclasses can
    /// change the format; UpdateTiles' initial reset does not go through it.
    /// </summary>
    protected virtual string FormatCountValue(int count)
    {
        return "x" + count;
    }

    /// <summary>
    /// Recomputes every tile from the user's stock of this slot's material. Only the count texts
    /// are reset first. Enabled and visible flags are not reset, so a class missing from the
    /// material's Classes keeps its previous flags, which are false on a freshly built dialog.
    /// </summary>
    private void UpdateTiles()
    {
        var materials = Game.User.Materials;

        SimpleCount = "x" + 0;
        UsualCount = "x" + 0;
        UnusualCount = "x" + 0;
        MagicCount = "x" + 0;
        LegendaryCount = "x" + 0;
        EpicCount = "x" + 0;
        
        // Iterates class-to-owned-count pairs. Game.User.Materials must contain this slot's
        // MaterialId.
        foreach (var item in materials[CraftSelectedMaterial.MaterialId].Classes)
        {
            // Counts other slots that picked the same material in this class. When the class being
            // examined is the one this slot already holds, the condition is never true and
            // selectedCount stays 0, so that tile shows the full owned count.
            var selectedCount = 0;
            foreach (var value in _selected.Values)
            {
                var craftSelectedMaterial = value as CraftSelectedMaterial;
                if (craftSelectedMaterial != null && craftSelectedMaterial.MaterialId == CraftSelectedMaterial.MaterialId && craftSelectedMaterial.ClassType == item.Key && CraftSelectedMaterial.ClassType != item.Key)
                {
                    selectedCount++;
                }
            }

            // Example: the user owns 3 Magic of this material, and the current slot holds Simple.
            // If two other slots picked Magic, selectedCount is 2 and the tile shows "x1". If
            // three did, the tile is disabled with a count of 0. A class owned 0 times is always
            // disabled.
            if (selectedCount >= item.Value || item.Value == 0)
            {
                SetEnabledByClass(false, item.Key, 0);
            }
            else
            {
                SetEnabledByClass(true, item.Key, item.Value - selectedCount);
            }
        }
    }

    /// <summary>
    /// Sets the three view values for one class together: enabled flag, count text and icon
    /// visibility, with visibility equal to enabled. The icon texture is only loaded for enabled
    /// tiles; a disabled tile keeps its old texture but is hidden. A class type outside the six
    /// cases changes nothing.
    /// </summary>
    private void SetEnabledByClass(bool enabled, MaterialClassType classType, int count)
    {
        switch (classType)
        {
            case MaterialClassType.Simple:
                SimpleEnabled = enabled;
                SimpleCount = FormatCountValue(count);
                SimpleMaterialImageVisible = enabled;
                if (enabled)
                {
                    SetImage(SimpleMaterialImageProperty, Game.Dictionary.Materials[CraftSelectedMaterial.MaterialId].Icon);
                }
                break;
            case MaterialClassType.Usual:
                UsualEnabled = enabled;
                UsualCount = FormatCountValue(count);
                UsualMaterialImageVisible = enabled;
                if (enabled)
                {
                    SetImage(UsualMaterialImageProperty, Game.Dictionary.Materials[CraftSelectedMaterial.MaterialId].Icon);
                }
                break;
            case MaterialClassType.Unusual:
                UnusualEnabled = enabled;
                UnusualCount = FormatCountValue(count);
                UnusualMaterialImageVisible = enabled;
                if (enabled)
                {
                    SetImage(UnusualMaterialImageProperty, Game.Dictionary.Materials[CraftSelectedMaterial.MaterialId].Icon);
                }
                break;
            case MaterialClassType.Magic:
                MagicEnabled = enabled;
                MagicCount = FormatCountValue(count);
                MagicMaterialImageVisible = enabled;
                if (enabled)
                {
                    SetImage(MagicMaterialImageProperty, Game.Dictionary.Materials[CraftSelectedMaterial.MaterialId].Icon);
                }
                break;
            case MaterialClassType.Legendary:
                LegendaryEnabled = enabled;
                LegendaryCount = FormatCountValue(count);
                LegendaryMaterialImageVisible = enabled;
                if (enabled)
                {
                    SetImage(LegendaryMaterialImageProperty, Game.Dictionary.Materials[CraftSelectedMaterial.MaterialId].Icon);
                }
                break;
            case MaterialClassType.Epic:
                EpicEnabled = enabled;
                EpicCount = FormatCountValue(count);
                EpicMaterialImageVisible = enabled;
                if (enabled)
                {
                    SetImage(EpicMaterialImageProperty, Game.Dictionary.Materials[CraftSelectedMaterial.MaterialId].Icon);
                }
                break;
        }
    }

    /// <summary>
    /// The background path is built the same way as in CreateControls, so the header matches the
    /// new class. The tile counts are not recomputed here.
    /// </summary>
    private void SetSelected(MaterialClassType materialClassType)
    {
        LineSelected = (int)materialClassType;
        SetImageFromResource(SelectedMaterialClassProperty, "materialClassBackground/material_background" + (int)materialClassType);
        // Writes the choice into the shared dictionary entry before raising the event, so handlers
        // already see the new class.
        CraftSelectedMaterial.ClassType = materialClassType;
        
        if (MaterialSelected != null)
        {
            MaterialSelected();
        }
    }
}
