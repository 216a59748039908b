/*
 * Turns a string into bytes with the platform default encoding and adds 32 to every byte,
 * optionally writing the result to a file that gets the ".yy" suffix. Decoding reverses this,
 * either from bytes or from such a file.
 */
using UnityEngine;
using System.IO;


	// 
	// 服务器采用的XML文件编码解码的工具
	// 
public class Coding {
	private string suffixName=".yy"; 
	
	public Coding(){}

	static Coding _instance=null;
	public static Coding GetInstance(){
        if (_instance == null) 
        {
			_instance=new Coding();
		}
		return _instance;
	}
		
	public string Suffix {
		get {
			return suffixName;
		}
	}
		
	
	public byte[] Encoding (string xmlStr, string path="")
	{			
		bool isSave = true;			
		// An empty path skips saving, though the suffix is still appended.
		if (path.Length == 0) {
			isSave = false;
		}		
		path += Suffix;		
		byte[] byArr = System.Text.Encoding.Default.GetBytes (xmlStr);
		for (int i = 0; i<byArr.Length; i++) {
			// Byte addition wraps around: 240 becomes 16, and subtracting 32 in Decode wraps it
			// back to 240.
			byArr [i] += 32;
		}		
		if(isSave){
			using (FileStream file = new FileStream (path, FileMode.Create)) {
				file.Write (byArr, 0, byArr.Length);
			}
		}
		return byArr;
	}
				
		
	public string Decode (byte[] byArr)
	{
		if (byArr.Length <= 0) {
			return string.Empty;
		}else{
			// The caller's array is changed in place.
			for (int i = 0; i<byArr.Length; i++) {
				byArr [i] -= 32;
			}			
			string retStr=System.Text.Encoding.Default.GetString (byArr);		
			return retStr;
		}			
	}
			
	public string Decode (string path)
	{
		path += Suffix;		
		using (FileStream file = new FileStream (path, FileMode.Open)) {
			int len = (int)file.Length;
			byte[] byArr = new byte[len];			
			int r = file.Read (byArr, 0, byArr.Length);			
			for (int i = 0; i<r; i++) {
				byArr [i] -= 32;
			}
			string retStr = System.Text.Encoding.Default.GetString (byArr);			
			return retStr;
		}		
	}
}
