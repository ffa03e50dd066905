/*
 * Drives one AnimationState by hand using real time, so playback doesn't follow Time.deltaTime.
 * PlayAnimation resets the clock and enables the state, then Update advances normalizedTime each
 * frame. A non-looping state is clamped to 1 and stopped after two end-of-frame waits in
 * WaitFrame.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(Animation))]
public class AnimationManager : MonoBehaviour
{
    float _timeAtLastFrame;
    float _timeAtCurrentFrame;
    float deltaTime;

    AnimationState _currState;
    float _startTime;

    float _accumTime;

    bool isPlaying;

    void Update()
    {
        _timeAtCurrentFrame = Time.realtimeSinceStartup;
        // On the first frame _timeAtLastFrame is zero, so deltaTime equals the time since startup.
        deltaTime = (_timeAtCurrentFrame - _timeAtLastFrame);
        _timeAtLastFrame = _timeAtCurrentFrame;

        if (isPlaying) {
            AnimationUpdate();
        }
    }

    void AnimationUpdate() {
        _accumTime += deltaTime;

        // E.g. 0.5 s accumulated on a 2 s clip gives 0.25.
        _currState.normalizedTime = _accumTime / _currState.length;


        if (_accumTime >= _currState.length) {
            if (_currState.wrapMode == WrapMode.Loop) {
                _accumTime = 0.0f;
                _currState.normalizedTime = 0.0f;
            } else {
                _currState.normalizedTime = 1.0f;
                // This branch runs every frame until the stop happens, so the coroutine can be
                // started more than once.
                StartCoroutine("WaitFrame");
            }
        }
    }

    public void PlayAnimation(string name) {
        _accumTime = 0.0f;

        _currState = animation[name];
        _currState.normalizedTime = 0.0f;
        _currState.enabled = true;

        isPlaying = true;
        // Cancels a pending stop from an earlier non-looping clip so it cannot stop the new one.
        StopCoroutine("WaitFrame");
    }

    IEnumerator WaitFrame() {
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        StopAnimation();
    }

    public void StopAnimation() {
        if (_currState != null) {
            OnAnimationCompleted();

            _currState.enabled = false;

            isPlaying = false;

        }
    }

    private void OnAnimationCompleted() {
    }
}
