/*
 * Serializable record of one pointer input: finger id, input phase and 2D position.
 */
using UnityEngine;
using System;

[Serializable]
public enum VCUIInputType
{
	Began = 0,
	Moved,
	Ended,
	Stationary,
	Canceled
}

[Serializable]
public struct VCUIInput
{
	public int fingerId;
	public VCUIInputType inputType;
	public Vector2 position;
}
