// Plays Besiege's part: one frame a character of args[0] (see README).
using UnityEngine;

// Each character of args[0] is one frame: it may start simulation, turn off toggle mode, set the
// slider or press key1, then Update and FixedUpdate run and the fire state and Z velocity print.
var game = (AddPiece)new GameObject("Besiege").AddComponent(typeof(AddPiece));
new Rocket.BesiegeModLoader().OnLoad();
var rocket = (GameObject)game.blockTypes[105];
var info = rocket.GetComponent<MyBlockInfo>();
rocket.SendMessage("Start");
foreach (var key in args[0])
{
	if (key == '>') AddPiece.isSimulating = true;
	if (key == 'h') info.toggleModeEnabled = false;
	if (char.IsDigit(key)) info.sliderValue = key - '0';
	// 'R' counts as pressed down and held this frame; 'r' counts only as held.
	Input.down = key == 'R' ? info.key1 : null;
	Input.held = key is 'R' or 'r' ? info.key1 : null;
	rocket.SendMessage("Update");
	rocket.SendMessage("FixedUpdate");
	Console.WriteLine($"{key} {rocket.FindChild("Fire").particleSystem.isPlaying} {rocket.rigidbody.velocity.Z}");
}
