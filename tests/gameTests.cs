/*
 * Drives the game scene through chessHost by clicking squares by name and checks both the text
 * screen and the board state. Each test starts from boardPosition.newGame(), which may be cleared
 * with empty and refilled with put to set up a position. The tests cover selection, legal moves
 * that must not leave the king in check, castling, en passant and promotion.
 */
using UnityEngine;
using Xunit;

// The game scene played by clicks on its squares, as the example's typed lines make them.
public class gameTests {
	/// <summary>
	/// Splits on single spaces and clicks each square with zero elapsed time. Only the screen after
	/// the last click is returned, and every earlier click still changes the game.
	/// </summary>
	static string play(chessHost tHost, string tClicks) {
		string tScreen = "";
		foreach (string tSquare in tClicks.Split(' ')) {
			tScreen = tHost.type(tSquare, 0f);
		}
		return tScreen;
	}

	static string rank(chessHost tHost, int tRank) {
		return tHost.board().Split('\n')[9 - tRank];
	}

	[Fact]
	public void selectingAPieceLightsItsSquareMovesAndCaptures() {
		chessHost tHost = boardPosition.newGame();
		Assert.Contains("selected: G1\nmoves: F3 H3\ncaptures: -\n", play(tHost, "G1"));
		// Clicking an empty square that is not a listed move clears the selection and leaves the
		// turn with white.
		Assert.Contains("selected: -\nmoves: -\ncaptures: -\nturn: white", play(tHost, "E5"));
		// On white's turn a black piece cannot be selected.
		Assert.Contains("selected: -\nmoves: -", play(tHost, "D7"));
		// E5 is not a move for the E2 pawn, so the click drops the selection instead of moving.
		Assert.Contains("selected: -\nmoves: -", play(tHost, "E2 E5"));
		Assert.Contains("selected: E2\nmoves: E4 E3\n", play(tHost, "E2"));
		Assert.Contains("selected: H5\nmoves: G6 H6 F5 G5 G4 H4 F3 H3 E2 D1\ncaptures: F7 H7 E5\n", play(tHost, "E2 E4 E7 E5 D1 H5 A7 A6 H5"));
	}

	[Fact]
	public void aMoveCarriesThePieceAndACaptureRemovesTheOther() {
		chessHost tHost = boardPosition.newGame();
		string tScreen = play(tHost, "E2 E4 D7 D5 E4 D5");
		Assert.Equal("5 . . . P . . . .", rank(tHost, 5));
		Assert.Equal("4 . . . . . . . .", rank(tHost, 4));
		// Indices are [row, file], with row 8 - rank, so [3, 3] is D5 and [4, 4] is E4.
		Assert.Equal(11, tHost.game.chessBoard[3, 3]);
		Assert.Equal(0, tHost.game.chessBoard[4, 4]);
		// The captured piece object stays in blackPieces but is zeroed and hidden.
		Assert.Equal(0, tHost.game.blackPieces[11].GetComponent<chessPieceScript>().pieceID);
		Assert.False(tHost.game.blackPieces[11].GetComponent<Renderer>().enabled);
		Assert.Contains("turn: black", tScreen);
	}

	[Fact]
	public void noMoveLeavesTheKingInCheck() {
		chessHost tHost = boardPosition.newGame();
		boardPosition.empty(tHost.game, "all");
		boardPosition.put(tHost.game, "KE1 QA3 kH8 rA1 pA2");
		// The rook on A1 checks along rank 1, and C1 is the only blocking square the queen
		// reaches.
		Assert.Contains("moves: C1\ncaptures: -\n", play(tHost, "A3"));

		boardPosition.empty(tHost.game, "all");
		boardPosition.put(tHost.game, "KE1 RH3 kH8 bB4");
		// The bishop checks through C3 and D2, and the rook can block only at C3.
		Assert.Contains("moves: C3\ncaptures: -\n", play(tHost, "H3"));

		boardPosition.empty(tHost.game, "all");
		boardPosition.put(tHost.game, "KH4 PE2 kH8 rA4");
		// Only the double step to E4 blocks the rook's check along rank 4.
		Assert.Contains("moves: E4\ncaptures: -\n", play(tHost, "E2"));

		// A slide goes on past an empty square that leaves the king in check, and stops at an
		// enemy piece whose capture does.
		boardPosition.empty(tHost.game, "all");
		boardPosition.put(tHost.game, "KH5 RE1 kA8 rA5");
		Assert.Contains("selected: E1\nmoves: E5\ncaptures: -\n", play(tHost, "E1"));
		boardPosition.empty(tHost.game, "all");
		boardPosition.put(tHost.game, "KH5 RE3 pE4 BG3 pF4 kA8 rA5");
		// Taking E4 or F4 does not block rank 5, so both pieces have nothing.
		Assert.Contains("selected: E3\nmoves: -\ncaptures: -\n", play(tHost, "E3"));
		Assert.Contains("selected: G3\nmoves: -\ncaptures: -\n", play(tHost, "G3"));
		boardPosition.empty(tHost.game, "E3");
		boardPosition.put(tHost.game, "QE3");
		Assert.Contains("selected: E3\nmoves: C5\ncaptures: -\n", play(tHost, "E3"));
		boardPosition.empty(tHost.game, "all");
		boardPosition.put(tHost.game, "kH4 rE2 NE3 bG2 PF3 KA1 RA4");
		// This makes black the side to move, with the white rook checking along rank 4.
		tHost.game.whitePlayerTurn = false;
		Assert.Contains("selected: E2\nmoves: -\ncaptures: -\n", play(tHost, "E2"));
		Assert.Contains("selected: G2\nmoves: -\ncaptures: -\n", play(tHost, "G2"));
	}

	[Fact]
	public void castlingKingsideFromTheKingAndQueensideFromTheRook() {
		chessHost tHost = boardPosition.newGame();
		boardPosition.empty(tHost.game, "F1 G1 B8 C8 D8");
		// Castling is offered as the king clicking its own rook's square.
		Assert.Contains("moves: F1 H1\n", play(tHost, "E1"));
		play(tHost, "H1");
		Assert.Equal("1 R N B Q . R K .", rank(tHost, 1));
		Assert.Contains("moves: B8 C8 D8 E8\n", play(tHost, "A8"));
		play(tHost, "E8");
		Assert.Equal("8 . . k r . b n r", rank(tHost, 8));
		// C8 now holds the value the start position has at [0, 4].
		Assert.Equal(26, tHost.game.chessBoard[0, 2]);
		Assert.True(tHost.game.castlingDisabledForWhitePlayer && tHost.game.castlingDisabledForBlackPlayer);
	}

	[Fact]
	public void noCastlingAfterTheKingOrTheRookMoved() {
		chessHost tHost = boardPosition.newGame();
		boardPosition.empty(tHost.game, "F1 G1");
		// The king went to F1 and back, yet castling stays off.
		Assert.Contains("moves: F1\n", play(tHost, "E1 F1 A7 A6 F1 E1 A6 A5 E1"));

		tHost = boardPosition.newGame();
		boardPosition.empty(tHost.game, "F1 G1");
		Assert.Contains("moves: F1\n", play(tHost, "H1 G1 A7 A6 G1 H1 A6 A5 E1"));

		tHost = boardPosition.newGame();
		boardPosition.empty(tHost.game, "F1 G1 H2 H7");
		// The black rook takes the H1 rook, and a fresh rook returned to H1 does not restore
		// castling.
		play(tHost, "A2 A3 H8 H1");
		boardPosition.put(tHost.game, "RH5");
		Assert.Contains("moves: F1\n", play(tHost, "H5 H1 A7 A6 E1"));
	}

	[Fact]
	public void enPassantOnlyRightAfterTheDoubleStep() {
		chessHost tHost = boardPosition.newGame();
		Assert.Contains("moves: E6\ncaptures: D6\n", play(tHost, "E2 E4 A7 A6 E4 E5 D7 D5 E5"));
		play(tHost, "D6");
		Assert.Equal("6 p . . P . . . .", rank(tHost, 6));
		Assert.Equal("5 . . . . . . . .", rank(tHost, 5));
		// The passed pawn is removed from D5, not from the landing square.
		Assert.Equal(0, tHost.game.chessBoard[3, 3]);

		tHost = boardPosition.newGame();
		// One pair of moves in between ends the en passant chance.
		Assert.Contains("moves: E6\ncaptures: -\n", play(tHost, "E2 E4 A7 A6 E4 E5 D7 D5 H2 H3 A6 A5 E5"));
	}

	[Fact]
	public void aPawnOnTheFarRowBecomesAQueen() {
		chessHost tHost = boardPosition.newGame();
		boardPosition.empty(tHost.game, "all");
		boardPosition.put(tHost.game, "KE1 PB7 kH8");
		play(tHost, "B7 B8");
		Assert.Equal("8 . Q . . . . . k", rank(tHost, 8));
		// [0, 1] is B8.
		Assert.Equal(15, tHost.game.chessBoard[0, 1]);
		Assert.Contains("turn: black", tHost.screen());
	}
}
