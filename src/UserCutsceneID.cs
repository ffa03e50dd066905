using UnityEngine;

/// <summary>
/// Root dialog ids of the inventory item previews, played through CutsceneManager.PlayCutscene(int).
/// The ids are those of the dialogs named after the items in scene__02ciocia_2.cs and
/// scene__11wydra_11.2.cs (each one queues 363 "Mow do gracza").
/// </summary>
public static class UserCutsceneID
{
	public const int AnimacjaKamizelkaRatunkowa = 313;	// "Kamizelka"
	public const int AnimacjaWioslo = 314;	// "Wioslo"
	public const int AnimacjaKoszWOrzechy = 315;	// "Koszyk"
	public const int AnimacjaLornetka = 316;	// "Lornetka"
	public const int AnimacjaSplawik = 317;	// "Splawik"
	public const int AnimacjaKreda = 318;	// "Kreda"
	public const int AnimacjaHelm = 360;	// "Helm" (282, also "Helm", is the helmet's own dialog in 11wydra)
	public const int AnimacjaMapaAnieznanegoArchipelaguMyszy = 361;	// "Mapa myszki"
	public const int AnimacjaKompas = 362;	// "Kompas"
}
