/*
 * Runs the game code outside the engine: fires a chest's fall and open animation events, prints
 * the errors for three server codes, and writes a save holding protected gold to JSON and reads it
 * back.
 */
using System;
using Game.Network;
using Game.Utils.Types;
using Newtonsoft.Json;
using UnityEngine;

// Unity's part: attach the chest's scripts, fire its animation events.
var chest = new GameObject();
chest.AddComponent<AudioSource>();
var sounds = chest.AddComponent<ChestSounds>();
sounds.m_ChestFall = new AudioClip { name = "chest_fall" };
sounds.m_ChestOpen = new AudioClip { name = "chest_open" };
chest.SendMessage("ChestFall");
chest.SendMessage("ChestOpen");

foreach (var code in new[] { "wrong_credentials", "code_expired", "no_such_code" })
	Console.WriteLine(code + ": " + ServiceResponse.GetError(code));

var json = JsonConvert.SerializeObject(new Save { Gold = new ProtectedInt(250) });
Console.WriteLine(json);
Console.WriteLine(JsonConvert.DeserializeObject<Save>(json).Gold.Value);

class Save
{
	public ProtectedInt Gold;
}
