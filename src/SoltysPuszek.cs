/*
 * A press on the collider arms one particle burst. The next drag moves the emitter to the drag
 * point minus (0,117,-360) and emits. Further presses are ignored for one second, until Wait
 * clears czekam.
 */
using UnityEngine;
using System.Collections;

public class SoltysPuszek : MonoBehaviour{
	
public BrodcastCollider bcollider;
public ParticleEmitter particle;
	private bool czekam;
	private bool startDragging;

void Start () 
{
	bcollider.Input += HandleButtons;
	bcollider.DragInput += HandleDrag;
	czekam=false;
}

void HandleButtons(InputPhase input, BrodcastCollider b){
	if(input == InputPhase.InputBegan && !czekam){
		startDragging = true;
	}
	if(input == InputPhase.InputEnded){
			startDragging = false;
	}
}

void HandleDrag(Vector3 v){
	if(startDragging){

	particle.transform.position = v - new Vector3(0f,117f,-360f);
	particle.Emit();
		czekam= true;
		StartCoroutine("Wait");
		startDragging = false;
		}
}
void Update () {	

}

	IEnumerator Wait() {
		yield return new WaitForSeconds(1f);
		czekam = false;
	}

}
