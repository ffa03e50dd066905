using UnityEngine;

/// <summary>
/// The scene's property areas (scale, camera size and displacement, light colour). A point
/// outside every area of the property takes the property's default, or keeps its last value
/// when the default says useLastValue or there is none.
/// </summary>
public class TriangleAreaProperties : MonoBehaviour
{
	public TriangleArea[] areas = new TriangleArea[0];
	public DefaultProperty[] defaults = new DefaultProperty[0];
	
	public void GetProperty(PropertyParams p)
	{
		if (p.lastArea >= 0 && p.lastArea < areas.Length && areas[p.lastArea].property == p.property
			&& areas[p.lastArea].GetValue(p.pos, ref p.value))
			return;
		
		for (int i = 0; i < areas.Length; ++i)
		{
			if (areas[i].property == p.property && areas[i].GetValue(p.pos, ref p.value))
			{
				p.lastArea = i;
				return;
			}
		}
		p.lastArea = -1;
		
		for (int i = 0; i < defaults.Length; ++i)
		{
			if (defaults[i].property == p.property)
			{
				if (!defaults[i].useLastValue)
					p.value = defaults[i].value;
				return;
			}
		}
	}
}
