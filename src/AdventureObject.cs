/*
 * Adventure item that adds no behaviour to BaseAdventureItem.
 */
using UnityEngine;

public class AdventureObject : BaseAdventureItem
{
}
