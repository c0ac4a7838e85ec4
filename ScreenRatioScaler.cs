using UnityEngine;

public class ScreenRatioScaler : MonoBehaviour 
{

	private Transform myTrans;
	private float widthHeightRatio;
	
	public Vector2 scaleOnRatio1 = new Vector2(0.1F,0.1F);

	void Start(){
		myTrans = transform;
		SetScale();
	}
	
	// Change the scale of the gui object based on the screen aspect ratio
	void SetScale()
	{
		// Width over height; a 16:9 landscape screen gives about 1.78, so y scales to 0.178 with
		// the default 0.1.
		widthHeightRatio = (float)Screen.width / Screen.height;
		
		// Only y follows the ratio; x stays fixed so the object keeps its look across aspects.
		myTrans.localScale = new Vector3(scaleOnRatio1.x, widthHeightRatio*scaleOnRatio1.y, 1);
	}	
}
