using UnityEngine; 
 
[System.Serializable] 
public class P1 : MonoBehaviour{ 
	public P1(){} 
	/* Use this for initialization. */ 
	public virtual void Start(){ 
		 
	} 
	 
	/* Update is called once per frame.*/ 
	public virtual void Update(){ 
		// Moves 20 units per second whatever the frame rate; at 50 fps that is 0.4 units a frame.
		if (Input.GetKey("w")) 
			transform.Translate(0, 20 * Time.deltaTime, 0); 
		if (Input.GetKey("s")) 
			transform.Translate(0, -20 * Time.deltaTime, 0); 
	} 
	 
	public virtual void Main(){} 
} 
