using Xunit;

// The check rules, through the piece scripts' startHighlightingForMoveAndCapture on positions
// written into the game scene.
public class checkRuleTests {
	[Fact]
	public void gameSceneStartsWithTheStartPositionWhiteToMove() {
		chessHost tHost = position.newGame();
		Assert.Equal(position.startBoard, tHost.board());
		Assert.Equal("A8", tHost.squares[0].GetComponent<boardSquareIndexScript>().index);
		Assert.Equal("E2", tHost.squares[52].GetComponent<boardSquareIndexScript>().index);
		Assert.Equal(22, tHost.game.chessBoard[0, 7]);
		Assert.Equal(16, tHost.game.chessBoard[7, 4]);
		Assert.True(tHost.game.whitePlayerTurn);
		Assert.Contains("turn: white", tHost.screen());
	}

	[Fact]
	public void aPinnedPieceMovesOnlyAlongThePin() {
		gameDataScript tGame = position.newGame().game;
		position.empty(tGame, "all");
		position.put(tGame, "KE1 NE2 RD2 ke8 rE7 bA5");
		Assert.Equal("", position.marks(tGame, "E2"));
		Assert.Equal("", position.marks(tGame, "D2"));
		position.empty(tGame, "E2");
		position.put(tGame, "RE4");
		Assert.Equal("E7:2 E6:1 E5:1 E3:1 E2:1", position.marks(tGame, "E4"));
	}

	[Fact]
	public void kingMayNotStepNextToTheEnemyKingNorOntoAPawnsAttack() {
		gameDataScript tGame = position.newGame().game;
		position.empty(tGame, "all");
		position.put(tGame, "KE4 ke6 pC4");
		Assert.Equal("D4:1 F4:1 E3:1 F3:1", position.marks(tGame, "E4"));
	}

	[Fact]
	public void enPassantThatOpensTheKingsRowIsNotOffered() {
		gameDataScript tGame = position.newGame().game;
		position.empty(tGame, "all");
		position.put(tGame, "KA5 PD5 ke8 pE5 rH5");
		position.piece(tGame, "E5").enPassantAllowed = true;
		Assert.Equal("D6:1", position.marks(tGame, "D5"));
		position.empty(tGame, "H5");
		Assert.Equal("D6:1 E6:9", position.marks(tGame, "D5"));
	}

	[Fact]
	public void castlingIsRefusedWhileTheKingIsInCheck() {
		gameDataScript tGame = position.newGame().game;
		position.empty(tGame, "B1 C1 D1 F1 G1 E2 E7");
		position.put(tGame, "rE4");
		Assert.Equal("D1:1 F1:1", position.marks(tGame, "E1"));
		Assert.Equal("", position.marks(tGame, "A1"));
	}

	[Fact]
	public void castlingIsRefusedThroughAnAttackedSquareOnThatSideOnly() {
		gameDataScript tGame = position.newGame().game;
		position.empty(tGame, "B1 C1 D1 F1 G1 F2 F7");
		position.put(tGame, "rF4");
		Assert.Equal("A1:3 D1:1", position.marks(tGame, "E1"));
		Assert.Equal("F1:1 G1:1", position.marks(tGame, "H1"));

		tGame.whitePlayerTurn = false;
		position.empty(tGame, "B8 C8 D8 F8 G8 D7 D2");
		position.put(tGame, "RD4");
		Assert.Equal("F8:1 H8:4 F7:1", position.marks(tGame, "E8"));
		Assert.Equal("B8:1 C8:1 D8:1", position.marks(tGame, "A8"));
	}
}
