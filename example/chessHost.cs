using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the host's part in place of Unity: builds scene 0 (menu) or 1 (game) in code, wired as the
/// scenes' inspector would wire them, calls Start on every component with the controller last, turns a
/// typed line into a click followed by one Update frame, and reads what the screen shows off the
/// scene's objects. Nothing is drawn.
/// </summary>
public class chessHost {
	public int scene;
	public bool quit;
	public mainMenuDataScript menu;
	public gameDataScript game;
	public GameObject mainCamera;
	public Dictionary<string, Button> buttons = new Dictionary<string, Button>();
	public GameObject[] squares = new GameObject[64];

	//meshes by piece id - 1, so "PRNBQK"[i] names mesh i
	private readonly Mesh[] meshes = "pawn rook knight bishop queen king".Split(' ').Select(tName => new Mesh { name = tName }).ToArray();
	private readonly Material whiteMat = new Material { name = "white" };
	private readonly Material blackMat = new Material { name = "black" };
	private readonly Material highlightMat = new Material { name = "highlight" };
	private readonly Material moveMat = new Material { name = "move" };
	private readonly Material captureMat = new Material { name = "capture" };
	private readonly Texture musicOnTexture = new Texture { name = "music on" };
	private readonly Texture musicOffTexture = new Texture { name = "music off" };
	private readonly List<GameObject> pieces = new List<GameObject>();
	private readonly List<GameObject> texts = new List<GameObject>();

	public chessHost() {
		Application.openedURL = null;
		Application.quitRequested = false;
		SceneManager.sceneToLoad = -1;
		loadScene(0);
	}

	public void loadScene(int tScene) {
		GameObject.sceneObjects.Clear();
		buttons.Clear();
		pieces.Clear();
		texts.Clear();
		scene = tScene;
		if (tScene == 0) {
			buildMenu();
		} else {
			buildGame();
		}
		send("Start");
	}

	//the camera, six buttons, two credit texts, the decorative board and its pieces, then the controller
	void buildMenu() {
		mainCamera = new GameObject("Main Camera");
		mainCamera.AddComponent<cameraRotationScript>();
		foreach (string tName in new[] { "play", "music", "credits", "quit", "blog", "back" }) {
			GameObject tButton = new GameObject(tName);
			buttons[tName] = tButton.AddComponent<Button>();
			tButton.SetActive(tName != "blog" && tName != "back");
		}
		buttons["music"].gameObject.AddComponent<RawImage>().texture = musicOffTexture;
		for (int i = 1; i <= 2; i++) {
			GameObject tText = new GameObject("credits text " + i);
			tText.AddComponent<Text>();
			tText.SetActive(false);
			texts.Add(tText);
		}
		for (int i = 0; i < 64; i++) {
			squares[i] = makeSquare(i);
		}
		GameObject[] tWhite = makePieces();
		GameObject[] tBlack = makePieces();

		GameObject tController = new GameObject("Menu Data");
		menu = tController.AddComponent<mainMenuDataScript>();
		menu.playButton = buttons["play"];
		menu.toggleMusicButton = buttons["music"];
		menu.creditsButton = buttons["credits"];
		menu.quitButton = buttons["quit"];
		menu.blogLinkButton = buttons["blog"];
		menu.backFromCreditsButton = buttons["back"];
		menu.musicOnTexture = musicOnTexture;
		menu.musicOffTexture = musicOffTexture;
		menu.creditsText1 = texts[0].GetComponent<Text>();
		menu.creditsText2 = texts[1].GetComponent<Text>();
		menu.whitePieces = tWhite;
		menu.blackPieces = tBlack;
		wirePieces(tController);
	}

	//64 clickable squares with a hidden highlight, 32 pieces, then the controller
	void buildGame() {
		for (int i = 0; i < 64; i++) {
			squares[i] = makeSquare(i);
			squares[i].AddComponent<Renderer>().enabled = false;
			boardSquareIndexScript tSquare = squares[i].AddComponent<boardSquareIndexScript>();
			tSquare.row = i / 8;
			tSquare.col = i % 8;
			tSquare.highlightMat = highlightMat;
			tSquare.moveMat = moveMat;
			tSquare.captureMat = captureMat;
		}
		GameObject[] tWhite = makePieces();
		GameObject[] tBlack = makePieces();

		GameObject tController = new GameObject("Game Data");
		game = tController.AddComponent<gameDataScript>();
		game.whitePieces = tWhite;
		game.blackPieces = tBlack;
		for (int i = 0; i < 64; i++) {
			squares[i].GetComponent<boardSquareIndexScript>().myGameData = tController;
		}
		wirePieces(tController);
	}

	//square n stands at column n%8 and row n/8, row 0 at the far side
	GameObject makeSquare(int tIndex) {
		GameObject tSquare = new GameObject("Board Square (" + tIndex + ")");
		tSquare.transform.position = new Vector3(tIndex % 8, 0f, 7 - tIndex / 8);
		return tSquare;
	}

	GameObject[] makePieces() {
		GameObject[] tPieces = new GameObject[16];
		for (int i = 0; i < 16; i++) {
			tPieces[i] = new GameObject("Chess Piece");
			tPieces[i].AddComponent<MeshFilter>();
			tPieces[i].AddComponent<Renderer>();
			chessPieceScript tPiece = tPieces[i].AddComponent<chessPieceScript>();
			tPiece.pawnMesh = meshes[0];
			tPiece.rookMesh = meshes[1];
			tPiece.knightMesh = meshes[2];
			tPiece.bishopMesh = meshes[3];
			tPiece.queenMesh = meshes[4];
			tPiece.kingMesh = meshes[5];
			tPiece.whitePieceMat = whiteMat;
			tPiece.blackPieceMat = blackMat;
			pieces.Add(tPieces[i]);
		}
		return tPieces;
	}

	void wirePieces(GameObject tController) {
		foreach (GameObject tPiece in pieces) {
			tPiece.GetComponent<chessPieceScript>().myGameObject = tController;
		}
	}

	//calls the method on every active object of the scene, in the order they were made
	void send(string tMethodName) {
		foreach (GameObject tObject in GameObject.sceneObjects.ToArray()) {
			if (tObject.activeSelf) {
				tObject.SendMessage(tMethodName);
			}
		}
	}

	/// <summary>
	/// One typed line: a click on a shown menu button by its name, or on a game square by its index
	/// (E2); then one Update frame of tDeltaTime seconds, a scene load or quit asked for, and the screen.
	/// </summary>
	public string type(string tLine, float tDeltaTime) {
		string tWord = tLine.Trim();
		if (!click(tWord)) {
			return "no such button or square shown: " + tWord + "\n" + screen();
		}
		frame(tDeltaTime);
		if (Application.quitRequested) {
			quit = true;
			return "quit";
		}
		return screen();
	}

	bool click(string tWord) {
		if (scene == 0) {
			if (!buttons.TryGetValue(tWord, out Button tButton) || !tButton.gameObject.activeSelf) {
				return false;
			}
			tButton.onClick.Invoke();
			return true;
		}
		foreach (GameObject tSquare in squares) {
			if (tSquare.GetComponent<boardSquareIndexScript>().index == tWord) {
				tSquare.SendMessage("OnMouseDown");
				return true;
			}
		}
		return false;
	}

	public void frame(float tDeltaTime) {
		Time.deltaTime = tDeltaTime;
		send("Update");
		if (SceneManager.sceneToLoad >= 0) {
			int tScene = SceneManager.sceneToLoad;
			SceneManager.sceneToLoad = -1;
			loadScene(tScene);
		}
	}

	/// <summary>
	/// What the screen shows: the board, then the menu's buttons, texts, music texture, camera angle
	/// and opened URL, or the game's highlights and whose turn it is.
	/// </summary>
	public string screen() {
		StringBuilder tScreen = new StringBuilder(board());
		if (scene == 0) {
			tScreen.AppendLine("buttons: " + string.Join(" ", buttons.Keys.Where(tName => buttons[tName].gameObject.activeSelf)));
			tScreen.AppendLine("texts: " + string.Join(", ", texts.Where(tText => tText.activeSelf).Select(tText => tText.name)));
			tScreen.AppendLine("music button: " + buttons["music"].GetComponent<RawImage>().texture.name);
			tScreen.AppendLine("camera: " + mainCamera.transform.eulerAngles.y.ToString("0.###", CultureInfo.InvariantCulture) + " degrees");
			if (Application.openedURL != null) {
				tScreen.AppendLine("opened: " + Application.openedURL);
			}
		} else {
			tScreen.AppendLine("selected: " + highlighted(highlightMat));
			tScreen.AppendLine("moves: " + highlighted(moveMat));
			tScreen.AppendLine("captures: " + highlighted(captureMat));
			tScreen.AppendLine("turn: " + (game.whitePlayerTurn ? "white" : "black"));
		}
		return tScreen.ToString();
	}

	//rank 8 (row 0) at the top; a shown piece by its mesh, upper case in white's material
	public string board() {
		StringBuilder tBoard = new StringBuilder("  a b c d e f g h\n");
		for (int tRow = 0; tRow < 8; tRow++) {
			tBoard.Append(8 - tRow);
			for (int tCol = 0; tCol < 8; tCol++) {
				tBoard.Append(' ').Append(pieceAt(squares[tRow * 8 + tCol].transform.position));
			}
			tBoard.Append('\n');
		}
		return tBoard.ToString();
	}

	char pieceAt(Vector3 tPosition) {
		foreach (GameObject tPiece in pieces) {
			Renderer tRenderer = tPiece.GetComponent<Renderer>();
			int tMesh = System.Array.IndexOf(meshes, tPiece.GetComponent<MeshFilter>().mesh);
			if (tRenderer.enabled && tMesh >= 0 && tPiece.transform.position.Equals(tPosition)) {
				return tRenderer.material == whiteMat ? "PRNBQK"[tMesh] : "prnbqk"[tMesh];
			}
		}
		return '.';
	}

	//the indexes of the squares shown with that highlight, or "-"
	string highlighted(Material tMaterial) {
		string tNames = string.Join(" ", squares.Where(tSquare => tSquare.GetComponent<Renderer>().enabled && tSquare.GetComponent<Renderer>().material == tMaterial)
			.Select(tSquare => tSquare.GetComponent<boardSquareIndexScript>().index));
		return tNames == "" ? "-" : tNames;
	}
}
