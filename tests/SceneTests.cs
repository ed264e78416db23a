/*
 * Plays each case's '|'-separated lines as frames after a fresh Build, then checks that the final
 * printed scene contains the expected text.
 */
using System.Linq;
using Xunit;

public class SceneTests
{
	[Theory]
	[InlineData("50,300 Mouse0|400,300 Mouse0 R", "6.25, 0)\ndomino (0, 1, -10) (0, 0, 0)")]
	[InlineData("400,300 Mouse0|Return|Mouse0|", "(0, 0, 0) (0, 0, 0)\ndominoWithCollider (0, 1, -10) (0, 0, 0)\nprojectile (0, 10, -9.5)")]
	[InlineData("Vertical1=1 Horizontal1=1 Vertical2=-30|Vertical2=-30", "(0.4, 10, -9.6) (90, 0, 0)")]
	[InlineData("500,200 T|500,200 Mouse0|save=file|load=file|Return", "Collider (5, 1, -15) (0, 353.75, 0)\ndominoWithCollider (5, 1, -15) (0, 353.75, 0)")]
	public void Job(string lines, string shown)
	{
		Scene.Build();
		// Aggregate ignores its running value, so only the last frame's output is searched, and an
		// empty part still runs one Update.
		Assert.Contains(shown, lines.Split('|').Aggregate("", (scene, line) => Scene.Play(line)));
	}

	[Fact]
	public void EscapeQuits()
	{
		Scene.Build();
		Scene.Play("Escape");
		Assert.True(UnityEngine.Application.hasQuit);
	}
}
