// A plain stand-in for the Unity engine: only what the scripts and the start call.
using System;

namespace UnityEngine{
	public class Component{
		public Transform transform = new Transform();
		public Rigidbody rigidbody;
		public AudioSource audio;
	}

	public class MonoBehaviour : Component{}

	public class Collider : Component{}

	public class Collision{}

	public record struct Vector3(float x, float y, float z);

	public record struct Rect(float x, float y, float width, float height);

	public record WaitForSeconds(float seconds);

	public class Transform{
		public Vector3 position;
		public void Translate(float x, float y, float z){
			position = new Vector3(position.x + x, position.y + y, position.z + z);
		}
	}

	public class Rigidbody{
		public bool freezeRotation;
		public Vector3 velocity;
		/// <summary>
		/// Adds the force straight to velocity, unlike Unity, which scales it by mass and time
		/// step.
		/// </summary>
		public void AddForce(float x, float y, float z){
			velocity = new Vector3(velocity.x + x, velocity.y + y, velocity.z + z);
		}
	}

	public class AudioClip{
		public string name;
	}

	public class AudioSource{
		public void PlayOneShot(AudioClip clip){
			Console.WriteLine("PlayOneShot " + clip.name);
		}
	}

	public static class Input{
		public static string[] keys = {};
		public static bool GetKey(string name){
			return Array.IndexOf(keys, name) >= 0;
		}
	}

	public static class Time{
		public static float deltaTime;
	}

	public static class Screen{
		public static int width = 800;
	}

	public static class Random{
		public static int Range(int min, int max){
			return System.Random.Shared.Next(min, max);
		}
	}

	public static class GUI{
		public static void Box(Rect position, string text){
			Console.WriteLine(position + " " + text);
		}
	}
}
