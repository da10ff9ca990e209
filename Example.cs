// Plays the engine; Enter clicks SpinMe.
using System;
using UnityEngine;
using UnityEngine.UI;

// Each input line starts a spin, runs Update while the button text is empty, then prints that text
// and the wheel's y angle.
var wheel = new GameObject("Wheel");
var button = new GameObject("SpinMe").AddComponent<Text>();
var spinner = new Spinner();
spinner.SendMessage("Start");
while (Console.ReadLine() != null)
{
    spinner.spinMe();
    while (button.text == "") spinner.SendMessage("Update");
    Console.WriteLine($"{button.text} {wheel.transform.localRotation.eulerAngles.y}");
}
