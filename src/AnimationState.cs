/*
 * Defines four animation states; Idle is first, so it is the enum's default zero value.
 */
using UnityEngine;

public enum AnimationState 
{
    Idle, Bubble, Falling, Walking
}
