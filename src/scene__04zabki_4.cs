/*
 * Gives the partial class an explicit public parameterless constructor that does nothing.
 */
using UnityEngine;

public partial class scene__04zabki_4
{
	public scene__04zabki_4 ()
	{
	}
}
