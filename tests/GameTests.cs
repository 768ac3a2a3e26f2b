/*
 * Drives the game through the example's Program, just as a terminal user would. Each test starts
 * at scene 0 with both mark flags cleared, sends commands through Press, and then reads back the
 * scene index and the nine cell texts, found by their path under "Canvas". The assertions cover
 * menu navigation, quitting, choosing a mark, filling cells and the computer's replies.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The scripts share static state (the chosen mark, the active scene): the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the game as the program does: the example's scenes loaded from scene 0, then its Press.</summary>
public class GameTests
{
    public GameTests()
    {
        // XBool's flags are static, so a mark chosen in an earlier test would carry into this one
        // unless it is cleared before scene 0 loads.
        XBool.isX = false;
        XBool.isO = false;
        Program.Start();
    }

    static void Press(params string[] commands)
    {
        // Each command runs one frame, and the text that Press returns for the terminal is thrown
        // away.
        foreach (string command in commands) Program.Press(command);
    }

    static int Scene => SceneManager.GetActiveScene().buildIndex;

    /// <summary>The nine cells' texts, row by row.</summary>
    static string[] Cells() => Enumerable.Range(0, 9)
        .Select(i => GameObject.Find(i == 0 ? "Canvas/TextX" : "Canvas/TextX (" + i + ")").GetComponent<Text>().text)
        .ToArray();

    /// <summary>
    /// Each character becomes one cell's expected text, read row by row, so the string needs
    /// exactly nine characters.
    /// </summary>
    static string[] Board(string marks) => marks.Select(c => c.ToString()).ToArray();

    [Fact]
    public void J1_PlayOpensTheMarkChoice()
    {
        Press("play");
        Assert.Equal(1, Scene);
    }

    [Fact]
    public void J2_QuitLogsAndAsksTheApplicationToQuit()
    {
        TextWriter before = Console.Out;
        StringWriter log = new StringWriter();
        bool asked = false;
        Action onQuit = () => asked = true;
        // Debug.Log writes to Console, so swapping Console.Out for the StringWriter captures the
        // "Quit!" line.
        Console.SetOut(log);
        // The quitting event is static, so the handler is removed in finally and cannot fire in
        // later tests.
        Application.quitting += onQuit;
        try
        {
            Press("quit");
        }
        finally
        {
            Application.quitting -= onQuit;
            Console.SetOut(before);
        }
        Assert.Equal("Quit!", log.ToString().Trim());
        Assert.True(asked);
    }

    [Fact]
    public void J3_ChoosingAMarkClearsTheOtherAndSurvivesLoadingTheBoard()
    {
        Press("play", "o", "x");
        Assert.True(XBool.isX);
        Assert.False(XBool.isO);
        Press("o", "start");
        XBool mark = GameObject.Find("Quads").GetComponent<XBool>();
        Assert.True(mark.CheckisOtrue());
        Assert.False(mark.CheckisXtrue());
    }

    [Fact]
    public void J4_MarkChoiceStartsTheBoardOrGoesBack()
    {
        Press("play", "back");
        Assert.Equal(0, Scene);
        Press("play", "start");
        Assert.Equal(2, Scene);
    }

    [Fact]
    public void J5_EveryEmptyCellTakesTheChosenMark()
    {
        Press("play", "o", "start");
        Assert.Equal(Board("         "), Cells());
        Press("1", "2", "3", "4", "5", "6", "7", "8", "9");
        Assert.Equal(Board("OOOOOOOOO"), Cells());

        // Start reloads scene 0 but does not clear the static flags; the explicit "x" press below
        // is what sets the mark.
        Program.Start();
        Press("play", "x", "start");
        Assert.Equal(Board("         "), Cells());
        Press("1", "2", "3", "4", "5", "6", "7", "8", "9");
        // Cell 5 stays O because the computer took the centre after the first X, and clicking it
        // again does not change it.
        Assert.Equal(Board("XXXXOXXXX"), Cells());
    }

    [Fact]
    public void J6_ComputerAnswersAFirstXOffTheCentreInTheCentre()
    {
        // The centre is left out here; the corner test covers a first X in cell 5.
        foreach (int cell in new[] { 1, 2, 3, 4, 6, 7, 8, 9 })
        {
            Program.Start();
            Press("play", "x", "start", cell.ToString());
            string[] expected = Board("    O    ");
            expected[cell - 1] = "X";
            Assert.Equal(expected, Cells());
        }
    }

    [Fact]
    public void J7_BoardGoesBackToTheMainMenu()
    {
        Press("play", "x", "start", "menu");
        Assert.Equal(0, Scene);
    }

    [Fact]
    public void OccupiedCellKeepsItsMarkAndTheComputerAnswersOnlyOnce()
    {
        // The click on cell 5, already O, changes nothing, and the click on cell 2 gets an X with
        // no second O.
        Press("play", "x", "start", "1", "5", "2");
        Assert.Equal(Board("XX  O    "), Cells());
    }

    [Fact]
    public void BeforeAnyMarkIsChosenNoCellTakesOne()
    {
        Press("play", "start", "1", "2", "3", "4", "5", "6", "7", "8", "9");
        Assert.DoesNotContain(Cells(), cell => cell == "X" || cell == "O");
    }

    [Fact]
    public void ComputerAnswersAFirstXInTheCentreInACorner()
    {
        int[] corners = { 0, 2, 6, 8 };
        bool[] seen = new bool[9];
        // Sixty games are played so that the computer's corner choice has room to land on each of
        // the four corners at least once.
        for (int game = 0; game < 60; game++)
        {
            Program.Start();
            Press("play", "x", "start", "5");
            string[] cells = Cells();
            // IndexOf gives -1 when no cell holds O, and -1 is not a corner, so the next assertion
            // fails.
            int o = Array.IndexOf(cells, "O");
            Assert.Contains(o, corners);
            Assert.Equal(1, cells.Count(cell => cell == "O"));
            seen[o] = true;
        }
        Assert.All(corners, corner => Assert.True(seen[corner]));
    }
}
