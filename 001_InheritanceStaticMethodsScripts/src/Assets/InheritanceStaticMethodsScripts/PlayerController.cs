/*
 * Each frame, checks W, S, A and D in that order and either moves the object along its forward
 * axis or turns it about the up axis.
 */
using UnityEngine;

[System.Serializable]
public partial class PlayerController : MonoBehaviour
{
  public virtual void Start() //gets called once before the first Update()
	{
		 
	}
	public virtual void Update() //gets called once per frame
	{
		// Because of the else-if chain, only the first held key acts, so holding W and A moves
		// forward without turning.
		if (Input.GetKey(KeyCode.W))
		{
			print("Moving W");		
			// Scaling by Time.deltaTime makes MoveSpeed a per-second rate, so movement speed does
			// not depend on the frame rate.
			transform.Translate(Vector3.forward*Time.deltaTime*MoveSpeed);
		}
		else if (Input.GetKey(KeyCode.S))
		{
			print("Moving S");		
			transform.Translate(Vector3.forward*Time.deltaTime*-MoveSpeed);
		}
		else if (Input.GetKey(KeyCode.A))
		{
			print("Moving A");		
			transform.Rotate(Vector3.up*Time.deltaTime*-RotateSpeed);
		}
		else if (Input.GetKey(KeyCode.D))
		{
			print("Moving D");		
			transform.Rotate(Vector3.up*Time.deltaTime*RotateSpeed);
		}
		
	}

}
