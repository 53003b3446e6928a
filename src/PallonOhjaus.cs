/*
 * Launches a ball with one random push after three seconds, keeps it on z = 0 every frame, and
 * beeps on each collision.
 */
using UnityEngine; 
using System.Collections; 
 
[System.Serializable] 
public class PallonOhjaus : MonoBehaviour{ 
	public AudioClip BeepSound; 
	 
	public PallonOhjaus(){} 
	/* Use this for initialization. */ 
	public virtual IEnumerator Start(){ 
		rigidbody.freezeRotation = true; 
		yield return new WaitForSeconds(3); 
		// With integer arguments the maximum is exclusive, so the x force is 6 or 7 and the y
		// force is -4 or -3.
		rigidbody.AddForce(Random.Range(6, 8), Random.Range(-4, -2), 0); 
	} 
	 
	/* Update is called once per frame. */ 
	public virtual void Update(){ 
		Vector3 position = transform.position; 
		position.z = 0; 
		transform.position = position; 
	} 
 
	public virtual void OnCollisionEnter(Collision other){ 
		audio.PlayOneShot(BeepSound); 
	} 
	 
	public virtual void Main(){} 
} 
