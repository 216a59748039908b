/*
 * Adds two inspector-editable speed fields, MoveSpeed and RotateSpeed, to the partial
 * PlayerController class.
 */
using UnityEngine;

public partial class PlayerController : MonoBehaviour
{
	public float MoveSpeed = 5f;
	public float RotateSpeed = 90f;
}
