/*
 * Steps the stub scene by hand after Scene.Load. One test follows a spawned cube to frame 202,
 * when it must pop once, hide and leave the scene; the other toggles rain twice.
 */
using UnityEngine;
using Xunit;

public class JobTests {
	[Fact]
	public void SpawnedCubeFliesOffPopsOnceAndVanishes() {
		Scene.Load();
		Scene.spawner.CreateCube();
		var cube = Object.scene[^1].GetComponent<littlecubeLife>();
		Assert.Equal(new Vector3(0, 5, 0), cube.transform.position);
		for (int frame = 0; frame < 201; frame++) Object.Frame();
		var (v, m) = (cube.rb.velocity, new Vector3(cube.maxForce));
		Assert.NotEqual(Vector3.Zero, v);
		// Clamp returns v unchanged only when each component is within plus or minus maxForce.
		Assert.Equal(Vector3.Clamp(v, -m, m), v);
		Assert.Equal(0, cube.MyAudioSource.plays);
		Object.Frame();
		Assert.Equal((1, false, false), (cube.MyAudioSource.plays, cube.GetComponent<MeshRenderer>().enabled, Object.scene.Contains(cube.gameObject)));
	}

	[Fact]
	public void RainButtonTogglesEmitting() {
		Scene.Load();
		var rain = Scene.rain;
		rain.Troggle();
		Assert.True(rain.particalSystem.isEmitting);
		rain.Troggle();
		Assert.False(rain.particalSystem.isEmitting);
	}
}
