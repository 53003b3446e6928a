/*
 * xUnit tests that drive the scripts through the stubbed engine, setting the static Time and Input
 * by hand and checking bat positions, ball velocity, scores and the text written to Console. The
 * constructor points Console at a fresh StringWriter for each test, so beeps and GUI boxes can be
 * asserted as text.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since scores, keys and Time are static.
public class Tests{
	StringWriter output = new StringWriter();

	public Tests(){
		Console.SetOut(output);
	}

	/// <summary>
	/// Runs one 0.02 s frame with only the given keys held and returns the bat's new y.
	/// </summary>
	static float Frame(Component bat, Action update, params string[] keys){
		Time.deltaTime = 0.02f;
		Input.keys = keys;
		update();
		return bat.transform.position.y;
	}

	[Fact]
	public void P1MovesWithWAndS(){
		P1 bat = new P1();
		// 0.4 in one frame is 20 units a second; S then brings the bat back to 0.
		Assert.Equal(0.4f, Frame(bat, bat.Update, "w"), 4);
		Assert.Equal(0f, Frame(bat, bat.Update, "s"), 4);
	}

	[Fact]
	public void P2MovesWithTheArrows(){
		P2 bat = new P2();
		Assert.Equal(-0.4f, Frame(bat, bat.Update, "down"), 4);
		Assert.Equal(0f, Frame(bat, bat.Update, "up"), 4);
	}

	[Fact]
	public void ServeWaitsThreeSecondsThenPushes(){
		PallonOhjaus ball = new PallonOhjaus{rigidbody = new Rigidbody()};
		IEnumerator serve = ball.Start();
		serve.MoveNext();
		Assert.True(ball.rigidbody.freezeRotation);
		Assert.Equal(new WaitForSeconds(3), serve.Current);
		serve.MoveNext();
		Assert.InRange(ball.rigidbody.velocity.x, 6, 7);
		// 21 serves, not all at -4.
		for(int i = 0; i < 20; i++)
			for(serve = ball.Start(); serve.MoveNext();){}
		// The stub's AddForce adds each push to velocity, so y is the sum of 21 pushes; 21 pushes
		// of -4 would make -84, just below the range.
		Assert.InRange(ball.rigidbody.velocity.y, -83, -63);
	}

	[Fact]
	public void BallStaysInThePlayPlane(){
		PallonOhjaus ball = new PallonOhjaus{transform = {position = new Vector3(1, 2, 3)}};
		ball.Update();
		Assert.Equal(new Vector3(1, 2, 0), ball.transform.position);
	}

	[Fact]
	public void EachHitBeeps(){
		new PallonOhjaus{audio = new AudioSource(), BeepSound = new AudioClip{name = "beep"}}.OnCollisionEnter(new Collision());
		Assert.Equal("PlayOneShot beep\n", output.ToString());
	}

	[Fact]
	public void GoalScoresByTheBallsSideAndReturnsIt(){
		Collider ball = new Collider{transform = {position = new Vector3(0, 3, 0)}};
		// Scores are static, so they are zeroed before counting.
		Pisteet.pisteet1 = Pisteet.pisteet2 = 0;
		new PallonPalautus().OnTriggerEnter(ball);
		Assert.Equal((0, 1, new Vector3()), (Pisteet.pisteet1, Pisteet.pisteet2, ball.transform.position));
		ball.transform.position = new Vector3(10.1f, 3, 0);
		new PallonPalautus().OnTriggerEnter(ball);
		Assert.Equal(1, Pisteet.pisteet1);
	}

	[Fact]
	public void ScoreboardStartsAtZeroAndShowsBothScores(){
		Pisteet.pisteet1 = Pisteet.pisteet2 = 5;
		new Pisteet().Start();
		Pisteet.pisteet2++;
		new Pisteet().OnGUI();
		Assert.Equal("Rect { x = 10, y = 10, width = 90, height = 30 } Pelaaja 1:  0\nRect { x = 700, y = 10, width = 90, height = 30 } Pelaaja2:  1\n", output.ToString());
	}

	[Fact]
	public void GameServesBeepsAndScoresForPlayer1(){
		// 250 empty lines are 250 keyless frames, or 5 s of game time, past the 3 s serve wait.
		Console.SetIn(new StringReader(new string('\n', 250)));
		Game.Main();
		Assert.Matches("(?s)PlayOneShot beep.*Pelaaja 1:  1", output.ToString());
	}
}
