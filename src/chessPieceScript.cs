using UnityEngine;
using UnityEngine.UI;

public class chessPieceScript : MonoBehaviour {

	//chess piece meshes
	public Mesh pawnMesh;
	public Mesh rookMesh;
	public Mesh knightMesh;
	public Mesh bishopMesh;
	public Mesh queenMesh;
	public Mesh kingMesh;

	//chess piece materials for both white and black player
	public Material whitePieceMat;
	public Material blackPieceMat;

	//row and column value
	public int row;
	public int col;

	//piece id value
	public int pieceID;

	//who owns the piece?
	public bool whiteOwnsPiece;

	//chess position as string
	//example: squarename = A1
	//example: squarename = H3
	//example: squarename = G7
	public string index = "";

	//store chess piece name as string
	public string pieceName = "";

	//pawns can double move when the game begins
	//when the space is default space(meaning not captured piece's last space or promote space)
	//when that space is default space, pawn's first move can be either moving one space above or moving 2 space above
	public bool pawnCanDoubleMove = true;

	//store rook's pieceid
	//we need to know whether rook can castle on left side or right side
	public bool rookCanCastleOnLeftSide;
	public bool rookCanCastleOnRightSide;

	//get gameobject from here
	public GameObject myGameObject;
	private gameDataScript myGameDataScript;

	public bool enPassantAllowed;

	/// <summary>
	/// Start resets the en passant, double-move and castling flags, so values set in the editor are
	/// not kept at run time.
	/// </summary>
	void Start () {
		//at the beginning of the game, pawn cannot do enpassant
		enPassantAllowed = false;

		//pawn can double move at first when the game begins
		pawnCanDoubleMove = true;

		//ruck cannot castle at first
		//when black or white king moves, there is a chance that these frags are true
		rookCanCastleOnLeftSide = false;
		// Castling flags start false and must be set elsewhere before any rook or king can offer
		// castling.
		rookCanCastleOnRightSide = false;

		//get the component from gameDataScript.cs so that I can get variable value from there
		myGameDataScript = myGameObject.GetComponent<gameDataScript> ();
	}

	/// <summary>
	/// Sets square, type and owner together; whiteOwnsPiece must be set before setPiece runs
	/// because setPiece picks the material from it.
	/// </summary>
	public void pieceSetup(int tRow, int tCol, int tPieceID, bool tWhiteOwnsPiece){

		//update row and col from my gameDataScript
		row = tRow;
		col = tCol;

		//update piece id
		pieceID = tPieceID;

		//update piece's color info
		whiteOwnsPiece = tWhiteOwnsPiece;

		//build chess piece name
		if (col == 0) {
			// col 0 to 7 maps to files A to H; a col outside 0..7 leaves index unset and the row
			// number is appended anyway.
			index = "A";
		} else if (col == 1) {
			index = "B";
		} else if (col == 2) {
			index = "C";
		} else if (col == 3) {
			index = "D";
		} else if (col == 4) {
			index = "E";
		} else if (col == 5) {
			index = "F";
		} else if (col == 6) {
			index = "G";
		} else if (col == 7) {
			index = "H";
		}

		// Rows are 0-based, so row 0 becomes rank 1; for example row 2 and col 6 give "G3".
		index += (row + 1).ToString ();

		//this is main chess piece function. this function takes piece'id and update its shape and mat(color )
		setPiece (pieceID);
	}

	//this function takes piece's id and update piece's shap and material(color)
	public void setPiece(int tPieceID){

		// pieceID 0 means empty, 1 pawn, 2 rook, 3 knight, 4 bishop, 5 queen, 6 king; any other
		// value keeps the old mesh and name.
		pieceID = tPieceID;

		// An empty square clears the mesh so nothing is drawn, but the material is still set
		// below.
		if (pieceID == 0) {

			pieceName = "Empty";

			//if there is no piece onto the chess cell, leave valueless string for chess piece name
			//starts as "" empty string
			//do nothing

			//set piece's shape to empty
			gameObject.GetComponent<MeshFilter> ().mesh = null;

		} else if (pieceID == 1) {

			//if there is piece, set chess piece name
			//starts as "pawn" valueless string

			pieceName = "Pawn";

			//set piece's shape to pawn
			gameObject.GetComponent<MeshFilter> ().mesh = pawnMesh;
			
		} else if (pieceID == 2) {

			//if there is piece, set chess piece name
			//starts as "rook" valueless string

			pieceName = "Rook";

			//set piece's shape to rook
			gameObject.GetComponent<MeshFilter> ().mesh = rookMesh;

		} else if (pieceID == 3) {

			//if there is piece, set chess piece name
			//starts as "knight" valueless string

			pieceName = "Knight";

			//set piece's shape to knight
			gameObject.GetComponent<MeshFilter> ().mesh = knightMesh;

		} else if (pieceID == 4) {

			//if there is piece, set chess piece name
			//starts as "bishop" valueless string

			pieceName = "Bishop";

			//set piece's shape to bishop
			gameObject.GetComponent<MeshFilter> ().mesh = bishopMesh;

		} else if (pieceID == 5) {

			//if there is piece, set chess piece name
			//starts as "queen" valueless string

			pieceName = "Queen";

			//set piece's shape to queen
			gameObject.GetComponent<MeshFilter> ().mesh = queenMesh;

		} else if (pieceID == 6) {

			//if there is piece, set chess piece name
			//starts as "king" valueless string

			pieceName = "King";

			//set piece's shape to king
			gameObject.GetComponent<MeshFilter> ().mesh = kingMesh;
		}

		//set piece's color
		if (whiteOwnsPiece) {
			//if white player owns piece, use white pieces' material
			gameObject.GetComponent<Renderer> ().material = whitePieceMat;
		} else if(!whiteOwnsPiece) {
			//if black player owns piece, use black pieces' material
			gameObject.GetComponent<Renderer> ().material = blackPieceMat;
		}
	}

	// Update is called once per frame
	void Update () {
	}

	//this function takes piece id. each else if section runs each chess specific function. 
	//for example 
	//what if tPieceID == 1
	//run "pawnMoveAndCaptureList" function
	//and "make white tile color each of backward moves and captures"
	//the backward move and capture is where the piece can capture or move to according to each piece type
	public void startHighlightingForMoveAndCapture(bool tSkipCastleCheck){

		//if player owns pawn run pawn function
		if (pieceID == 1) {

			//run pawn specific function
			pawnMoveAndCaptureList();
		//if player owns rook run rook function
		} else if (pieceID == 2) {

			//run rook specific function
			rookMoveAndCaptureList (tSkipCastleCheck);
		//if player owns knight run kngiht function
		} else if (pieceID == 3) {

			//run knight specific function
			knightMoveAndCaptureList();
		//if player owns bishop run bishop function
		} else if (pieceID == 4) {

			//run bishop specific function
			bishopMoveAndCaptureList();
		//if player owns queen run queen function
		} else if (pieceID == 5) {

			//run queen specific function
			queenMoveAndCaptureList();
		//if player owns king run king function
		} else if (pieceID == 6) {

			//run king specific function
			kingMoveAndCaptureList(tSkipCastleCheck);
		}
	}

	/// <summary>
	/// Direction and enemy test depend on whose turn it is, not on whiteOwnsPiece, so this should
	/// only be called for a piece of the player to move.
	/// </summary>
	void pawnMoveAndCaptureList(){
		//white player has a turn
		if (myGameDataScript.whitePlayerTurn) {

			//capturable or moveable cell is player's backward cells
			//what if piece is white player's pawn

			//set start row and start col
			int startRow = row;
			int startCol = col;

			//set board's max row size
			int maxRow = 8;

			//set board's max col size
			int maxCol = 8;

			//set enabled to false
			//if false, we cannot double move
			bool oneSpaceForwardEnabled = false;

			//move one space forward and highlight
			startRow--;


			// White pawns advance toward row 0, so one step forward is row - 1; the square must be
			// empty (code 0) and the move must not leave the white king in check.
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol && myGameDataScript.chessBoard[startRow,startCol] == 0){

				//if one space front row and col is empty
				//white tile highlight on where the white pawn can move to
				if(!myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
				}

				//enable double moving
				oneSpaceForwardEnabled = true;

			}

			//pawn has to be pawn can double moving in order to double move
			if(pawnCanDoubleMove){

				//if one space forward is enabled
				//can double move
				if (oneSpaceForwardEnabled) {

					//move one extra space forward and highlight
					startRow--;

					if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol && myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){

						//if one space front row and col is empty
						//white tile highlight on where the white pawn can move to
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;

					}
				}
			}

			//capture something
			//move one space forward and left
			startRow = row;
			startCol = col;
			startRow--;
			startCol--;

			// On chessBoard, 0 is empty, values above 20 are black pieces and values from 1 to 19
			// are white pieces, so "> 20" here means only an enemy can be marked for capture.
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol && myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){

				//if one space left forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;

			}

			//capture something
			//move one space forward and right
			startRow = row;
			startCol = col;
			startRow--;
			startCol++;

			//capture black pieces
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol && myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){

				//if one space left forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;

			}

			//if row is 3
			//en passant
			if (row == 3) {

				int newRow = 0;
				int newCol = 0;

				//enpassant check left part
				newRow = row - 1;
				newCol = col - 1;
				//make sure the new row is within the player's board
				if (newRow > -1 && newCol > -1 && newRow < maxRow && newCol < maxCol) {

					//find the black piece that's one cell from my pawn
					for (int i = 0; i < myGameDataScript.blackPieces.Length; i++) {

						//if row is the same and col is one cell
						//if the pawn has en passant laft enabled
						//if yes, move, capture the piece and renew gameboard
						if (myGameDataScript.blackPieces [i].GetComponent<chessPieceScript> ().row == row && myGameDataScript.blackPieces [i].GetComponent<chessPieceScript> ().col == col - 1
							&& myGameDataScript.blackPieces [i].GetComponent<chessPieceScript> ().enPassantAllowed) {

							//if the pawn's new location is not empty
							//if will king in chesk by enpassant
							if (myGameDataScript.chessBoard [row - 1, col - 1] != 0 || myGameDataScript.willWhiteKingBeInCheckAfterEnPassantLeftSide (row, col, row - 1, col, pieceID)) {
								// Only one black pawn can stand on a given square, so the search
								// stops at the first match whether or not the move is allowed.
								break;
							}
							//do nothing
							//the new location is empty
							//the new location won't make white king go be in check
							myGameDataScript.chessBoardMoveAndCapture [row - 1, col - 1] = 9;
							break;
						}
					}
				}

				//enpassant check
				//need to know the right side
				newRow = row - 1;
				newCol = col + 1;
				//make sure the new row is within the player's board
				if (newRow > -1 && newCol > -1 && newRow < maxRow && newCol < maxCol) {

					//find the black piece that's one cell from my pawn
					for (int i = 0; i < myGameDataScript.blackPieces.Length; i++) {

						//if row is the same and col is one cell
						//if the pawn has en passant right enabled
						//if yes, move, capture the piece and renew gameboard
						if (myGameDataScript.blackPieces [i].GetComponent<chessPieceScript> ().row == row && myGameDataScript.blackPieces [i].GetComponent<chessPieceScript> ().col == col + 1
							&& myGameDataScript.blackPieces [i].GetComponent<chessPieceScript> ().enPassantAllowed) {

							//if the pawn's new location is not empty
							//if will king in chesk by enpassant
							if (myGameDataScript.chessBoard [row - 1, col + 1] != 0 || myGameDataScript.willWhiteKingBeInCheckAfterEnPassantRightSide (row, col, row - 1, col, pieceID)) {
								break;
							}
							//do nothing
							//the new location is empty
							//the new location won't make white king go be in check
							myGameDataScript.chessBoardMoveAndCapture [row - 1, col + 1] = 9;
							break;
						}
					}
				}

			}

		//black player has a turn
		} else if (!myGameDataScript.whitePlayerTurn) {

			//capturable or moveable cell is player's backward cells
			//what if piece is black player's pawn

			//set start row and start col
			int startRow = row;
			int startCol = col;

			//set board's max row size
			int maxRow = 8;

			//set board's max col size
			int maxCol = 8;

			//set enabled to false
			//if false, we cannot double move
			bool oneSpaceForwardEnabled = false;

			//move one space forward and highlight
			startRow++;
			
			// Black pawns advance toward row 7, so every forward step is row + 1, the mirror of
			// the white branch.
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol && myGameDataScript.chessBoard[startRow,startCol] == 0){
				
				//if one space front row and col is empty
				//white tile highlight on where the black pawn can move to
				if(!myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
				}

				//enable double moving
				oneSpaceForwardEnabled = true;
				
			}

			//black pawn can double move
			//black cannot double move when they are not allowed
			//what's the condition for black pawn not to double move
			//1. something already captured the square. Then black pawn cannot double move
			//2. promoted a pawn. Then black pawn cannot double move
			if(pawnCanDoubleMove){

				//only one space can double move when one space forward is enabled
				//if one space forward is disabled, then we don't need to move one extra space
				if (oneSpaceForwardEnabled) {

					//move one extra space forward and highlight
					startRow++;

					
					if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol && myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						//if one space front row and col is empty
						//white tile highlight on where the white pawn can move to
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
					}
				}
			}

			//capture something
			//move one space forward and left
			startRow = row;
			startCol = col;
			startRow++;
			startCol--;

			// A white piece is any value from 1 to 19; the "> 0" test keeps empty squares out
			// because they are also below 20.
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol && myGameDataScript.chessBoard[startRow,startCol] < 20 && myGameDataScript.chessBoard[startRow,startCol] > 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
				
				//if one space left forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
				
			}
			
			//capture something
			//move one space forward and right
			startRow = row;
			startCol = col;
			startRow++;
			startCol++;

			//capture white pieces
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol && myGameDataScript.chessBoard[startRow,startCol] < 20 && myGameDataScript.chessBoard[startRow,startCol] > 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
				
				//if one space left forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
				
			}

			//if row is 4
			//then white pawn's en passant is enabled
			//black pawn can capture white pawn by en passant
			if (row == 4) {

				int newRow = 0;
				int newCol = 0;

				//enpassant check left part
				newRow = row + 1;
				newCol = col - 1;
				//is the new cell location is withing the board
				if (newRow > -1 && newCol > -1 && newRow < maxRow && newCol < maxCol) {

					//check every single pawn's en passant
					//if pawn is close to black pawn
					//increase the pieces by 1
					//the increased for loop value is the white pieces index number
					for (int i = 0; i < myGameDataScript.whitePieces.Length; i++) {

						//if the pawn's row is black pawn's row
						//if the pawn's col is black pawn's location - 1, then pawn is close to black pawn
						//is pawn's en passant enabled
						if (myGameDataScript.whitePieces [i].GetComponent<chessPieceScript> ().row == row && myGameDataScript.whitePieces [i].GetComponent<chessPieceScript> ().col == col - 1
							&& myGameDataScript.whitePieces [i].GetComponent<chessPieceScript> ().enPassantAllowed) {

							//is new location cell has no piece
							//if will my king in check by this
							if (myGameDataScript.chessBoard [row + 1, col - 1] != 0 || myGameDataScript.willBlackKingBeInCheckAfterEnPassantLeftSide (row, col, row + 1, col, pieceID)) {
								break;
							}
							//by this point, the new cell has no piece
							//will my king not be in check by moving to the new location
							myGameDataScript.chessBoardMoveAndCapture [row + 1, col - 1] = 9;
							break;
						}
					}
				}

				//right
				newRow = row + 1;
				newCol = col + 1;
				//is the new cell location is withing the board
				if (newRow > -1 && newCol > -1 && newRow < maxRow && newCol < maxCol) {
					
					//check every single pawn's en passant
					//if pawn is close to black pawn
					//increase the pieces by 1
					//the increased for loop value is the white pieces index number
					for (int i = 0; i < myGameDataScript.blackPieces.Length; i++) {
						
						//if the pawn's row is black pawn's row
						//if the pawn's col is black pawn's location + 1, then pawn is close to black pawn
						//is pawn's en passant enabled
						if (myGameDataScript.whitePieces [i].GetComponent<chessPieceScript> ().row == row && myGameDataScript.whitePieces [i].GetComponent<chessPieceScript> ().col == col + 1
							&& myGameDataScript.whitePieces [i].GetComponent<chessPieceScript> ().enPassantAllowed) {
							
							//is new location cell has no piece
							//if will my king in check by this
							if (myGameDataScript.chessBoard [row + 1, col + 1] != 0 || myGameDataScript.willBlackKingBeInCheckAfterEnPassantRightSide (row, col, row + 1, col, pieceID)) {
								break;
							}
							//by this point, the new cell has no piece
							//will my king not be in check by moving to the new location
							myGameDataScript.chessBoardMoveAndCapture [row + 1, col + 1] = 9;
							break;
						}
					}
				}

			}
		}
	}

	/// <summary>
	/// Writes 1 (move), 2 (capture), 3 or 4 (castling) into chessBoardMoveAndCapture; it never
	/// clears that board, so the caller must reset it before each highlight.
	/// </summary>
	void rookMoveAndCaptureList(bool tSkipCastleCheck){

		//white player has a turn
		if (myGameDataScript.whitePlayerTurn) {

			//capturable or moveable cell is player's forward and backward cells
			//what if piece is white player's rook

			//set start row and start col
			int startRow = row;
			int startCol = col;

			//set board's max row size
			int maxRow = 8;

			//set board's max col size
			int maxCol = 8;

			//set blocked to false
			//what if blocked is false
			//it stops moving once something is blocking white player's chess piece
			bool blocked = false;


			//move forward and capture
			//move one space forward and highlight if possible
			//break if we cannot move
			while (blocked == false) {

				//move foward
				startRow--;
				
				
				// Each slide stops at the board edge or at the first piece, which is marked 2 only
				// when it is an enemy whose capture is legal; it goes on past an empty square that
				// is left unmarked because it leaves the king in check.
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}

			}

			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move backward and capture
			//move one space backward and highlight if possible
			//break if we cannot move
			while (blocked == false) {

				//move backward
				startRow++;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;

						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;

						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){

						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
			}

			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;

			//castling left
			//rook can castle left side only on the first move
			//this part of code need to be at the end of the code
			//check all necessary conditions and then proceed
			if (rookCanCastleOnLeftSide) {

				//we need to check the conditions below to finish castle
				//col = 7, row = 7
				//castle is enabled for the player
				//skip the castle check part
				//between rooka and king, there is no piece
				//king's piece is king
				//do one more king is in check after castle left check
				if (col == 7 && row == 7 &&
				    !myGameDataScript.castlingDisabledForWhitePlayer &&
				    !tSkipCastleCheck &&
				    myGameDataScript.chessBoard [row, col - 1] == 0 &&
				    myGameDataScript.chessBoard [row, col - 2] == 0 &&
				    myGameDataScript.chessBoard [row, col - 3] == 16 &&
				    !myGameDataScript.willWhiteKingBeInCheckAfterCastleLeftSide ()) {

					// Squares between rook and king get 1 and the king's square gets 4, the code
					// the move handler reads as castling on this side.
					myGameDataScript.chessBoardMoveAndCapture [7, 6] = 1;
					myGameDataScript.chessBoardMoveAndCapture [7, 5] = 1;
					myGameDataScript.chessBoardMoveAndCapture [7, 4] = 4;

				}

				//castling right
			}

			//rook can castle right on the first move
			if (rookCanCastleOnRightSide) {

				// The rook on col 0 needs cols 1, 2 and 3 empty and the white king (16) on col 4,
				// one more empty square than on the col 7 side.
				if (col == 0 && row == 7 &&
				    !myGameDataScript.castlingDisabledForWhitePlayer &&
				    !tSkipCastleCheck &&
				    myGameDataScript.chessBoard [row, col + 1] == 0 &&
				    myGameDataScript.chessBoard [row, col + 2] == 0 &&
				    myGameDataScript.chessBoard [row, col + 3] == 0 &&
				    myGameDataScript.chessBoard [row, col + 4] == 16 &&
				    !myGameDataScript.willWhiteKingBeInCheckAfterCastleRightSide ()) {

					myGameDataScript.chessBoardMoveAndCapture [7, 1] = 1;
					myGameDataScript.chessBoardMoveAndCapture [7, 2] = 1;
					myGameDataScript.chessBoardMoveAndCapture [7, 3] = 1;
					// Code 3 on the king's square marks castling on this side, told apart from
					// code 4 on the other side.
					myGameDataScript.chessBoardMoveAndCapture [7, 4] = 3;
				}
			}

			//move left and capture
			//move one space left and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move to the left
				startCol--;
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we cannot go through
					blocked = true;
				}
			}

			//set start row and start col
			//prepare for next movement
			startRow = row;
			startCol = col;
			blocked = false;

			//move right and capture
			//move one space right and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move one space right and highlight if possible
				startCol++;
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					//we cannot go through
					blocked = true;
				}
			}

			//black player has a turn
		} else if (!myGameDataScript.whitePlayerTurn) {

			//capturable or moveable cell is player's forward and backward cells
			//what if piece is black player's rook

			//set start row and start col
			int startRow = row;
			int startCol = col;
			
			//set board's max row size
			int maxRow = 8;
			
			//set board's max col size
			int maxCol = 8;
			
			//set blocked to false
			//what if blocked is false
			//it stops moving once something is blocking white player's chess piece
			bool blocked = false;
			
			
			//move forward and capture
			//move one space forward and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move forward
				startRow--;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move backward and capture
			//move one space backward and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move backward
				startRow++;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			//castling left
			//rook can castle left side only on the first move
			//this part of code need to be at the end of the code
			//check all necessary conditions and then proceed
			if (rookCanCastleOnLeftSide) {

				//we need to check the conditions below to finish castle
				//col = 7, row = 0
				//castle is enabled for the player
				//skip the castle check part
				//between rooka and king, there is no piece
				//king's piece is king
				//do one more king is in check after castle left check
				if (col == 7 && row == 0 &&
				    !myGameDataScript.castlingDisabledForBlackPlayer &&
				    !tSkipCastleCheck &&
				    myGameDataScript.chessBoard [row, col - 1] == 0 &&
				    myGameDataScript.chessBoard [row, col - 2] == 0 &&
				    myGameDataScript.chessBoard [row, col - 3] == 26 &&
				    !myGameDataScript.willBlackKingBeInCheckAfterCastleLeftSide ()) {

					myGameDataScript.chessBoardMoveAndCapture [0, 6] = 1;
					myGameDataScript.chessBoardMoveAndCapture [0, 5] = 1;
					myGameDataScript.chessBoardMoveAndCapture [0, 4] = 4;

				}

				//castling right
			}

			//rook can castle right on the first move
			if (rookCanCastleOnRightSide) {

				// Black rook on col 0 of row 0 needs cols 1 to 3 empty and the black king (26) on
				// col 4.
				if (col == 0 && row == 0 &&
				    !myGameDataScript.castlingDisabledForBlackPlayer &&
				    !tSkipCastleCheck &&
				    myGameDataScript.chessBoard [row, col + 1] == 0 &&
				    myGameDataScript.chessBoard [row, col + 2] == 0 &&
				    myGameDataScript.chessBoard [row, col + 3] == 0 &&
				    myGameDataScript.chessBoard [row, col + 4] == 26 &&
				    !myGameDataScript.willBlackKingBeInCheckAfterCastleRightSide ()) {

					myGameDataScript.chessBoardMoveAndCapture [0, 1] = 1;
					myGameDataScript.chessBoardMoveAndCapture [0, 2] = 1;
					myGameDataScript.chessBoardMoveAndCapture [0, 3] = 1;
					// Code 3 marks black castling on this side, same meaning as for white.
					myGameDataScript.chessBoardMoveAndCapture [0, 4] = 3;
				}
			}
			
			//move left and capture
			//move one space left and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move to the left
				startCol--;
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we cannot go through
					blocked = true;
				}
			}
			
			//set start row and start col
			//prepare for next movement
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move right and capture
			//move one space right and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move one space right and highlight if possible
				startCol++;
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					//we cannot go through
					blocked = true;
				}
			}
		}
	}

	/// <summary>
	/// Only the piece of the player to move should be passed here, because the enemy test follows
	/// whitePlayerTurn.
	/// </summary>
	void knightMoveAndCaptureList(){
		
		//white player has a turn
		if (myGameDataScript.whitePlayerTurn) {
			
			//capturable or moveable cell is player's forward and backward cells
			//what if piece is white player's knight
			
			//set start row and start col
			int startRow = row;
			int startCol = col;
			
			//set board's max row size
			int maxRow = 8;
			
			//set board's max col size
			int maxCol = 8;

			//1
			startRow -= 2;
			// The eight knight targets are the (±2, ±1) and (±1, ±2) offsets; a knight jumps, so
			// no target depends on the squares between.
			startCol -= 1;
			
			// Each target is marked 1 if empty or 2 if it holds an enemy, and only when the move
			// keeps the own king out of check; an own piece leaves it unmarked.
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}

			//2
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow -= 2;
			startCol += 1;

			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}

			//3
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow -= 1;
			startCol += 2;

			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
			}

			//4
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow += 1;
			startCol += 2;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}

			//5
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow += 2;
			startCol += 1;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}

			//6
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow += 2;
			startCol -= 1;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}

			//7
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow += 1;
			startCol -= 2;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}

			//8
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow -= 1;
			startCol -= 2;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}
			
			//black player has a turn
		} else if (!myGameDataScript.whitePlayerTurn) {

			//capturable or moveable cell is player's forward and backward cells
			//what if piece is black player's knight

			//set start row and start col
			int startRow = row;
			int startCol = col;

			//set board's max row size
			int maxRow = 8;

			//set board's max col size
			int maxCol = 8;

			//1
			startRow -= 2;
			startCol -= 1;

			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){

				//have to figure if there is a piece to capture

				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}

			}

			//2
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow -= 2;
			startCol += 1;

			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}

			//3
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow -= 1;
			startCol += 2;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}

			//4
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow += 1;
			startCol += 2;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}

			//5
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow += 2;
			startCol += 1;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}

			//6
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow += 2;
			startCol -= 1;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}

			//7
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow += 1;
			startCol -= 2;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}

			//8
			//set start row and start col
			startRow = row;
			startCol = col;

			startRow -= 1;
			startCol -= 2;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}
		}
	}

	//this is the diagonal sliding move function
	void bishopMoveAndCaptureList(){
		
		//white player has a turn
		if (myGameDataScript.whitePlayerTurn) {
			
			
			
			//capturable or moveable cell is player's diagonal cells
			//what if piece is white player's bishop
			
			//set start row and start col
			int startRow = row;
			int startCol = col;
			
			//set board's max row size
			int maxRow = 8;
			
			//set board's max col size
			int maxCol = 8;
			
			//set blocked to false
			//what if blocked is false
			//it stops moving once something is blocking white player's chess piece
			bool blocked = false;




			//if there is a piece in between, break the loop
			//last part

			while (blocked == false) {
				
				//diagonal move
				startRow--;
				// Both row and col change by one each step, so each of the four loops walks one
				// diagonal until the edge or the first piece.
				startCol--;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			while (blocked == false) {
				
				//diagonal move
				startRow--;
				startCol++;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			while (blocked == false) {
				
				//diagonal move
				startRow++;
				startCol--;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			while (blocked == false) {
				
				//diagonal move
				startRow++;
				startCol++;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
						//this part is different from rook function
						//for bishop check because bishop uses diagonal checks
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			
			//black player has a turn
		} else if (!myGameDataScript.whitePlayerTurn) {


			//capturable or moveable cell is player's diagonal cells
			//what if piece is black player's bishop
			
			//set start row and start col
			int startRow = row;
			int startCol = col;
			
			//set board's max row size
			int maxRow = 8;
			
			//set board's max col size
			int maxCol = 8;
			
			//set blocked to false
			//what if blocked is false
			//it stops moving once something is blocking white player's chess piece
			bool blocked = false;



			//diagonal move
			//move one space diagonal up left and highlight if possible
			//if there is a piece in between
			//break the loop
			while (blocked == false) {
				
				//diagonal move
				startRow--;
				// Black's diagonals use the same four directions; only the enemy test flips to "<
				// 20".
				startCol--;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//red tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			while (blocked == false) {
				
				//diagonal move
				//move one space diagonal up right and highlight if possible
				startRow--;
				startCol++;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//red tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			while (blocked == false) {
				
				//diagonal move
				//move one space diagonal down left and highlight if possible
				startRow++;
				startCol--;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//red tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			while (blocked == false) {
				
				//diagonal move
				//move one space diagonal down right and highlight if possible
				startRow++;
				startCol++;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//red tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){

						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
						//this part is different from rook function
						//for bishop check because bishop uses diagonal checks
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
		}
	}

	//this is rook + bishop function combination
	void queenMoveAndCaptureList(){
		
		// The queen reuses the bishop routine for its diagonals and then runs the same four
		// straight slides as the rook, without the castling part.
		bishopMoveAndCaptureList ();

		
		//white player has a turn
		if (myGameDataScript.whitePlayerTurn) {

			//this is rook function

			//capturable or moveable cell is player's forward and backward cells
			//what if piece is white player's queen
			
			//set start row and start col
			int startRow = row;
			int startCol = col;
			
			//set board's max row size
			int maxRow = 8;
			
			//set board's max col size
			int maxCol = 8;
			
			//set blocked to false
			//what if blocked is false
			//it stops moving once something is blocking white player's chess piece
			bool blocked = false;


			
			
			
			//move forward and capture
			//move one space forward and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move foward
				startRow--;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}

				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move backward and capture
			//move one space backward and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move backward
				startRow++;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move left and capture
			//move one space left and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move to the left
				startCol--;
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we cannot go through
					blocked = true;
				}
			}
			
			//set start row and start col
			//prepare for next movement
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move right and capture
			//move one space right and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move one space right and highlight if possible
				startCol++;
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					//we cannot go through
					blocked = true;
				}
			}

			//black player has a turn
		} else if (!myGameDataScript.whitePlayerTurn) {

			//this is rook function

			//capturable or moveable cell is player's forward and backward cells
			//what if piece is black player's queen
			
			//set start row and start col
			int startRow = row;
			int startCol = col;
			
			//set board's max row size
			int maxRow = 8;
			
			//set board's max col size
			int maxCol = 8;
			
			//set blocked to false
			//what if blocked is false
			//it stops moving once something is blocking white player's chess piece
			bool blocked = false;
			
			
			//move forward and capture
			//move one space forward and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move forward
				startRow--;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
						
						//we can not go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we can not go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move backward and capture
			//move one space backward and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move backward
				startRow++;
				
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we can not go through
					blocked = true;
				}
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move left and capture
			//move one space left and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move to the left
				startCol--;
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					
					//we cannot go through
					blocked = true;
				}
			}
			
			//set start row and start col
			//prepare for next movement
			startRow = row;
			startCol = col;
			blocked = false;
			
			//move right and capture
			//move one space right and highlight if possible
			//break if we cannot move
			while (blocked == false) {
				
				//move one space right and highlight if possible
				startCol++;
				
				if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
					
					//have to figure if there is a piece to capture
					
					//if the forward cell has no piece in there
					//orange tile highlight on where the central pawn can move to
					//white tile on that space
					//we can keep on going
					if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 1;
						
						
						//have to figure if there is a piece to capture
						//if the forward cell has black chess piece
						//orange tile highlight on where the central pawn can capture
						//we can keep on going
					}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
						
						myGameDataScript.chessBoardMoveAndCapture [startRow, startCol] = 2;
						
						//we cannot go through
						blocked = true;
						
						//we can not go through
						//something is blocking
						//do nothing
						
					}else if(myGameDataScript.chessBoard[startRow,startCol] != 0){
						
						//we cannot go through
						blocked = true;
					}
					
				}else{
					
					//if row col is not in the range
					//quite while loop
					//we cannot go through
					blocked = true;
				}
			}

		}
	}

	//this is king single step move + extra rook castle move function combination
	void kingMoveAndCaptureList(bool tSkipCastleCheck){
		
		//white player has a turn
		if (myGameDataScript.whitePlayerTurn) {
			
			//capturable or moveable cell is player's forward and backward cells
			//what if piece is white player's king

			//set start row and start col
			int startRow = row;
			int startCol = col;
			
			//set board's max row size
			int maxRow = 8;
			
			//set board's max col size
			int maxCol = 8;

			//rook can castle left on the first move

			//rook can castle left side only on the first move
			//this part of code need to be at the end of the code
			//check all necessary conditions and then proceed
			//this castle has to be placed in the king function
			//because it has to highlight where king can go to
			if (rookCanCastleOnLeftSide) {

				//we need to check the conditions below to finish castle
				//col = 4, row = 7
				//castle is enabled for the player
				//skip the castle check part
				//between rooka and king, there is no piece
				//king's piece is king
				//do one more king is in check after castle left check
				if (col == 4 && row == 7 &&
				    !myGameDataScript.castlingDisabledForWhitePlayer &&
				    !tSkipCastleCheck &&
				    myGameDataScript.chessBoard [row, col + 1] == 0 &&
				    myGameDataScript.chessBoard [row, col + 2] == 0 &&
				    myGameDataScript.chessBoard [row, col + 3] == 12 &&
				    !myGameDataScript.willWhiteKingBeInCheckAfterCastleLeftSide ()) {

					// The rook's square, not the king's destination, is marked 4 so selecting it
					// starts castling on this side.
					myGameDataScript.chessBoardMoveAndCapture [7, 7] = 4;

				}
			}

			//rook can castle right on the first move
			if (rookCanCastleOnRightSide) {

				// Toward col 0 the squares at cols 3, 2 and 1 must be empty and col 0 must hold
				// the white rook (12).
				if (col == 4 && row == 7 &&
				    !myGameDataScript.castlingDisabledForWhitePlayer &&
				    !tSkipCastleCheck &&
				    myGameDataScript.chessBoard [row, col - 1] == 0 &&
				    myGameDataScript.chessBoard [row, col - 2] == 0 &&
				    myGameDataScript.chessBoard [row, col - 3] == 0 &&
				    myGameDataScript.chessBoard [row, col - 4] == 12 &&
				    !myGameDataScript.willWhiteKingBeInCheckAfterCastleRightSide ()) {

					// Code 3 on the rook's square marks castling toward col 0.
					myGameDataScript.chessBoardMoveAndCapture [7, 0] = 3;
				}
			}

			// The eight king steps follow; each is tried once with no sliding, and each must keep
			// the king out of check at its new square.
			startRow--;
			
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			
			startRow--;
			startCol++;

			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startCol++;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startRow++;
			startCol++;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startRow++;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startRow++;
			startCol--;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startCol--;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startRow--;
			startCol--;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] > 20 && !myGameDataScript.willWhiteKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}
			
			//black player has a turn
		} else if (!myGameDataScript.whitePlayerTurn) {

			//capturable or moveable cell is player's forward and backward cells
			//what if piece is black player's king

			//set start row and start col
			int startRow = row;
			int startCol = col;
			
			//set board's max row size
			int maxRow = 8;
			
			//set board's max col size
			int maxCol = 8;

			if (rookCanCastleOnLeftSide) {

				//we need to check the conditions below to finish castle
				//col = 4, row = 0
				//castle is enabled for the player
				//skip the castle check part
				//between rooka and king, there is no piece
				//king's piece is king
				//do one more king is in check after castle left check
				if (col == 4 && row == 0 &&
				    !myGameDataScript.castlingDisabledForBlackPlayer &&
				    !tSkipCastleCheck &&
				    myGameDataScript.chessBoard [row, col + 1] == 0 &&
				    myGameDataScript.chessBoard [row, col + 2] == 0 &&
				    myGameDataScript.chessBoard [row, col + 3] == 22 &&
				    !myGameDataScript.willBlackKingBeInCheckAfterCastleLeftSide ()) {

					myGameDataScript.chessBoardMoveAndCapture [0, 7] = 4;

				}
			}

			//rook can castle right on the first move
			if (rookCanCastleOnRightSide) {

				// Toward col 0 the black king needs cols 3, 2 and 1 empty and the black rook (22)
				// on col 0.
				if (col == 4 && row == 0 &&
				    !myGameDataScript.castlingDisabledForBlackPlayer &&
				    !tSkipCastleCheck &&
				    myGameDataScript.chessBoard [row, col - 1] == 0 &&
				    myGameDataScript.chessBoard [row, col - 2] == 0 &&
				    myGameDataScript.chessBoard [row, col - 3] == 0 &&
				    myGameDataScript.chessBoard [row, col - 4] == 22 &&
				    !myGameDataScript.willBlackKingBeInCheckAfterCastleRightSide ()) {

					myGameDataScript.chessBoardMoveAndCapture [0, 0] = 3;
				}
			}

			startRow--;
			
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			
			startRow--;
			startCol++;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startCol++;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startRow++;
			startCol++;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startRow++;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startRow++;
			startCol--;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startCol--;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				//we can keep on going
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
					//have to figure if there is a piece to capture
					//if the forward cell has black chess piece
					//orange tile highlight on where the central pawn can capture
					//we can keep on going
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
					
					//we can not go through
					//something is blocking
					//do nothing
					
				}
				
			}
			
			//set start row and start col
			startRow = row;
			startCol = col;
			startRow--;
			startCol--;
			
			if(startRow > -1 && startCol > -1 && startRow < maxRow && startCol < maxCol){
				
				//have to figure if there is a piece to capture
				
				//if the forward cell has no piece in there
				//orange tile highlight on where the central pawn can move to
				//white tile on that space
				
				
				//if the forward cell has black chess piece
				//orange tile highlight on where the central pawn can capture
				
				if(myGameDataScript.chessBoard[startRow,startCol] == 0 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 1;
					
				}else if(myGameDataScript.chessBoard[startRow,startCol] < 20 && !myGameDataScript.willBlackKingBeInCheck(row,col,startRow,startCol,pieceID)){
					
					myGameDataScript.chessBoardMoveAndCapture[startRow,startCol] = 2;
					
				}
			}
		}
	}

	//if the piece need to be removed, use this function
	public void removePiece(){

		//set chess piece id to 0
		pieceID = 0;

		//set chess piece's Mesh renderer to false
		//disable chess piece's mesh renderer
		gameObject.GetComponent<Renderer> ().enabled = false;

	}

	//if player side's piece die, disable castling option on it
	public void disableCastling(){
		// Clearing both flags stops this piece from offering castling on either side from now on.
		rookCanCastleOnLeftSide = false;
		rookCanCastleOnRightSide = false;
	}

}
