/*
 * Drives the example's calls through the stub engine and checks the returned strings: the title's
 * level after Space, the cat and camera after two frames, and each area's level and flag. Input
 * and Application are static, so each setting carries into later calls.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void SpaceStartsRoom1()
	{
		// ShowTitle returns any level name left by earlier calls.
		Application.loadedLevelName = null;
		Assert.Null(Program.ShowTitle());
		Input.keys.Add(KeyCode.Space);
		Assert.Equal("Room1", Program.ShowTitle());
	}

	[Fact]
	public void CatWalksOnlyForwardAndJumpsAndHorizontalTurnsItAndTheCamera()
	{
		Input.axes["Vertical"] = 1;
		Assert.Equal("Cat at (0.00, 0.00, 0.06) facing 0, camera 0, DoWalk True", Program.Play(2));
		Input.axes["Vertical"] = -1;
		Assert.Equal("Cat at (0.00, 0.00, 0.00) facing 0, camera 0, DoWalk False", Program.Play(2));
		// Vertical stays -1 from the assertion above.
		Input.axes["Horizontal"] = 1;
		Input.buttons.Add("Jump");
		Assert.Equal("Cat at (0.00, 0.12, 0.00) facing 6, camera 0.002, DoWalk False", Program.Play(2));
	}

	[Fact]
	public void AreasLeadOnAndHitTheFlag()
	{
		Assert.Equal("Room2, flag 1", Program.EnterArea<area1>());
		Assert.Equal("Room3, flag 1", Program.EnterArea<area2>());
		Assert.Equal("Room4, flag 1", Program.EnterArea<area3>());
	}
}
