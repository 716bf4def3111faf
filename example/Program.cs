// Does the engine's part: builds the scene as the editor would, then plays typed input through stubs/.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Scene.Build();
var goal = Scene.goal.transform.position;
Console.WriteLine(FormattableString.Invariant($"goal ({goal.x:0.##}, {goal.y:0.##}) asteroids {Scene.asteroids}"));
// Runs until ReadLine gives null at the end of input.
for (string line; (line = Console.ReadLine()) != null;)
{
	Scene.Play(line);
	Console.WriteLine(Scene.Status());
}

public static class Scene
{
	public static GameObject ship, camera, pointer, goal;
	public static Rigidbody2D rb;
	public static Text text;
	public static int asteroids;

	public static void Build()
	{
		ship = new GameObject { tag = "Player" };
		rb = ship.AddComponent<Rigidbody2D>();
		ship.AddComponent<Collider2D>();
		ship.AddComponent<MoveShip>();
		var edges = ship.AddComponent<boundries>();
		edges.rb = rb;
		edges.player = ship;
		camera = new GameObject();
		// Camera and pointer are children of the ship, so their world position and angle start
		// from the ship's.
		camera.transform.parent = ship.transform;
		camera.AddComponent<CamerasSuck>();
		goal = new GameObject();
		goal.AddComponent<Collider2D>();
		goal.AddComponent<TriggerCode>().scenenum = 1;
		pointer = new GameObject();
		pointer.transform.parent = ship.transform;
		pointer.AddComponent<LookAtPlanet>().planet = goal.transform;
		// The spawner's template is a bare GameObject, and Instantiate in the stubs copies only
		// its tag.
		new GameObject().AddComponent<SpawnAsteroid>().asteroid = new GameObject();
		var panel = new GameObject();
		panel.AddComponent<buttonResponses>();
		panel.AddComponent<ChangeScene>();
		var label = new GameObject();
		label.transform.parent = panel.transform;
		text = label.AddComponent<Text>();
		// Counts the objects that Start creates: 8 exist before it, so 208 after it gives 200.
		asteroids = -Engine.scene.Count;
		Engine.Start();
		asteroids += Engine.scene.Count;
	}

	// "Method Argument" is a button's click; else the keys are held for some frames.
	public static void Play(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// A leading capital marks a call such as "ChangeToScene 2".
		if (words.Length > 0 && char.IsUpper(words[0][0]))
		{
			// Numbers are passed as int and other words as string, because Send picks the method
			// by these argument types.
			Engine.Send(Engine.scene, words[0], words.Skip(1).Select(word => int.TryParse(word, out int number) ? (object)number : word).ToArray());
			return;
		}
		// Replaces the held set, so any key not named on this line is released; numbers are not
		// keys.
		Input.held = words.Where(word => !int.TryParse(word, out _)).ToHashSet();
		// "left 10" holds left for 10 frames; with no trailing number, one frame runs.
		for (int frames = int.TryParse(words.LastOrDefault(), out int count) ? count : 1; frames > 0; frames--)
		{
			Engine.Frame();
		}
	}

	/// <summary>
	/// Newlines in the label are escaped so each status stays on one line.
	/// </summary>
	public static string Status() => FormattableString.Invariant($"ship ({ship.transform.position.x:0.##}, {ship.transform.position.y:0.##}) speed {rb.velocity.magnitude:0.##} rotation {rb.rotation:0.##} camera {camera.transform.eulerAngles.z:0.##} pointer {pointer.transform.eulerAngles.z:0.##} scene {SceneManager.loaded} text \"{text.text?.Replace("\n", "\\n")}\"");
}
