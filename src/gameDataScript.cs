using UnityEngine;

/// <summary>
/// Game scene controller. Start finds the 64 board squares, lays out the starting position and
/// lets both kings and their corner rooks castle; squareClicked selects a piece and lights its moves,
/// or makes the lit move; the willKingBeInCheck family answers the piece scripts' question whether a
/// move would leave the mover's king attacked.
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

	//the piece selected by the last click, null when none
	private chessPieceScript selectedPiece;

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

	/// <summary>
	/// A click on a square lit for the selected piece makes that move and passes the turn; a click on
	/// any other square clears the highlights and selects the piece of the side to move on it, if any.
	/// </summary>
	public void squareClicked(int tRow, int tCol){
		if (selectedPiece != null && chessBoardMoveAndCapture[tRow, tCol] != 0) {
			makeMove(selectedPiece, tRow, tCol, chessBoardMoveAndCapture[tRow, tCol]);
			clearHighlights();
			whitePlayerTurn = !whitePlayerTurn;
			return;
		}

		clearHighlights();
		selectedPiece = findPiece(whitePlayerTurn, tRow, tCol);
		if (selectedPiece == null) {
			return;
		}
		selectedPiece.startHighlightingForMoveAndCapture(false);
		mySquares[tRow, tCol].GetComponent<boardSquareIndexScript>().highlightMatOnClick();
		for (int i = 0; i < 8; i++) {
			for (int j = 0; j < 8; j++) {
				int tMark = chessBoardMoveAndCapture[i, j];
				if (tMark == 1 || tMark == 3 || tMark == 4) {
					mySquares[i, j].GetComponent<boardSquareIndexScript>().activateMoveHighlightMat();
				} else if (tMark == 2 || tMark == 9) {
					mySquares[i, j].GetComponent<boardSquareIndexScript>().activateCaptureHighlightMat();
				}
			}
		}
	}

	//unselects the piece and clears every highlight and mark
	void clearHighlights(){
		selectedPiece = null;
		for (int i = 0; i < 8; i++) {
			for (int j = 0; j < 8; j++) {
				chessBoardMoveAndCapture[i, j] = 0;
				mySquares[i, j].GetComponent<boardSquareIndexScript>().unHighlightMat();
			}
		}
	}

	//the piece of that side on the square, or null; a removed piece keeps its row and col but has pieceID 0
	chessPieceScript findPiece(bool tWhiteOwnsPiece, int tRow, int tCol){
		foreach (GameObject tObject in tWhiteOwnsPiece ? whitePieces : blackPieces) {
			chessPieceScript tPiece = tObject.GetComponent<chessPieceScript>();
			if (tPiece.pieceID != 0 && tPiece.row == tRow && tPiece.col == tCol) {
				return tPiece;
			}
		}
		return null;
	}

	//makes the move of the side to move that the mark on the target square tells
	void makeMove(chessPieceScript tPiece, int tRow, int tCol, int tMark){
		bool tWhite = whitePlayerTurn;
		GameObject[] tOwnPieces = tWhite ? whitePieces : blackPieces;

		//en passant is allowed for one reply only
		foreach (GameObject tObject in tOwnPieces) {
			tObject.GetComponent<chessPieceScript>().enPassantAllowed = false;
		}

		//a capture takes the enemy off the target square; en passant takes the pawn beside the mover
		if (tMark == 2) {
			capturePiece(!tWhite, tRow, tCol);
		} else if (tMark == 9) {
			capturePiece(!tWhite, tPiece.row, tCol);
		}

		//a king move or castling ends castling for that side
		if (tPiece.pieceID == 6 || tMark == 3 || tMark == 4) {
			if (tWhite) {
				castlingDisabledForWhitePlayer = true;
			} else {
				castlingDisabledForBlackPlayer = true;
			}
		}

		//castling, from the king or the rook: 4 puts the king on col 6 and the col 7 rook on col 5,
		//3 puts the king on col 2 and the col 0 rook on col 3
		if (tMark == 3 || tMark == 4) {
			int tHomeRow = tWhite ? 7 : 0;
			chessPieceScript tRook = findPiece(tWhite, tHomeRow, tMark == 4 ? 7 : 0);
			movePiece(findPiece(tWhite, tHomeRow, 4), tHomeRow, tMark == 4 ? 6 : 2, 6);
			movePiece(tRook, tHomeRow, tMark == 4 ? 5 : 3, 2);
			return;
		}

		int tPieceID = tPiece.pieceID;
		if (tPieceID == 1) {
			//a pawn double steps only once, may be taken en passant right after it, and becomes a
			//queen on the far row
			tPiece.pawnCanDoubleMove = false;
			tPiece.enPassantAllowed = tRow - tPiece.row == 2 || tPiece.row - tRow == 2;
			if (tRow == (tWhite ? 0 : 7)) {
				tPieceID = 5;
			}
		} else if (tPieceID == 2) {
			disableCastlingWith(tPiece);
		}
		movePiece(tPiece, tRow, tCol, tPieceID);
	}

	void capturePiece(bool tWhiteOwnsPiece, int tRow, int tCol){
		chessPieceScript tPiece = findPiece(tWhiteOwnsPiece, tRow, tCol);
		tPiece.removePiece();
		disableCastlingWith(tPiece);
		chessBoard[tRow, tCol] = 0;
	}

	//a rook that moves or is taken can no longer castle, and its king no longer toward its side
	void disableCastlingWith(chessPieceScript tPiece){
		foreach (GameObject tObject in tPiece.whiteOwnsPiece ? whitePieces : blackPieces) {
			chessPieceScript tKing = tObject.GetComponent<chessPieceScript>();
			if (tKing.pieceID == 6) {
				tKing.rookCanCastleOnLeftSide &= !tPiece.rookCanCastleOnLeftSide;
				tKing.rookCanCastleOnRightSide &= !tPiece.rookCanCastleOnRightSide;
			}
		}
		tPiece.disableCastling();
	}

	//takes the piece's code off its old square and places it, as tPieceID, on the new one
	void movePiece(chessPieceScript tPiece, int tRow, int tCol, int tPieceID){
		chessBoard[tPiece.row, tPiece.col] = 0;
		placePiece(tPiece.gameObject, tRow, tCol, tPieceID, tPiece.whiteOwnsPiece);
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
