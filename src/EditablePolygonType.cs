/// <summary>
/// Kind of an editable polygon: WalkPolygon (0) or Property (1).
/// </summary>
public enum EditablePolygonType
{
	WalkPolygon,
	Property,
}
