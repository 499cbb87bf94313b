// The start: does the host's part (Unity's) for the opening of the game. It builds the splash scene
// with the real DravoLioScript, runs frames until the game asks for the main menu, then builds the
// main menu with the real MainMenu and presses its buttons as a player would.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
	const float Step = 1f / 60;

	static void Main()
	{
		new GameObject("DravoLio").AddComponent<DravoLioScript>();
		float seconds = 0;
		while (SceneManager.GetActiveScene().name == "")
		{
			Scene.Frame(Step);
			seconds += Step;
		}
		Console.WriteLine($"splash: after {seconds:F2} s the game asks for {SceneManager.GetActiveScene().name}");

		MainMenu menu = BuildMainMenu();
		Press("Play", menu.Play);
		menu = BuildMainMenu();
		Console.WriteLine($"menu: help button shown: {menu.HelpButton.activeSelf}");
		Press("Help", menu.Help);
		menu = BuildMainMenu();
		Press("Exit", menu.Exit);
		Console.WriteLine($"menu: exit panel shown: {menu.ExitPannel.activeSelf}, interstitial asked for: {LanteVexADS.requested}");
		Press("No", menu.No);
		Console.WriteLine($"menu: exit panel shown: {menu.ExitPannel.activeSelf}");
		Press("Play", menu.Play);
	}

	/// <summary>The main menu scene: its controller and the panels its inspector fields name.</summary>
	static MainMenu BuildMainMenu()
	{
		if (SceneManager.GetActiveScene().name != "MainMenu")
		{
			Console.WriteLine("back to MainMenu");
			Application.LoadLevel("MainMenu");
			Scene.Frame(Step);
		}
		MainMenu menu = new GameObject("MainMenu").AddComponent<MainMenu>();
		menu.HelpButton = Hidden("HelpButton");
		menu.HelpObject = Hidden("HelpObject");
		menu.ExitPannel = Hidden("ExitPannel");
		menu.SettingPannel = Hidden("SettingPannel");
		menu.Click = new AudioClip();
		Scene.Frame(Step);
		return menu;
	}

	static GameObject Hidden(string name)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go;
	}

	/// <summary>Clicks a button, runs the frame and prints the banner and the scene asked for.</summary>
	static void Press(string button, Action click)
	{
		string scene = SceneManager.GetActiveScene().name;
		click();
		Console.WriteLine($"{scene}: {button} pressed; banner: {admob.Admob.Instance().banner ?? "none"}");
		Scene.Frame(Step);
		if (SceneManager.GetActiveScene().name != scene)
			Console.WriteLine($"{scene}: the game asks for {SceneManager.GetActiveScene().name}");
	}
}
