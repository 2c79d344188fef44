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
}
