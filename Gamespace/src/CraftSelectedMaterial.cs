using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// A craft slot filled with a material of the dictionary, at the rarity class picked for it.
/// </summary>
public class CraftSelectedMaterial : ICraftSelected
{
    public CraftSelectedMaterial(int materialId, MaterialClassType classType)
    {
        MaterialId = materialId;
        ClassType = classType;
    }

    public int MaterialId { get; private set; }

    public MaterialClassType ClassType { get; set; }

    public string IconUrl
    {
        get { return CoreBase.Game.Dictionary.Materials[MaterialId].Icon; }
    }

    public bool Enabled
    {
        get { return ClassType != MaterialClassType.Undefined; }
    }

    /// <summary>
    /// The user still holds a piece of this material at the picked class.
    /// </summary>
    public bool Present
    {
        get
        {
            int count;
            return CoreBase.Game.User.Materials[MaterialId].Classes.TryGetValue(ClassType, out count) && count > 0;
        }
    }
}
