// Plays the engine's part so the game runs from a terminal: the build list of scenes made in code from
// src/'s scripts, button presses and cell clicks handed on, one frame after each command, the board shown.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static readonly string[] sceneNames = { "main menu", "mark choice", "board" };
    static readonly Dictionary<string, Action> buttons = new Dictionary<string, Action>();
    static readonly List<GameObject> cells = new List<GameObject>();
    static readonly List<Text> texts = new List<Text>();

    public static void Main()
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        Start();
        Console.WriteLine(Show());
        for (string line; !quit && (line = Console.ReadLine()) != null;)
        {
            string shown = Press(line.Trim());
            if (!quit) Console.WriteLine(shown);
        }
    }

    /// <summary>Makes the build list and loads scene 0.</summary>
    public static void Start()
    {
        SceneManager.buildList = new List<Action> { MainMenuScene, MarkChoiceScene, BoardScene };
        SceneManager.LoadScene(0);
    }

    /// <summary>Presses a button of the active scene, or clicks board cell 1 to 9, then runs one frame;
    /// returns what the terminal shows.</summary>
    public static string Press(string command)
    {
        if (buttons.TryGetValue(command, out Action press)) press();
        else if (int.TryParse(command, out int n) && n >= 1 && n <= cells.Count) cells[n - 1].SendMessage("OnMouseDown");
        else return "buttons: " + string.Join(" ", buttons.Keys) + (cells.Count > 0 ? " 1-9" : "");
        SceneManager.RunFrame();
        return Show();
    }

    static string Show()
    {
        int index = SceneManager.GetActiveScene().buildIndex;
        string shown = "scene " + index + ": " + sceneNames[index];
        for (int row = 0; row < texts.Count; row += 3)
        {
            shown += "\n " + string.Join(" | ", texts.Skip(row).Take(3).Select(t => t.text.PadRight(1)));
        }
        return shown;
    }

    static void NewScene()
    {
        buttons.Clear();
        cells.Clear();
        texts.Clear();
    }

    static void MainMenuScene()
    {
        NewScene();
        MainMenu menu = new GameObject("MainMenu").AddComponent<MainMenu>();
        buttons["play"] = menu.PlayGame;
        buttons["quit"] = menu.QuitGame;
    }

    static void MarkChoiceScene()
    {
        NewScene();
        XBool mark = new GameObject("XBool").AddComponent<XBool>();
        buttons["x"] = mark.SetisX;
        buttons["o"] = mark.SetisO;
        XandOmenu menu = new GameObject("XandOmenu").AddComponent<XandOmenu>();
        buttons["start"] = menu.LoadGame;
        buttons["back"] = menu.BackGame;
    }

    /// <summary>"Quads" holds the mark and the computer; its "Canvas" holds the nine cell texts, read row by row.</summary>
    static void BoardScene()
    {
        NewScene();
        GameObject quads = new GameObject("Quads");
        quads.AddComponent<XBool>();
        quads.AddComponent<CompTic>();
        GameObject canvas = new GameObject("Canvas", quads);
        for (int i = 0; i < 9; i++)
        {
            texts.Add(new GameObject(i == 0 ? "TextX" : "TextX (" + i + ")", canvas).AddComponent<Text>());
        }
        Cell<scrip, scrip1>(quads);
        Cell<TextX2, TextO2>(quads);
        Cell<TextX3, TextO3>(quads);
        Cell<TextX4, TextO4>(quads);
        Cell<TextX5, TextO5>(quads);
        Cell<TextX6, TextO6>(quads);
        Cell<TextX7, TextO7>(quads);
        Cell<TextX8, TextO8>(quads);
        Cell<TextX9, TextO9>(quads);
        buttons["menu"] = new GameObject("Menu").AddComponent<TicTactoebacktoMenu>().BacktoMainMenu;
    }

    static void Cell<TX, TO>(GameObject quads) where TX : MonoBehaviour, new() where TO : MonoBehaviour, new()
    {
        GameObject cell = new GameObject("Quad " + (cells.Count + 1), quads);
        cell.AddComponent<TX>();
        cell.AddComponent<TO>();
        cells.Add(cell);
    }
}
