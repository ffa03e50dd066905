using UnityEngine;

/// <summary>
/// Flag ids that Inventory reads to show the basket's contents.
/// </summary>
public enum PublicFlags
{
	/// <summary>
	/// AdventureGame.flag_00_Inventory_lemoniada_jest: the lemonade shows while it is 0 (tak), which
	/// the aunt sets when she gives the full basket (scene__02ciocia_2.cs).
	/// </summary>
	ORZECHOWYWYCIAG = 51,
	/// <summary>
	/// AdventureGame.flag_00_Stan_kosza: what is left in the basket; values in OdbyteCacka.
	/// </summary>
	ODBYTE_CACKA = 17,
}
