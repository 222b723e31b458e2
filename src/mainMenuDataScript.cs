/*
 * Main-menu controller that wires the menu buttons and, in Start, builds an 8x8 board model and
 * puts the piece objects on their starting squares. Start registers the click handlers, maps the
 * 64 scene squares into a grid, fills chessBoard with integer piece codes and then calls
 * pieceSetup on every piece before moving it onto its square. mySquares must be filled before the
 * pieces are placed, because each piece takes its position from it. The credits handlers show one
 * group of UI objects and hide the other, so the menu and credits views never show at the same
 * time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every public field is expected to be assigned in the Inspector; Start dereferences the buttons,
/// texts and all 32 piece objects without null checks.
/// </summary>
public class mainMenuDataScript : MonoBehaviour {
    public Button playButton;
    public Button toggleMusicButton;
    public Button creditsButton;
    public Button quitButton;
    public Button blogLinkButton;
    public Button backFromCreditsButton;
    public Texture musicOnTexture;
    public Texture musicOffTexture;
    public Text creditsText1;
    public Text creditsText2;

    /* game logic stuff */
    public bool whitePlayerTurn = true;
    /// <summary>
    /// Board model indexed [row, column]; 0 is an empty square, and the tens digit of a code
    /// separates rows 0–1 (2x) from rows 6–7 (1x).
    /// </summary>
    public int[,] chessBoard = new int[8,8];
    /// <summary>
    /// Zeroed in Start but not written anywhere else in this class.
    /// </summary>
    public int[,] chessBoardMoveAndCapture = new int[8,8];
    /// <summary>
    /// Squares in scene-name order, 0 to 63, as found by name in Start.
    /// </summary>
    public GameObject[] mySquaresSingleArray = new GameObject[64];
    /// <summary>
    /// The same squares as a row-major grid, so index n lands at [n / 8, n % 8].
    /// </summary>
    public GameObject[,] mySquares = new GameObject[8, 8];
    /// <summary>
    /// Slots 0–7 are the back row and slots 8–15 are the pawns, in column order; the black array
    /// uses the same layout.
    /// </summary>
    public GameObject[] whitePieces = new GameObject[16];
    public GameObject[] blackPieces = new GameObject[16];
    /* end game logic */

    /* UI stuff */
    public bool musicPlaying = true;

    void Start () {
        musicPlaying = true;

		// Lambdas just forward each click to the private handler below.
		playButton.onClick.AddListener (() => { startGame (); });
		toggleMusicButton.onClick.AddListener (() => { toggleMusic (); });
        creditsButton.onClick.AddListener(() => { showCredits(); });
        quitButton.onClick.AddListener(() => { quitGame(); });

        backFromCreditsButton.onClick.AddListener(() => { backFromCredits(); });
        blogLinkButton.onClick.AddListener(() => { visitBlog(); });

        whitePlayerTurn = true;
        /* first, set up all pieces to the squares as found in the actual game. */

        // initialize the mySquares array to point to the game object for each square
        for (int i = 0; i < 64; i++)
        {
            // GameObject.Find returns null when no object has that exact name, so a renamed square
            // leaves a null slot here.
            mySquaresSingleArray[i] = GameObject.Find("Board Square (" + i.ToString() + ")");
        }
        bool found = false;
        int emergencyBreak = 0;
        int k = 0;
        int l = 0;
        int count = 0;
        // k and l advance like an odometer, so count always equals k * 8 + l; for example count 10
        // is stored at [1, 2].
        while (found == false)
        {
            mySquares[k, l] = mySquaresSingleArray[count];
            count++;
            // Cell [7,7] is the 64th write, which ends the loop.
            if (k == 7 && l == 7)
            {
                found = true;
            }
            else if (l == 7)
            {
                k = k + 1;
                l = 0;
            }
            else
            {
                l = l + 1;
            }

            emergencyBreak++;
            // The loop finishes after 64 passes, so this cap of 100 is not reached with the shown
            // bounds.
            if (emergencyBreak > 100)
            {
                break;
            }
        }
        /* end array init */

        // initialize the board to all zeros
        for (int i = 0; i < 8; i++)
        {
            for (int j = 0; j < 8; j++)
            {
                // Both boards are reset explicitly so that the layout below starts from a fully
                // empty grid.
                chessBoard[i, j] = 0;
                chessBoardMoveAndCapture[i, j] = 0;
            }
        }
        // tell the game board where all the pieces are
        // pawns
        for (int i = 0; i < 8; i++)
        {
            // Units digits in each back row run 2,3,4,5,6,4,3,2 across columns 0–7, which is the
            // same order as the type arguments passed to pieceSetup below.
            chessBoard[1, i] = 21;
        }
        chessBoard[0, 0] = 22;
        chessBoard[0, 7] = 22;
        chessBoard[0, 1] = 23;
        chessBoard[0, 6] = 23;
        chessBoard[0, 2] = 24;
        chessBoard[0, 5] = 24;
        chessBoard[0, 3] = 25;
        chessBoard[0, 4] = 26;
        // black pawns
        for (int i = 0; i < 8; i++)
        {
            chessBoard[6, i] = 11;
        }
        // back pieces
        chessBoard[7, 0] = 12;
        chessBoard[7, 7] = 12;
        chessBoard[7, 1] = 13;
        chessBoard[7, 6] = 13;
        chessBoard[7, 2] = 14;
        chessBoard[7, 5] = 14;
        chessBoard[7, 3] = 15;
        chessBoard[7, 4] = 16;
        /* end piece setup on game board */


        /* game piece setup (for move creation) */
        // remember the back is mirrored for both sides!
        // white piece setup
        // back row
        whitePieces[0].GetComponent<chessPieceScript>().pieceSetup(7, 0, 2, true);
        // pieceSetup takes row, column, type code and a color flag, and each call is paired with
        // moving the object onto mySquares at that same row and column.
        whitePieces[0].transform.position = mySquares[7, 0].transform.position; //place the object, use this on reset to new game state
        whitePieces[1].GetComponent<chessPieceScript>().pieceSetup(7, 1, 3, true);
        whitePieces[1].transform.position = mySquares[7, 1].transform.position;
        whitePieces[2].GetComponent<chessPieceScript>().pieceSetup(7, 2, 4, true);
        whitePieces[2].transform.position = mySquares[7, 2].transform.position;
        whitePieces[3].GetComponent<chessPieceScript>().pieceSetup(7, 3, 5, true);
        whitePieces[3].transform.position = mySquares[7, 3].transform.position;
        whitePieces[4].GetComponent<chessPieceScript>().pieceSetup(7, 4, 6, true);
        whitePieces[4].transform.position = mySquares[7, 4].transform.position;
        whitePieces[5].GetComponent<chessPieceScript>().pieceSetup(7, 5, 4, true);
        whitePieces[5].transform.position = mySquares[7, 5].transform.position;
        whitePieces[6].GetComponent<chessPieceScript>().pieceSetup(7, 6, 3, true);
        whitePieces[6].transform.position = mySquares[7, 6].transform.position;
        whitePieces[7].GetComponent<chessPieceScript>().pieceSetup(7, 7, 2, true);
        whitePieces[7].transform.position = mySquares[7, 7].transform.position;

        // pawns
        for (int i = 8; i < 16; i++)
        {
            // Slot i maps to column i − 8, so slots 8–15 cover columns 0–7 on row 6.
            whitePieces[i].GetComponent<chessPieceScript>().pieceSetup(6, i - 8, 1, true);
            whitePieces[i].transform.position = mySquares[6, i - 8].transform.position;
        }

        // black piece setup
        blackPieces[0].GetComponent<chessPieceScript>().pieceSetup(0, 0, 2, false);
        // Black objects mirror the white layout on rows 0 and 1 with the flag set to false.
        blackPieces[0].transform.position = mySquares[0, 0].transform.position; //place the object, use this on reset to new game state
        blackPieces[1].GetComponent<chessPieceScript>().pieceSetup(0, 1, 3, false);
        blackPieces[1].transform.position = mySquares[0, 1].transform.position;
        blackPieces[2].GetComponent<chessPieceScript>().pieceSetup(0, 2, 4, false);
        blackPieces[2].transform.position = mySquares[0, 2].transform.position;
        blackPieces[3].GetComponent<chessPieceScript>().pieceSetup(0, 3, 5, false);
        blackPieces[3].transform.position = mySquares[0, 3].transform.position;
        blackPieces[4].GetComponent<chessPieceScript>().pieceSetup(0, 4, 6, false);
        blackPieces[4].transform.position = mySquares[0, 4].transform.position;
        blackPieces[5].GetComponent<chessPieceScript>().pieceSetup(0, 5, 4, false);
        blackPieces[5].transform.position = mySquares[0, 5].transform.position;
        blackPieces[6].GetComponent<chessPieceScript>().pieceSetup(0, 6, 3, false);
        blackPieces[6].transform.position = mySquares[0, 6].transform.position;
        blackPieces[7].GetComponent<chessPieceScript>().pieceSetup(0, 7, 2, false);
        blackPieces[7].transform.position = mySquares[0, 7].transform.position;

        // pawns
        for (int i = 8; i < 16; i++)
        {
            // Black pawns go on row 1, one per column.
            blackPieces[i].GetComponent<chessPieceScript>().pieceSetup(1, i - 8, 1, false);
            blackPieces[i].transform.position = mySquares[1, i - 8].transform.position;
        }
        /* end game piece setup */

        /* end game logic stuff */
    }

	// Update is called once per frame
	void Update () {
        
	}

	void startGame(){
		// Loads the scene at build index 1, so the build settings must list the game scene in that
		// slot.
		SceneManager.LoadScene (1);
	}

	void toggleMusic(){
        // Only the flag and the button image change here; no audio is started or stopped in this
        // class.
        if (musicPlaying){
            musicPlaying = false;
			toggleMusicButton.gameObject.GetComponent<RawImage> ().texture = musicOnTexture;
        }else{
            musicPlaying = true;
			toggleMusicButton.gameObject.GetComponent<RawImage> ().texture = musicOffTexture;
        }
	}

    void showCredits(){
        // Hides the four menu buttons and shows the credits group; backFromCredits reverses
        // exactly these eight objects.
        playButton.gameObject.SetActive(false);
        toggleMusicButton.gameObject.SetActive(false);
        creditsButton.gameObject.SetActive(false);
        quitButton.gameObject.SetActive(false);
        creditsText1.gameObject.SetActive(true);
        creditsText2.gameObject.SetActive(true);
        blogLinkButton.gameObject.SetActive(true);
        backFromCreditsButton.gameObject.SetActive(true);
    }

    /// <summary>
    /// Must stay the exact inverse of showCredits, or objects would be left visible or hidden after
    /// returning.
    /// </summary>
    void backFromCredits(){
        playButton.gameObject.SetActive(true);
        toggleMusicButton.gameObject.SetActive(true);
        creditsButton.gameObject.SetActive(true);
        quitButton.gameObject.SetActive(true);
        creditsText1.gameObject.SetActive(false);
        creditsText2.gameObject.SetActive(false);
        blogLinkButton.gameObject.SetActive(false);
        backFromCreditsButton.gameObject.SetActive(false);
    }

    void visitBlog()
    {
        // Opens the fixed address in the system browser or the platform's handler.
        Application.OpenURL("https://author-blog.example/profile/");
    }

    void quitGame(){
        // Application.Quit has no effect in the Unity editor; it only closes a built player.
        Application.Quit();
    }
}
