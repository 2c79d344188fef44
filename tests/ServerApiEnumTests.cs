using Braredex.Vikings.Server.API.Dictionary;
using Xunit;

public class ServerApiEnumTests
{
    [Fact]
    public void CommonConstantsKeepTheirPositions()
    {
        Assert.Equal(0, (int)CommonConstants.ResetTasksTime);
        Assert.Equal(2, (int)CommonConstants.FreeSpeedupSeconds);
        Assert.Equal(51, (int)CommonConstants.BuyItemGoldLimit);
        Assert.Equal(78, (int)CommonConstants.ElderTeleportMaxResourcesSilver);
    }

    [Fact]
    public void NoValueMembersAreTheDefault()
    {
        // The client tests unset fields against these members, so they must be 0.
        Assert.Equal(default(ResearchClass), ResearchClass.None);
        Assert.Equal(default(ResearchClass), ResearchClass.NONE);
        Assert.Equal(default(AllianceResearchType), AllianceResearchType.None);
        Assert.Equal(default(ResearchType), ResearchType.None);
        Assert.Equal(default(ItemType), ItemType.None);
    }
}
