/*
 * Builds a camera, a zombie spawner, a radio with two songs, an audio source and a low-pass
 * filter, and a player car, then for each speed argument sets the car's velocity, steps the scene
 * and prints the zombie count, volume and cutoff.
 */
using System;
using UnityEngine;

// Does the engine's part: builds the scene that the scripts expect and steps it at each speed given.
static class Scene {
	static void Main(string[] speeds) {
		Camera.main = new GameObject().AddComponent<Camera>();
		// The template is itself tagged Zombie and sits in the scene, so every printed count
		// includes it.
		new GameObject().AddComponent<ZombieSpawner>().zombies = new[] { new GameObject { tag = "Zombie" } };
		GameObject radio = new();
		random_song song = radio.AddComponent<random_song>();
		song.audio = radio.AddComponent<AudioSource>();
		song.lowpass = radio.AddComponent<AudioLowPassFilter>();
		song.Songs = new[] { new AudioClip("song A", 1.3f), new AudioClip("song B", 1.3f) };
		GameObject player = new() { tag = "Player" };
		Rigidbody body = player.AddComponent<Rigidbody>();
		player.AddComponent<Car>();
		foreach (string speed in speeds) {
			body.velocity = new(0, 0, float.Parse(speed));
			// Each speed gets two simulated seconds, and nothing resets between speeds.
			for (int step = 0; step < 100; step++)
				MonoBehaviour.Step(0.02f);
			Console.WriteLine($"speed {speed}: {GameObject.FindGameObjectsWithTag("Zombie").Length} zombies, volume {song.audio.volume}, cutoff {song.lowpass.cutoffFrequency:0} Hz");
		}
	}
}
