// The start: does the engine's part for src/, a frame a line of input.
using System;
using System.Collections;
using UnityEngine;

public static class Game{
	public static void Main(){
		P1 p1 = new P1{transform = {position = new Vector3(-8, 0, 0)}};
		P2 p2 = new P2{transform = {position = new Vector3(8, 0, 0)}};
		PallonOhjaus ball = new PallonOhjaus{rigidbody = new Rigidbody(), audio = new AudioSource(), BeepSound = new AudioClip{name = "beep"}};
		// Shares the ball's Transform, so the goal moving the collider also moves the ball.
		Collider collider = new Collider{transform = ball.transform};
		PallonPalautus goal = new PallonPalautus();
		Pisteet pisteet = new Pisteet();
		pisteet.Start();
		IEnumerator serve = ball.Start();
		// Counts down by deltaTime each frame; at 0 the serve coroutine steps to its next
		// WaitForSeconds, whose seconds restart the count.
		float wait = 0;
		Time.deltaTime = 0.02f;
		string line;
		while((line = Console.ReadLine()) != null){
			// One input line is one frame's held keys, split on spaces.
			Input.keys = line.Split(' ');
			if((wait -= Time.deltaTime) <= 0 && serve.MoveNext())
				wait = ((WaitForSeconds)serve.Current).seconds;
			p1.Update();
			p2.Update();
			ball.Update();
			Vector3 v = ball.rigidbody.velocity, p = ball.transform.position;
			float x = p.x + v.x * Time.deltaTime, y = p.y + v.y * Time.deltaTime;
			bool wall = Math.Abs(y) > 5;
			// A bat hit needs the ball to cross |x| 7.5 this frame and be within 1.5 in y of that
			// side's bat: from x 7.4 at speed 10, x reaches 7.6, so P2 is checked.
			bool bat = Math.Abs(p.x) <= 7.5f && Math.Abs(x) > 7.5f && Math.Abs(y - (x < 0 ? p1.transform : p2.transform).position.y) <= 1.5f;
			ball.rigidbody.velocity = new Vector3(bat ? -v.x : v.x, wall ? -v.y : v.y, 0);
			ball.transform.position = new Vector3(x, y, 0);
			if(wall || bat)
				ball.OnCollisionEnter(new Collision());
			if(Math.Abs(x) > 10)
				goal.OnTriggerEnter(collider);
		}
		Console.WriteLine(p1.transform.position + " " + p2.transform.position + " " + ball.transform.position);
		pisteet.OnGUI();
	}
}
