using UnityEngine;

public class Control : MonoBehaviour {

	public static bool donmeiptal=false;
	// Update is called once per frame
	void Update () {

	
		// Only the first touch is read, and turning stops while donmeiptal is true.
		if (donmeiptal==false && Input.touchCount > 0)
       {
         if(Input.GetTouch(0).phase == TouchPhase.Moved)
         {
            // Get movement of the finger since last frame
            Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
            
			transform.Rotate(0, 0, -touchDeltaPosition.x * Time.deltaTime*100);
		}
     }
	}
}
