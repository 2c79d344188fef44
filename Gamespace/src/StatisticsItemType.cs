/// <summary>
/// Statistics item types with explicit values, grouped by the marked categories: resources 1 to 5,
/// military 6 to 12, bonuses 13 to 14, panel footer 15 to 17.
/// </summary>
public enum StatisticsItemType
{
     Undefined = 0, //not valid type

    //Resorces
     Food = 1,
     Wood = 2,
     Metal = 3,
     Stone = 4,
     Silver = 5,

    //Military
     Power = 6,
     ResourcesHelp = 7,
     GrabResources = 8,
     Attack = 9,
     Defence = 10,
     Spy = 11,
     Reinforce = 12,

    //Bonuses
     Hero = 13,
     Common = 14,

    //Panel footer
     Buildings = 15,
     Research = 16,
     EconomyTotalInfo = 17,

}
