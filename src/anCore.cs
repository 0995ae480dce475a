/*
 * Declares a beat callback taking a count and time code, three message kinds, and a variadic event
 * delegate.
 */
using System;
using UnityEngine;

public delegate void BeatFunc(int beatCount, double timeCode);

public enum MessageType
{
    Move, Jump, Interact
}

public delegate void GameEvent(System.Object sender, params object[] args);
