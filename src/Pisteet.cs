/*
 * Holds both players' scores in static counters that other scripts increment, resets them when
 * this component starts, and draws them in boxes at the screen's top-left and top-right corners.
 */
using UnityEngine; 
using Boo.Lang.Runtime;
 
[System.Serializable] 
public class Pisteet : MonoBehaviour{ 
	[System.NonSerialized] 
	public static int pisteet1; 
	[System.NonSerialized] 
	public static int pisteet2; 
	 
	public Pisteet(){} 
	/* Use this for initialization. */ 
	public virtual void Start(){ 
		pisteet1 = 0; 
		pisteet2 = 0; 
	} 
	 
	public virtual void OnGUI(){ 
		GUI.Box(new Rect(10, 10, 90, 30), RuntimeServices.op_Addition("Pelaaja 1:  ", pisteet1)); 
		GUI.Box(new Rect(Screen.width - 100, 10, 90, 30), RuntimeServices.op_Addition("Pelaaja2:  ", pisteet2)); 
	} 
	 
	/* Update is called once per frame.*/ 
	public virtual void Update(){} 
	 
	public virtual void Main(){} 
} 
