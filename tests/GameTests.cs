/*
 * Drives the game only through Example.Type, the way typed lines would, and checks the results in
 * myManager's fields and the labels' Text. Each test starts from a board that Build has just made.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests{
    /// <summary>
    /// A static constructor runs once per class, so Build is added to the build list once and stays
    /// scene 0.
    /// </summary>
    static GameTests(){
        SceneManager.buildList.Add(Example.Build);
    }

    public GameTests(){
        // xUnit creates a new instance for every test, so LoadScene(0) rebuilds all objects and
        // replaces Example.manager.
        SceneManager.LoadScene(0);
    }

    private static void Play(string squares){
        foreach (char square in squares){
            Example.Type(square.ToString());
        }
    }

    /// <summary>
    /// Child 0 is the label that AddLabel attached to the button.
    /// </summary>
    private static string Mark(int square){
        return Example.manager.buttons[square].transform.GetChild(0).GetComponent<Text>().text;
    }

    [Fact]
    public void StartShowsPlayerOne(){
        Assert.Equal("Player One: X", Example.manager.text.text);
        Assert.False(Example.manager.panel.activeSelf);
    }

    [Fact]
    public void ClickMarksFlipsAndDisablesTheSquare(){
        Play("44");
        Assert.Equal("X", Mark(4));
        Assert.Equal("Player Two: O", Example.manager.text.text);
        Assert.False(Example.manager.buttons[4].GetComponent<Button>().interactable);
    }

    /// <summary>
    /// In "03142" X completes 0, 1, 2 on the fifth move; in "4081627" O completes 0, 1, 2 on the
    /// sixth.
    /// </summary>
    [Theory]
    [InlineData("03142", "Player One: X\nWin")]
    [InlineData("4081627", "Player Two: O\nWin")]
    [InlineData("012435768", "Draw")]
    public void EndShowsThePanel(string squares, string result){
        Play(squares);
        Assert.True(Example.manager.panel.activeSelf);
        Assert.Equal(result, Example.manager.panel.transform.GetChild(0).GetComponent<Text>().text);
    }

    [Fact]
    public void RestartLoadsAFreshBoard(){
        // The r only restarts because the panel is shown after X's win.
        Play("03142r");
        Assert.Equal("Player One: X", Example.manager.text.text);
        Assert.False(Example.manager.panel.activeSelf);
        for (int square=0; square<9; square++){
            Assert.Equal("", Mark(square));
            Assert.True(Example.manager.buttons[square].GetComponent<Button>().interactable);
        }
    }
}
