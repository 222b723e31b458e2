/*
 * Checks the move rules around check through the marks a piece writes on positions set up with
 * boardPosition: 1 a move, 2 a capture, 3 and 4 castling, 9 en passant. A square missing from the
 * expected marks is one whose move would leave the king attacked.
 */
using Xunit;

// The check rules, through the piece scripts' startHighlightingForMoveAndCapture on positions
// written into the game scene.
public class checkRuleTests {
	[Fact]
	public void gameSceneStartsWithTheStartPositionWhiteToMove() {
		chessHost tHost = boardPosition.newGame();
		Assert.Equal(boardPosition.startBoard, tHost.board());
		Assert.Equal("A8", tHost.squares[0].GetComponent<boardSquareIndexScript>().index);
		Assert.Equal("E2", tHost.squares[52].GetComponent<boardSquareIndexScript>().index);
		// Codes are side plus kind: 22 is black (20) plus rook (2) on H8, and 16 is white (10)
		// plus king (6) on E1.
		Assert.Equal(22, tHost.game.chessBoard[0, 7]);
		Assert.Equal(16, tHost.game.chessBoard[7, 4]);
		Assert.True(tHost.game.whitePlayerTurn);
		Assert.Contains("turn: white", tHost.screen());
	}

	[Fact]
	public void aPinnedPieceMovesOnlyAlongThePin() {
		gameDataScript tGame = boardPosition.newGame().game;
		boardPosition.empty(tGame, "all");
		boardPosition.put(tGame, "KE1 NE2 RD2 ke8 rE7 bA5");
		// The knight on E2 is pinned by the rook on E7, and the rook on D2 by the bishop on the A5
		// to E1 diagonal.
		Assert.Equal("", boardPosition.marks(tGame, "E2"));
		Assert.Equal("", boardPosition.marks(tGame, "D2"));
		boardPosition.empty(tGame, "E2");
		boardPosition.put(tGame, "RE4");
		Assert.Equal("E7:2 E6:1 E5:1 E3:1 E2:1", boardPosition.marks(tGame, "E4"));
	}

	[Fact]
	public void kingMayNotStepNextToTheEnemyKingNorOntoAPawnsAttack() {
		gameDataScript tGame = boardPosition.newGame().game;
		boardPosition.empty(tGame, "all");
		boardPosition.put(tGame, "KE4 ke6 pC4");
		// The black king covers D5, E5 and F5, and the pawn on C4 attacks D3 toward row 7.
		Assert.Equal("D4:1 F4:1 E3:1 F3:1", boardPosition.marks(tGame, "E4"));
	}

	[Fact]
	public void enPassantThatOpensTheKingsRowIsNotOffered() {
		gameDataScript tGame = boardPosition.newGame().game;
		boardPosition.empty(tGame, "all");
		boardPosition.put(tGame, "KA5 PD5 ke8 pE5 rH5");
		boardPosition.piece(tGame, "E5").enPassantAllowed = true;
		// Taking E5 from D5 would empty both squares of row 5 between the king on A5 and the rook
		// on H5.
		Assert.Equal("D6:1", boardPosition.marks(tGame, "D5"));
		boardPosition.empty(tGame, "H5");
		Assert.Equal("D6:1 E6:9", boardPosition.marks(tGame, "D5"));
	}

	[Fact]
	public void castlingIsRefusedWhileTheKingIsInCheck() {
		gameDataScript tGame = boardPosition.newGame().game;
		boardPosition.empty(tGame, "B1 C1 D1 F1 G1 E2 E7");
		boardPosition.put(tGame, "rE4");
		Assert.Equal("D1:1 F1:1", boardPosition.marks(tGame, "E1"));
		// No rook move from A1 blocks the E file, so none is offered.
		Assert.Equal("", boardPosition.marks(tGame, "A1"));
	}

	[Fact]
	public void castlingIsRefusedThroughAnAttackedSquareOnThatSideOnly() {
		gameDataScript tGame = boardPosition.newGame().game;
		boardPosition.empty(tGame, "B1 C1 D1 F1 G1 F2 F7");
		boardPosition.put(tGame, "rF4");
		// The rook on F4 attacks F1, so only the A1 side may castle.
		Assert.Equal("A1:3 D1:1", boardPosition.marks(tGame, "E1"));
		Assert.Equal("F1:1 G1:1", boardPosition.marks(tGame, "H1"));

		tGame.whitePlayerTurn = false;
		boardPosition.empty(tGame, "B8 C8 D8 F8 G8 D7 D2");
		boardPosition.put(tGame, "RD4");
		Assert.Equal("F8:1 H8:4 F7:1", boardPosition.marks(tGame, "E8"));
		Assert.Equal("B8:1 C8:1 D8:1", boardPosition.marks(tGame, "A8"));
	}
}
