/*
 * Two dialog button choices: Yes is 0 and No is 1.
 */
using UnityEngine;

public enum DialogButtons
{
	Yes,
	No,
}
