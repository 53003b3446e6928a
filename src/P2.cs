using UnityEngine; 
 
[System.Serializable] 
public class P2 : MonoBehaviour{ 
	public P2(){} 
	/* Use this for initialization. */ 
	public virtual void Start(){ 
		 
	} 
	 
	/* Update is called once per frame. */ 
	public virtual void Update(){ 
		// Same 20 units per second as the other bat, so neither player is faster.
		if(Input.GetKey("up")) 
			transform.Translate(0, 20 * Time.deltaTime, 0); 
		if(Input.GetKey("down")) 
			transform.Translate(0, -20 * Time.deltaTime, 0); 
	} 
	 
	public virtual void Main(){} 
} 
