using UnityEngine;

/// <summary>
/// Values of PublicFlags.ODBYTE_CACKA (AdventureGame.flag_00_Stan_kosza), matched by what Inventory
/// shows for each: nuts only, strawberries only, or both.
/// </summary>
public enum OdbyteCacka
{
	/// <summary>
	/// enum_00_Stan_kosza_bez_trus: the nuts are still there.
	/// </summary>
	NIE_ODEBRANA_ORZECHY = 2,
	/// <summary>
	/// enum_00_Stan_kosza_bez_orze: the strawberries are still there.
	/// </summary>
	NIE_ODEBRANA_TRUSKAWKI = 3,
	/// <summary>
	/// enum_00_Stan_kosza_pelny: both show, as the aunt sets it when she gives the basket.
	/// </summary>
	ODEBRANE_WSZYSTKIE_CACKA_OSTATNIA_WYSUWA_DLON = 5,
}
