using UnityEngine; 
 
[System.Serializable] 
public class PallonPalautus : MonoBehaviour{ 
	public PallonPalautus(){} 
	/* Use this for initialization. */ 
	public virtual void Start(){ 
		 
	} 
 
	/* Update is called once per frame. */ 
	public virtual void Update(){ 
	} 
	 
	public virtual void OnTriggerEnter(Collider other){ 
	 
		// The ball's x at entry picks the scorer: at or left of zero scores player two.
		if(other.transform.position.x <= 0) 
			Pisteet.pisteet2++; 
		else 
			Pisteet.pisteet1++; 
		 
		// Returning to the origin does not clear the ball's velocity.
		other.transform.position = new Vector3(0, 0, 0); 
	} 
	 
	public virtual void Main(){} 
} 
