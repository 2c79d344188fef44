namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Personal research codes. None = 0 (an unset field is "no research"); the rest follow the
    /// order of first use and stay below the 114 entries of Researches.Name.
    /// </summary>
    public enum ResearchType
    {
        None = 0,
        AcceleratorOfNotFastBoost = 1,
        Prophecy = 2,
        MaxArmyTransportation = 3,
        MaxDefensesTransportation = 4,
        CapacityIncreaseResourceTransports = 5,
        DualMarchCapacity = 6,
        DualMarchCapacityGarrisonOverSecond = 7,
        DualMarchCapacityOverSecond = 8,
        DualMarchCapacityHelpersOverSecond = 9,
        InitialMarches = 10,
        FreeSpeedupTime = 11,
        MonthlyAddition = 12,
        LevelUpSpeed = 13,
        ReducingTheNumberOfTruesWhenFighting = 14,
        ReductionInTravelTimeOfPeopleDuringEvacuation = 15,
        CounselorReseachTimeReduction = 16,
    }
}
