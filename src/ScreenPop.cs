/*
 * Shows a popup with the screenshot saved for a slot. CreatMesh fits a frame mesh and a screen
 * quad to the camera's world-per-pixel ratio, and LoadScreen puts screenSave<slot>.png from
 * persistentDataPath on the quad. Wait starts the show animation after 0.25 s, subscribes to input
 * and sets Time.timeScale to 0. The first touch that begins unsubscribes, sets time scale back to
 * 1 and plays the hide animation.
 */
using System.IO;
using System.Collections;
using UnityEngine;

public class ScreenPop : MonoBehaviour {	
	public GameObject screen;
	public GameObject ramka;
	
	public BrodcastCollider bs;
	public HalfFade halfFade;
	
	public void OnShow(int slot){
		screen.transform.localScale = new Vector3(0,0,0);
		
		LoadScreen(slot);
	
		// The popup is activated before StartCoroutine, because a coroutine cannot start on an
		// inactive object.
		gameObject.SetActiveRecursively(true);
		StartCoroutine("Wait");
	}
	
	void HandleButtons(InputPhase input, BrodcastCollider b)
    {
        if (input == InputPhase.Began)
        {
			// Unsubscribes before hiding, so later touches don't start OnHide again.
			bs.Input -= HandleButtons;
			OnHide();
		}
	}
	
	void OnHide(){
		Time.timeScale = 1;
		animation.Play("HideScreen");
		halfFade.fadeIn();
	}
	
	public void HideFinished(){
		gameObject.SetActiveRecursively(false);
	}
	
	void LoadScreen(int slot){
		CreatMesh(slot);

        try
        {
            string filename = "screenSave" + slot.ToString() + ".png";
            // If the file is missing or unreadable, the catch below shows a blank 512×512 texture
            // instead.
            BinaryReader r = new BinaryReader(File.OpenRead(System.IO.Path.Combine(Application.persistentDataPath, filename)));
            Texture2D tex = new Texture2D(512, 512);
            tex.LoadImage(r.ReadBytes((int)r.BaseStream.Length));
            screen.renderer.material.mainTexture = tex;
            screen.renderer.material.mainTextureScale = new Vector2(1f, 1f);
            r.Close();
        }
        catch (System.Exception e)
        {
            if (Debugger.DebugLog)
            {
                Debug.Log(e.ToString());
            }
            Texture2D tex = new Texture2D(512, 512);
            screen.renderer.material.mainTexture = tex;
            screen.renderer.material.mainTextureScale = new Vector2(1f, 1f);
        }

		
	}
	
	/// <summary>
	/// World units per pixel is 2·orthographicSize·aspect / pixelWidth. For example, size 5 and
	/// aspect 1.5 give a width of 15 units, and 15/960 px is 0.015625, so zoomSize is 512 px, or 8
	/// units. The saved height ratio, defaulting to the current camera's ratio, sets the quad
	/// height: 0.75 gives 384 px, or 6 units. The frame mesh is 605 px wide and 636·ratio px high.
	/// </summary>
	void CreatMesh(int slot)
    {
        float checkScreenResolution = PlayerPrefs.GetFloat("slotHeight" + slot.ToString(), (Camera.main.pixelHeight / Camera.main.pixelWidth));
        
        float zoomSizeVertically = 512 * checkScreenResolution;

        float zoomSize = 512 * ((2f * Camera.main.orthographicSize * Camera.main.aspect) / Camera.main.pixelWidth);
        zoomSizeVertically = zoomSizeVertically * (2f * Camera.main.orthographicSize * Camera.main.aspect) / Camera.main.pixelWidth;

        Mesh maska = ramka.GetComponent<MeshFilter>().mesh;

        float zoomMaskVertically = 636 * checkScreenResolution;
        zoomMaskVertically = zoomMaskVertically * (2f * Camera.main.orthographicSize * Camera.main.aspect) / Camera.main.pixelWidth;

        float zoomMask = 605 * ((2f * Camera.main.orthographicSize * Camera.main.aspect) / Camera.main.pixelWidth);

        Vector3[] newMaskVertices = new Vector3[]
        {
            new Vector3(zoomMask/-2, zoomMaskVertically/2, 0),
            new Vector3(zoomMask/2, zoomMaskVertically/2, 0),
            new Vector3(zoomMask/2, zoomMaskVertically/-2, 0),
            new Vector3(zoomMask/-2, zoomMaskVertically/-2, 0),
        };

        maska.vertices = newMaskVertices;
        maska.RecalculateBounds();
        (ramka.GetComponent(typeof(MeshFilter)) as MeshFilter).mesh = maska;


        Mesh msh = new Mesh();
        Vector3[] newVertices = new Vector3[]
        {
            new Vector3(zoomSize/-2, zoomSizeVertically/2, 0),
            new Vector3(zoomSize/2, zoomSizeVertically/2, 0),
            new Vector3(zoomSize/2, zoomSizeVertically/-2, 0),
            new Vector3(zoomSize/-2, zoomSizeVertically/-2, 0),
        };

        // Two triangles, 0-1-2 and 2-3-0, cover the quad. Its corners run top-left, top-right,
        // bottom-right, bottom-left.
        int[] newTriangles = new int[]
        {
            0,1,2,
            2,3,0
        };
        Vector2[] newUV = new Vector2[4];
        // Crops the top and bottom of the texture by (512 − 508·ratio)/2 px, taken as a fraction
        // of the quad width. With ratio 0.75 that is 65.5/512, or about 0.128 at each end. U runs
        // from 0.01 to 0.99 to trim the sides.
        float shringVertices = (512 - 508 * checkScreenResolution) * 0.5f;
        shringVertices = shringVertices * (2f * Camera.main.orthographicSize * Camera.main.aspect) / Camera.main.pixelWidth;
        shringVertices = shringVertices / zoomSize;
        newUV[0] = new Vector2(0.01f, 1 - shringVertices);
        newUV[1] = new Vector2(0.99f, 1 - shringVertices);
        newUV[2] = new Vector2(0.99f, shringVertices);
        newUV[3] = new Vector2(0.01f, shringVertices);

        msh.vertices = newVertices;
        msh.triangles = newTriangles;
        msh.uv = newUV;

        msh.RecalculateBounds();
        (screen.GetComponent(typeof(MeshFilter)) as MeshFilter).mesh = msh;
    }
		
	IEnumerator Wait()
    {
		yield return new WaitForSeconds(0.25f);	
		
		bs.Input += HandleButtons;
		ramka.transform.localScale = Vector3.one;
		
		animation.Play("ShowScreen");
        GetComponent<AnimationManager>().PlayAnimation("ShowScreen");
        halfFade.fadeOut();		
		// Time is frozen only after the WaitForSeconds, which runs on scaled time and would never
		// end with a time scale of 0.
		Time.timeScale = 0;		
    }
	
	
}
