/*
 * Adjusts the UIRoot on the same GameObject once in Awake so a design size of ScreenWidth by
 * ScreenHeight fits the device's aspect ratio.
 */
using UnityEngine;

public class MakeSpace : MonoBehaviour 
{
	UIRoot _root;

	public int ScreenWidth = 640;
	public int ScreenHeight = 960;
	// Use this for initialization
	void Awake () 
	{
		_root = GetComponent<UIRoot>();
		if( null == _root || ScreenWidth <= 0 || ScreenHeight <= 0 )
			return;

		int tempHeight = ScreenHeight;
		// Example: a 1080x1920 screen gives 1920*640/(1080*960)≈1.185, so the height becomes 1137.
		float tempScale =(float)( Screen.height*ScreenWidth)/ (Screen.width*tempHeight);
		if( tempScale >1f )
		{
			tempHeight = (int)(tempHeight*tempScale);
		}
		
		if( _root.manualHeight !=  tempHeight)
		{
			_root.manualHeight = tempHeight;
		}
		Debug.Log("##### _root.manualHeight:"+_root.manualHeight+" h:"+tempHeight);
		Debug.Log("###### Screen.width:"+Screen.width+" Screen.height:"+Screen.height);
	}
}
