/*
 * Holds an ID with pass and good counts; Dispose does nothing.
 */
using UnityEngine;

public class GestureInfo{
	
	public int ID;
	public int pass;
	public int good;
	
		public GestureInfo(){
	}
	
	public void Dispose(){
		
	}
	
	
	
	
}
