/*
 * Places a navigation point horizontally relative to the main orthographic camera's visible width,
 * then marks it targetable with its `pompka` unrevealed. This runs on `Start` and again on
 * `Restart`. `upperIdle` points `first` and `third` sit 7 units inside the left and right edges,
 * and any other `upperIdle` number keeps its position. Points of any other type are centred in one
 * of five equal slots across the view.
 */
using UnityEngine;

public class NavPoint : MonoBehaviour 
{
    public bool targetable { get; set; }
	public enum NavPointType
	{
		upperIdle,
		middleTravel,
		downScore
	}
	public enum NavPointNumber
	{
        first,
        second,
		third,
        fourth,
        fifth
	}

	public NavPointType type;
    public NavPointNumber number;
    public bool hasPompka;
    public bool pompkaRevealed;

	void Start () 
    {
	    Initialize();
	}

    public void Restart()
    {
        Initialize();
    }

    private void Initialize()
    {
        if (type == NavPointType.upperIdle)
        {
            switch (number)
            {
                case NavPointNumber.first:
				// `orthographicSize * 2 * aspect / 2` is half the visible width, so this puts the
				// point 7 units right of the left edge; y and z keep their values.
				transform.position = new Vector3(Camera.main.transform.position.x - Camera.main.orthographicSize*2*Camera.main.aspect/2 + 7, transform.position.y, transform.position.z);
				break;
                case NavPointNumber.second:

                    break;
                case NavPointNumber.third:
				transform.position = new Vector3(Camera.main.transform.position.x + Camera.main.orthographicSize*2*Camera.main.aspect/2 - 7, transform.position.y, transform.position.z);
                    break;
                default:
                    break;
            }
        }
        else
        {
            // Half the width over 5 is a tenth of the whole width, half of one slot. For example,
            // size 5 and aspect 2 give half width 10 and `breakPoint` 2. Then `third` (2) lands at
            // camera x −10+8+2 = 0, `first` at −8 and `fifth` at +8.
            float breakPoint = Camera.main.orthographicSize * Camera.main.aspect / 5f;
            transform.position = new Vector3(Camera.main.transform.position.x - (Camera.main.orthographicSize * Camera.main.aspect) + ((int)number * breakPoint*2), transform.position.y, transform.position.z);


			// `Translate` uses the object's own axes by default, so this half-slot shift is along
			// world x only when the point is unrotated.
			transform.Translate(breakPoint, 0, 0);

        }
        targetable = true;
        pompkaRevealed = false;
    }


    public void Disable()
    {
        targetable = false;
    }
}
