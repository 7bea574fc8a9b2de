/*
 * Three states, POBIERANIE, KOPIOWANIE and BLAD, with values 0, 1 and 2.
 */
namespace AktualizatorPrzyrosty
{
	public enum TInfo
	{
		POBIERANIE,
		KOPIOWANIE,
		BLAD
	}
}
