/*
 * Each test drives the example scene through Play and checks Status or the component fields. The
 * constructor clears the static Engine.scene and resets SceneManager.loaded before Build, because
 * xUnit creates a new instance for every test while that static state carries over between tests.
 * Keeping all tests in one class stops them from running in parallel over the shared state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Scene;

// Plays the example's scene as typed lines; one class, as the engine's scene is shared.
public class GameTests
{
	public GameTests()
	{
		Engine.scene.Clear();
		SceneManager.loaded = -1;
		Build();
	}

	[Fact]
	public void ShipThrustsAlongItsNoseAndTurns450DegreesASecond()
	{
		Play("left 10");
		Play("up 2");
		Assert.True(rb.velocity.x < -0.03f);
		Play("down 6");
		Assert.True(rb.velocity.x > 0);
		// Doubled for one frame and restored at once, because the static value carries into later
		// tests: 10 frames of left give 90 degrees, and one 0.04 frame of right takes back 18,
		// leaving 72.
		Time.deltaTime = 0.04f;
		Play("right");
		Time.deltaTime = 0.02f;
		Assert.Equal(72, rb.rotation, 3);
	}

	[Fact]
	public void ThrustStopsAtSpeedTenButReverseDoesNot()
	{
		rb.velocity = new Vector2(0, 10);
		Play("up 2");
		Assert.Equal(10, rb.velocity.y, 3);
		Play("down 2");
		Assert.True(rb.velocity.y < 10);
	}

	[Theory]
	[InlineData(-21, 0, "(-20.99, 0) speed 0.4")]
	[InlineData(21, 0, "(20.99, 0) speed 0.4")]
	[InlineData(0, -16, "(0, -15.99) speed 0.4")]
	[InlineData(0, 16, "(0, 15.99) speed 0.4")]
	[InlineData(19, 14, "(19, 14) speed 0")]
	public void BoundaryPushesBackOnlyPastAnEdge(float x, float y, string shown)
	{
		ship.transform.position = new Vector3(x, y, 0);
		// From -21, two 0.02 frames reach speed 0.2 and then 0.4, moving 0.004 and then 0.008, so
		// x shows -20.99.
		Play("2");
		Assert.Contains(shown + " ", Status());
	}

	[Fact]
	public void CameraStaysUprightAndPointerTakesTheDirectionFromTheGoal()
	{
		goal.transform.position = new Vector3(1, -1, 0);
		ship.transform.position = new Vector3(0, 1, 0);
		Play("left 2");
		// The offset from goal to ship is (-1, 2), and atan2(2, -1) is 116.57 degrees; 2 frames of
		// left turn the ship by 18.
		Assert.Contains("rotation 18 camera 0 pointer 116.57 ", Status());
	}

	[Fact]
	public void StartScatters200AsteroidsAndTheGoalOverThePlayArea()
	{
		var scattered = Engine.scene.GetRange(Engine.scene.Count - 200, 200);
		scattered.Add(goal);
		Assert.Equal(200, asteroids);
		Assert.All(scattered, placed => Assert.True(System.Math.Abs(placed.transform.position.x) <= 20 && System.Math.Abs(placed.transform.position.y) <= 15));
		Assert.Contains(scattered, placed => placed.transform.eulerAngles.z != scattered[0].transform.eulerAngles.z);
	}

	[Theory]
	[InlineData("Player", "scene 1 ")]
	[InlineData("player", "scene -1 ")]
	public void GoalLoadsItsSceneOnlyForThePlayer(string tag, string shown)
	{
		ship.tag = tag;
		ship.transform.position = goal.transform.position;
		Play("");
		Assert.Contains(shown, Status());
	}

	[Theory]
	[InlineData("ChangeToScene 2", "scene 2 text \"\"")]
	[InlineData("NewPositiveResponse Widemann", "\"FOREVER PUNK!!!\"")]
	[InlineData("NewNegativeResponse Widemann", "\"I think I need a little space\"")]
	[InlineData("NewBio Alien", "\"Umm... thanks?\"")]
	[InlineData("NewBio alien", "text \"\"")]
	public void ButtonsLoadASceneOrWriteTheLineForTheirName(string click, string shown)
	{
		Play(click);
		Assert.EndsWith(shown, Status());
	}
}
