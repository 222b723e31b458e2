using UnityEngine;

/// <summary>
/// Game scene controller. Start finds the 64 board squares, lays out the starting position and
/// lets both kings and their corner rooks castle; the willKingBeInCheck family answers the piece
/// scripts' question whether a move would leave the mover's king attacked.
/// </summary>
public class gameDataScript : MonoBehaviour {

	/* game logic stuff */
	public bool whitePlayerTurn = true;
	public int[,] chessBoard = new int[8,8];
	public int[,] chessBoardMoveAndCapture = new int[8,8];
	public GameObject[,] mySquares = new GameObject[8, 8];
	public GameObject[] whitePieces = new GameObject[16];
	public GameObject[] blackPieces = new GameObject[16];
	public bool castlingDisabledForWhitePlayer = false;
	public bool castlingDisabledForBlackPlayer = false;
	/* end game logic */

	//piece kinds of the back row by column, the same for both sides
	private static readonly int[] backRowKinds = { 2, 3, 4, 5, 6, 4, 3, 2 };

	//row and col steps of the knight, and of the king, which are also the directions of the lines
	private static readonly int[,] knightSteps = { { -2, -1 }, { -2, 1 }, { -1, 2 }, { 1, 2 }, { 2, 1 }, { 2, -1 }, { 1, -2 }, { -1, -2 } };
	private static readonly int[,] kingSteps = { { -1, -1 }, { -1, 0 }, { -1, 1 }, { 0, 1 }, { 1, 1 }, { 1, 0 }, { 1, -1 }, { 0, -1 } };

	/// <summary>
	/// The pieces' own Start must have run first, because it resets the castling flags set here.
	/// </summary>
	void Start () {
		whitePlayerTurn = true;

		//square n is found by the name "Board Square (n)" and lands at [n/8, n%8]
		for (int i = 0; i < 64; i++) {
			mySquares[i / 8, i % 8] = GameObject.Find("Board Square (" + i.ToString() + ")");
		}

		//whitePieces and blackPieces hold the back row by column at 0 to 7 and the pawns at 8 to 15
		for (int i = 0; i < 8; i++) {
			placePiece(whitePieces[i], 7, i, backRowKinds[i], true);
			placePiece(whitePieces[i + 8], 6, i, 1, true);
			placePiece(blackPieces[i], 0, i, backRowKinds[i], false);
			placePiece(blackPieces[i + 8], 1, i, 1, false);
		}

		//the kings may castle toward both sides, each corner rook toward its own
		foreach (GameObject[] tPieces in new[] { whitePieces, blackPieces }) {
			tPieces[4].GetComponent<chessPieceScript>().rookCanCastleOnLeftSide = true;
			tPieces[4].GetComponent<chessPieceScript>().rookCanCastleOnRightSide = true;
			tPieces[7].GetComponent<chessPieceScript>().rookCanCastleOnLeftSide = true;
			tPieces[0].GetComponent<chessPieceScript>().rookCanCastleOnRightSide = true;
		}
	}

	// Update is called once per frame
	void Update () {
	}

	//writes the piece's code on the board, sets the piece up there and moves its object onto the square
	void placePiece(GameObject tPiece, int tRow, int tCol, int tPieceID, bool tWhiteOwnsPiece){
		chessBoard[tRow, tCol] = (tWhiteOwnsPiece ? 10 : 20) + tPieceID;
		tPiece.GetComponent<chessPieceScript>().pieceSetup(tRow, tCol, tPieceID, tWhiteOwnsPiece);
		tPiece.transform.position = mySquares[tRow, tCol].transform.position;
	}

	public bool willWhiteKingBeInCheck(int tRow, int tCol, int tNewRow, int tNewCol, int tPieceID){
		return willKingBeInCheck(true, tRow, tCol, tNewRow, tNewCol, tPieceID, tNewRow, tNewCol);
	}

	public bool willBlackKingBeInCheck(int tRow, int tCol, int tNewRow, int tNewCol, int tPieceID){
		return willKingBeInCheck(false, tRow, tCol, tNewRow, tNewCol, tPieceID, tNewRow, tNewCol);
	}

	//the en passant family gets the pawn's own column as tNewCol: the pawn lands one column to the
	//left (-1) or right (+1) of it, and the enemy pawn beside it on its own row leaves the board
	public bool willWhiteKingBeInCheckAfterEnPassantLeftSide(int tRow, int tCol, int tNewRow, int tNewCol, int tPieceID){
		return willKingBeInCheck(true, tRow, tCol, tNewRow, tNewCol - 1, tPieceID, tRow, tNewCol - 1);
	}

	public bool willWhiteKingBeInCheckAfterEnPassantRightSide(int tRow, int tCol, int tNewRow, int tNewCol, int tPieceID){
		return willKingBeInCheck(true, tRow, tCol, tNewRow, tNewCol + 1, tPieceID, tRow, tNewCol + 1);
	}

	public bool willBlackKingBeInCheckAfterEnPassantLeftSide(int tRow, int tCol, int tNewRow, int tNewCol, int tPieceID){
		return willKingBeInCheck(false, tRow, tCol, tNewRow, tNewCol - 1, tPieceID, tRow, tNewCol - 1);
	}

	public bool willBlackKingBeInCheckAfterEnPassantRightSide(int tRow, int tCol, int tNewRow, int tNewCol, int tPieceID){
		return willKingBeInCheck(false, tRow, tCol, tNewRow, tNewCol + 1, tPieceID, tRow, tNewCol + 1);
	}

	//left is castling toward col 7, right toward col 0
	public bool willWhiteKingBeInCheckAfterCastleLeftSide(){
		return castleCrossesCheck(true, 1);
	}

	public bool willWhiteKingBeInCheckAfterCastleRightSide(){
		return castleCrossesCheck(true, -1);
	}

	public bool willBlackKingBeInCheckAfterCastleLeftSide(){
		return castleCrossesCheck(false, 1);
	}

	public bool willBlackKingBeInCheckAfterCastleRightSide(){
		return castleCrossesCheck(false, -1);
	}

	//makes the move on a copy of chessBoard, with the square [tTakenRow, tTakenCol] emptied too,
	//and tells whether that side's king is then attacked
	bool willKingBeInCheck(bool tWhite, int tRow, int tCol, int tNewRow, int tNewCol, int tPieceID, int tTakenRow, int tTakenCol){
		int[,] tBoard = (int[,])chessBoard.Clone();
		tBoard[tTakenRow, tTakenCol] = 0;
		tBoard[tRow, tCol] = 0;
		tBoard[tNewRow, tNewCol] = (tWhite ? 10 : 20) + tPieceID;

		int tKing = tWhite ? 16 : 26;
		for (int i = 0; i < 8; i++) {
			for (int j = 0; j < 8; j++) {
				if (tBoard[i, j] == tKing) {
					return isSquareAttacked(tBoard, i, j, !tWhite);
				}
			}
		}
		return false;
	}

	//true when the king on col 4 of its home row is attacked now, or on the two squares it crosses
	//and lands on, one and two columns toward tStep
	bool castleCrossesCheck(bool tWhite, int tStep){
		int tRow = tWhite ? 7 : 0;
		for (int i = 0; i < 3; i++) {
			if (isSquareAttacked(chessBoard, tRow, 4 + i * tStep, !tWhite)) {
				return true;
			}
		}
		return false;
	}

	//whether a piece of the given side attacks the square on tBoard
	bool isSquareAttacked(int[,] tBoard, int tRow, int tCol, bool tByWhite){
		int tSide = tByWhite ? 10 : 20;

		//a white pawn attacks toward row 0, a black one toward row 7
		int tPawnRow = tByWhite ? tRow + 1 : tRow - 1;
		if (codeAt(tBoard, tPawnRow, tCol - 1) == tSide + 1 || codeAt(tBoard, tPawnRow, tCol + 1) == tSide + 1) {
			return true;
		}

		for (int i = 0; i < 8; i++) {
			if (codeAt(tBoard, tRow + knightSteps[i, 0], tCol + knightSteps[i, 1]) == tSide + 3) {
				return true;
			}

			int tRowStep = kingSteps[i, 0];
			int tColStep = kingSteps[i, 1];
			if (codeAt(tBoard, tRow + tRowStep, tCol + tColStep) == tSide + 6) {
				return true;
			}

			//the first piece along the line: a bishop on a diagonal, a rook on a straight line, a queen on both
			int tLineRow = tRow + tRowStep;
			int tLineCol = tCol + tColStep;
			while (codeAt(tBoard, tLineRow, tLineCol) == 0) {
				tLineRow += tRowStep;
				tLineCol += tColStep;
			}
			int tCode = codeAt(tBoard, tLineRow, tLineCol);
			int tLinePiece = (tRowStep != 0 && tColStep != 0) ? tSide + 4 : tSide + 2;
			if (tCode == tLinePiece || tCode == tSide + 5) {
				return true;
			}
		}
		return false;
	}

	//the code on the square, or -1 off the board
	int codeAt(int[,] tBoard, int tRow, int tCol){
		if (tRow < 0 || tRow > 7 || tCol < 0 || tCol > 7) {
			return -1;
		}
		return tBoard[tRow, tCol];
	}
}
