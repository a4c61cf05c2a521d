/*
 * Runs a two-player tic-tac-toe board in a Unity scene. Each square click writes the current mark
 * into that button's child Text, flips the turn and re-checks the board. The child Text labels are
 * the only record of the board, and the shared `now` char tracks whose turn it is. A result is
 * shown by activating `panel` and setting its first child's Text, after which Click ignores input.
 * Restart reloads scene index 0 to reset everything.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class myManager : MonoBehaviour{

    /// <summary>
    /// Prefixes shared by the turn label and the win message, so both show the same player name.
    /// </summary>
    private string playerOne="Player One: ";
    private string playerTwo="Player Two: ";
    /// <summary>
    /// Check reads these as a row-major 3x3 grid (0-2 top row, 0,4,8 and 2,4,6 the diagonals), so
    /// the order set in the inspector must match the layout, and each button's first child must
    /// hold a Text.
    /// </summary>
    public GameObject[] buttons;
    /// <summary>
    /// Starts as 'X', so X always moves first and Start shows "Player One: X".
    /// </summary>
    private char now='X';
    public Text text;
    public GameObject panel;

    // Start is called before the first frame update
    void Start(){
        if (now=='X'){
            text.text=playerOne+now.ToString();
        }else{
            text.text=playerTwo+now.ToString();
        }
    }

    // Update is called once per frame
    void Update(){
        
    }

    public void Click(GameObject gameObject){
        // Once the panel shows a result the game is over, so no square takes a mark.
        if (panel.activeSelf){return;}
        // The mark is written with the current `now` before Change flips it, so the square gets
        // the mover's mark and Check then sees it.
        gameObject.transform.GetChild(0).GetComponent<Text>().text=now.ToString();
        Change();
        // Disabling the button stops the same square being marked twice.
        gameObject.transform.GetComponent<Button>().interactable=false;
    }

    /// <summary>
    /// Toggles X and O, updates the turn label to the next player, then checks the board.
    /// </summary>
    private void Change(){
        if (now=='X'){now='O'; 
            text.text=playerTwo+now.ToString();
        } else {now='X';
            text.text=playerOne+now.ToString();
        }
        // This runs after the label update, so after a win the turn label already names the next
        // player while the panel shows the result.
        Check();
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, each group of three &amp;&amp; tests one full
    /// line. For example, X at 0, 4 and 8 satisfies the diagonal group. X is tested first, then O,
    /// then a full board.
    /// </summary>
    private void Check(){
        if (buttons[0].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[1].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[2].transform.GetChild(0).GetComponent<Text>().text.Equals("X") ||
    buttons[3].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[5].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    || buttons[6].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[7].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[8].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    || buttons[0].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[3].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[6].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    || buttons[1].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[7].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    || buttons[2].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[5].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[8].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    || buttons[0].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[8].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    || buttons[2].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("X")
    && buttons[6].transform.GetChild(0).GetComponent<Text>().text.Equals("X")){ 
        // Activating the panel also makes Click return early, ending the game.
        panel.SetActive(true);
        panel.transform.GetChild(0).GetComponent<Text>().text=playerOne+"X\nWin";
    }else if (buttons[0].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[1].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[2].transform.GetChild(0).GetComponent<Text>().text.Equals("O") ||
    buttons[3].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[5].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    || buttons[6].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[7].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[8].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    || buttons[0].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[3].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[6].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    || buttons[1].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[7].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    || buttons[2].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[5].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[8].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    || buttons[0].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[8].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    || buttons[2].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("O")
    && buttons[6].transform.GetChild(0).GetComponent<Text>().text.Equals("O"))
    { 
        panel.SetActive(true);
        panel.transform.GetChild(0).GetComponent<Text>().text=playerTwo+"O\nWin";
    }else if (!buttons[0].transform.GetChild(0).GetComponent<Text>().text.Equals("")
&& !buttons[1].transform.GetChild(0).GetComponent<Text>().text.Equals("")
&& !buttons[2].transform.GetChild(0).GetComponent<Text>().text.Equals("")
&& !buttons[3].transform.GetChild(0).GetComponent<Text>().text.Equals("") 
&& !buttons[4].transform.GetChild(0).GetComponent<Text>().text.Equals("")
&& !buttons[5].transform.GetChild(0).GetComponent<Text>().text.Equals("")
&& !buttons[6].transform.GetChild(0).GetComponent<Text>().text.Equals("") 
&& !buttons[7].transform.GetChild(0).GetComponent<Text>().text.Equals("") 
&& !buttons[8].transform.GetChild(0).GetComponent<Text>().text.Equals("")) {
        // Reached only when no line is complete and all nine labels are non-empty. A last move
        // that both fills the board and completes a line reports the win, since the earlier
        // branches take precedence.
        panel.SetActive(true);
        panel.transform.GetChild(0).GetComponent<Text>().text="Draw";
    }
    }
    
    

    /// <summary>
    /// Reloading build index 0 resets `now`, the labels, the buttons and the panel to their scene
    /// defaults.
    /// </summary>
    public void Restart(){
        SceneManager.LoadScene(0);
    }
     
}
