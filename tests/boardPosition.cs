using System.Linq;
using UnityEngine;
using Xunit;

// The scene is static in the engine's stand-in, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds positions in the game scene through the scripts' own members, and reads the marks a
/// piece writes. Squares are named as boardSquareIndexScript.index names them: E2 is row 6, col 4.
/// </summary>
static class boardPosition {
	public const string startBoard =
		"  a b c d e f g h\n" +
		"8 r n b q k b n r\n" +
		"7 p p p p p p p p\n" +
		"6 . . . . . . . .\n" +
		"5 . . . . . . . .\n" +
		"4 . . . . . . . .\n" +
		"3 . . . . . . . .\n" +
		"2 P P P P P P P P\n" +
		"1 R N B Q K B N R\n";

	public static chessHost newGame() {
		chessHost tHost = new chessHost();
		tHost.type("play", 0f);
		return tHost;
	}

	public static int row(string tSquare) {
		return 8 - (tSquare[1] - '0');
	}

	public static int col(string tSquare) {
		return char.ToUpper(tSquare[0]) - 'A';
	}

	public static chessPieceScript piece(gameDataScript tGame, string tSquare) {
		return tGame.whitePieces.Concat(tGame.blackPieces).Select(tPiece => tPiece.GetComponent<chessPieceScript>())
			.First(tPiece => tPiece.pieceID != 0 && tPiece.row == row(tSquare) && tPiece.col == col(tSquare));
	}

	// Takes the pieces off the given squares ("all" for every piece) as a capture does.
	public static void empty(gameDataScript tGame, string tSquares) {
		foreach (GameObject tObject in tGame.whitePieces.Concat(tGame.blackPieces)) {
			chessPieceScript tPiece = tObject.GetComponent<chessPieceScript>();
			string tName = "" + (char)('A' + tPiece.col) + (8 - tPiece.row);
			if (tPiece.pieceID != 0 && (tSquares == "all" || tSquares.Split(' ').Contains(tName))) {
				tPiece.removePiece();
				tPiece.disableCastling();
				tGame.chessBoard[tPiece.row, tPiece.col] = 0;
			}
		}
	}

	// Puts each piece ("KE1" white king, "rA8" black rook) on its square with a removed piece object of its side.
	public static void put(gameDataScript tGame, string tPieces) {
		foreach (string tToken in tPieces.Split(' ')) {
			bool tWhite = char.IsUpper(tToken[0]);
			int tPieceID = "PRNBQK".IndexOf(char.ToUpper(tToken[0])) + 1;
			string tSquare = tToken.Substring(1);
			chessPieceScript tPiece = (tWhite ? tGame.whitePieces : tGame.blackPieces).Select(tObject => tObject.GetComponent<chessPieceScript>())
				.First(tFree => tFree.pieceID == 0);
			tPiece.pieceSetup(row(tSquare), col(tSquare), tPieceID, tWhite);
			tPiece.pawnCanDoubleMove = row(tSquare) == (tWhite ? 6 : 1);
			tPiece.GetComponent<Renderer>().enabled = true;
			tPiece.transform.position = tGame.mySquares[row(tSquare), col(tSquare)].transform.position;
			tGame.chessBoard[row(tSquare), col(tSquare)] = (tWhite ? 10 : 20) + tPieceID;
		}
	}

	// The marks the piece on the square writes, as "E3:1 E4:1" in board order.
	public static string marks(gameDataScript tGame, string tSquare) {
		tGame.chessBoardMoveAndCapture = new int[8, 8];
		piece(tGame, tSquare).startHighlightingForMoveAndCapture(false);
		return string.Join(" ", Enumerable.Range(0, 64).Where(i => tGame.chessBoardMoveAndCapture[i / 8, i % 8] != 0)
			.Select(i => "" + (char)('A' + i % 8) + (8 - i / 8) + ":" + tGame.chessBoardMoveAndCapture[i / 8, i % 8]));
	}
}
