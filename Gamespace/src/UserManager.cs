using System.Collections.Generic;
using Data;

/// <summary>
/// Keeps the user's own things in step with the server: money, the heroes of the cities and the
/// map bookmarks.
/// </summary>
public class UserManager : BaseManager
{
	public event Parameter2Handler<UpdateTypes, List<int>> BookmarkChanged;

	public UserManager()
	{
		CoreBase.Server.Hero.HeroChanged += HeroChangedHandler;
		CoreBase.Server.User.MoneyChanged += money => User.Money = money;
		CoreBase.Server.City.CityBoostSkinChanged += CityBoostSkinChangedHandler;
		CoreBase.Server.User.FractionChanged += fraction => User.Fraction = fraction;
	}

	private void HeroChangedHandler(HeroData hero)
	{
		CityData city = GetCity(hero.CityId);
		if (city != null)
		{
			city.Hero = hero;
		}
	}

	private void CityBoostSkinChangedHandler(int cityId, BoostData boost)
	{
		CityData city = GetCity(cityId);
		if (city != null)
		{
			city.BoostSkin = boost;
		}
	}
}
