/*
 * Labels a board square in chess-style notation from its column and row, forwards mouse clicks to
 * the game controller on myGameData, and shows its renderer with one of three materials for
 * selection, a legal move or a capture. unHighlightMat hides the renderer and clears the selection
 * flag, so the selection highlight can be applied again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class boardSquareIndexScript : MonoBehaviour{
    public GameObject myGameData;
    public string index = "";
    private Renderer myRenderer;
    private gameDataScript myGameDataScript;
    public Material highlightMat;
    public Material moveMat;
    public Material captureMat;
    private bool selected;
    public int row;
    public int col;
    // Start is called before the first frame update
    void Start(){
        myGameDataScript = myGameData.GetComponent<gameDataScript>();
        myRenderer = GetComponent<Renderer>();
        // Columns 0 to 7 map to letters A to H; any other column leaves no letter before the
        // digit.
        if(col == 0){
            index = "A";
        }
        else if(col == 1){
            index = "B";
        }
        else if (col == 2){
            index = "C";
        }
        else if (col == 3){
            index = "D";
        }
        else if (col == 4){
            index = "E";
        }
        else if (col == 5){
            index = "F";
        }
        else if (col == 6){
            index = "G";
        }
        else if (col == 7){
            index = "H";
        }
        // Rows count down from the top: col 2, row 3 gives 7-(3-1) = 5, so "C5"; row 0 gives 8.
        index += (7-(row-1)).ToString();
        
        
    }

    // Update is called once per frame
    void Update(){
        
    }

    // Unity calls this when the square's collider is clicked; the controller decides what the click does.
    void OnMouseDown(){
        myGameDataScript.squareClicked(row, col);
    }

    public void highlightMatOnClick() {
        // Repeat clicks do nothing until unHighlightMat resets selected; the move and capture
        // highlights leave the flag unchanged.
        if (!selected) {
            myRenderer.material = highlightMat;
            myRenderer.enabled = true;
            selected = true; 
        }
    }

    public void activateMoveHighlightMat(){
        myRenderer.material = moveMat;
        myRenderer.enabled = true;
    }

    public void activateCaptureHighlightMat(){
        myRenderer.material = captureMat;
        myRenderer.enabled = true;
    }

    public void unHighlightMat() {
        myRenderer.enabled = false;
        selected = false;
    }
}
