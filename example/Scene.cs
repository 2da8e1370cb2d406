/*
 * Builds a stub scene of a cube template, a spawner aimed at it, a rain object and a player. Main
 * then spawns one cube and runs 300 frames, toggling rain and printing state every hundredth
 * frame.
 */
using UnityEngine;
// Does Unity's part: builds the scene, presses the buttons, runs frames.
public static class Scene {
	public static littlecubeControll spawner;
	public static rain3 rain;
	public static void Load() {
		Object.scene.Clear();
		var block = new GameObject();
		block.AddComponent<Rigidbody>();
		block.AddComponent<MeshRenderer>();
		block.AddComponent<littlecubeLife>().MyAudioSource = block.AddComponent<AudioSource>();
		// Kept out of the scene list so Frame never runs the template itself; the copies that
		// Instantiate makes do join the list.
		Object.scene.Remove(block);
		spawner = new GameObject().AddComponent<littlecubeControll>();
		spawner.block = block.transform;
		spawner.transform.position = new(0, 5, 0);
		rain = new GameObject().AddComponent<rain3>();
		rain.particalSystem = new GameObject().AddComponent<ParticleSystem>();
		rain.gameObject.AddComponent<makrerain>();
		new GameObject().AddComponent<Animator>().gameObject.AddComponent<OtherPlayer>();
	}
	static void Main() {
		Load();
		spawner.CreateCube();
		var cube = Object.scene[^1].GetComponent<littlecubeLife>();
		for (int frame = 1; frame <= 300; frame++) {
			Object.Frame();
			if (frame % 100 > 0) continue;
			rain.Troggle();
			System.Console.WriteLine($"frame {frame}: rain {rain.particalSystem.isEmitting}, life {cube.life} velocity {cube.rb.velocity} pops {cube.MyAudioSource.plays}, {Object.scene.Count} objects");
		}
	}
}
