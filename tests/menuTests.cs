/*
 * Drives the menu scene through chessHost by pressing named buttons with type and by advancing
 * time with frame. The tests check the board layout, the scene switch, the music toggle, the
 * credits screen and camera rotation.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class menuTests {
	[Fact]
	public void menuLaysOutTheBoard() {
		chessHost tHost = new chessHost();
		Assert.Equal(boardPosition.startBoard, tHost.board());
		// With [row, file] indexing, these are E8 and A2.
		Assert.Equal(26, tHost.menu.chessBoard[0, 4]);
		Assert.Equal(11, tHost.menu.chessBoard[6, 0]);
	}

	[Fact]
	public void playLoadsTheGameScene() {
		chessHost tHost = new chessHost();
		tHost.type("play", 0f);
		Assert.Equal(1, tHost.scene);
		Assert.NotNull(tHost.game);
	}

	[Fact]
	public void musicToggleFlipsTheFlagAndTexture() {
		chessHost tHost = new chessHost();
		// The first press stops the music, and the button then shows "music on".
		tHost.type("music", 0f);
		Assert.False(tHost.menu.musicPlaying);
		Assert.Contains("music button: music on", tHost.screen());
		tHost.type("music", 0f);
		Assert.True(tHost.menu.musicPlaying);
		Assert.Equal("music off", tHost.buttons["music"].GetComponent<RawImage>().texture.name);
	}

	[Fact]
	public void creditsAndBackSwapTheShownButtons() {
		chessHost tHost = new chessHost();
		string tCredits = tHost.type("credits", 0f);
		Assert.Contains("buttons: blog back\ntexts: credits text 1, credits text 2\n", tCredits);
		// While credits are shown, the menu buttons cannot be pressed.
		Assert.StartsWith("no such button", tHost.type("play", 0f));
		Assert.Contains("buttons: play music credits quit\ntexts: \n", tHost.type("back", 0f));
	}

	[Fact]
	public void blogLinkOpensTheBlog() {
		chessHost tHost = new chessHost();
		tHost.type("credits", 0f);
		Assert.Contains("opened: https://author-blog.example/profile/", tHost.type("blog", 0f));
	}

	[Fact]
	public void quitEndsTheProgram() {
		chessHost tHost = new chessHost();
		Assert.Equal("quit", tHost.type("quit", 0f));
		Assert.True(tHost.quit);
	}

	[Fact]
	public void cameraTurnsFiveDegreesASecond() {
		chessHost tHost = new chessHost();
		tHost.frame(2f);
		tHost.frame(0.5f);
		// The frames add up to 2.5 seconds, and at 5 degrees a second that gives 12.5 degrees,
		// checked to three decimal places.
		Assert.Equal(12.5f, tHost.mainCamera.transform.eulerAngles.y, 3);
		Assert.Contains("camera: 12.5 degrees", tHost.screen());
	}
}
