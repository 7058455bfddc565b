// The start, doing Unity's part for the menu: each line is a frame, "x y" clicks there (from the top left), "esc" is Escape.
using System;
using UnityEngine;

if (args.Length == 2)
{
	Screen.width = int.Parse(args[0]);
	Screen.height = int.Parse(args[1]);
}
// Not stored: the Object constructor registers every instance, so FindObjectOfType can still find
// it.
new StartUpSoundController_Script
{
	musicSource = new AudioSource(),
	mainMenuMusic = new AudioClip { name = "MenuMusic" },
	fxSource = new AudioSource(),
	buttonClip = new AudioClip { name = "Click" }
};
var menu = new MenuScene { mySkin = new GUISkin { name = "MenuSkin" }, LoadingSkin = new GUISkin { name = "LoadingSkin" } };
menu.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ');
	Input.keyDown = line == "esc" ? KeyCode.Escape : KeyCode.None;
	// Every line resets both inputs, so a click or Escape lasts one frame.
	Input.mouseDown = words.Length == 2;
	if (Input.mouseDown)
		Input.mousePosition = new Vector3 { x = float.Parse(words[0]), y = float.Parse(words[1]) };
	menu.SendMessage("Update");
	menu.SendMessage("OnGUI");
}
