// The start: lays out the scene, then clicks the object named on each input line.
using UnityEngine;

// The loop below starts with an empty line, so this first frame runs with no click: each enabled
// script on an active object gets Start and Update before any input is read.
var camera = new GameObject("Camera").AddComponent<Camera>();
camera.gameObject.AddComponent<SetResolution>();
new GameObject("MyBehaviour").AddComponent<MyBehaviour>();
var rateButton = new GameObject("RateButton");
// These two scripts start disabled, so Frame skips them until something enables them.
rateButton.AddComponent<Load>().enabled = false;
rateButton.AddComponent<MyBehaviourMore>().enabled = false;
var rateApp = new GameObject("RateApp");
new GameObject("Rate").AddComponent<Rate>().RateApp = rateApp;
foreach (var name in new[] { "ReviewButton", "Back", "BackL", "LeoButton", "BesButton", "888Button", "JackButton", "Exit" })
	new GameObject(name).AddComponent<Onmouse>();
// The loop stops when ReadLine returns null at the end of input. Each pass prints one status line,
// and the tests compare against these lines.
for (var line = ""; line != null; line = Console.ReadLine())
{
	GameObject.Click(line);
	GameObject.Frame();
	Console.WriteLine($"aspect {camera.aspect}, RateApp {(rateApp.active ? "shown" : "hidden")}");
}
