/*
 * Enumerates state keys; Null is first, so an unset StateKey defaults to Null.
 */
using UnityEngine;

public enum StateKey
{ Null, Roll, Walk, Interact, Dead}
