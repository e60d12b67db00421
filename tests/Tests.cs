/*
 * Checks three behaviours: the chest's animation events play their clips in event order, each
 * server code string maps to its UnnyErrors value, and ProtectedInt goes to and from JSON as a
 * plain number.
 */
using System;
using System.IO;
using Game.Network;
using Game.Utils.Types;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;
using static Game.Network.UnnyErrors;

public class Tests
{
	[Fact]
	public void ChestEventsPlayFallThenOpen()
	{
		var chest = new GameObject();
		chest.AddComponent<AudioSource>();
		var sounds = chest.AddComponent<ChestSounds>();
		sounds.m_ChestFall = new AudioClip { name = "fall" };
		sounds.m_ChestOpen = new AudioClip { name = "open" };
		var output = new StringWriter();
		// Console output is redirected so the clip names written during the two events can be
		// compared; the expected text assumes a newline of \n.
		Console.SetOut(output);
		chest.SendMessage("ChestFall");
		chest.SendMessage("ChestOpen");
		Assert.Equal("fall\nopen\n", output.ToString());
	}

	/// <summary>
	/// Matching is exact: empty, null, unlisted and differently cased codes all expect
	/// UnknownError.
	/// </summary>
	[Theory]
	[InlineData("wrong_credentials", WrongCredentials)]
	[InlineData("duplicate_record", DuplicateRecord)]
	[InlineData("invalid_email", InvalidEmail)]
	[InlineData("server_error", ServerError)]
	[InlineData("already_redeemed", AlreadyRedeemed)]
	[InlineData("code_expired", CodeExpired)]
	[InlineData("invalid_code", InvalidCode)]
	[InlineData("already_bound", AlreadyBound)]
	[InlineData("bound_to_another_acc", BoundToAnotherAcc)]
	[InlineData("wrong_account", WrongAccount)]
	[InlineData("server_acc_higher_version", ServerAccHasHigherVersion)]
	[InlineData("no_such_code", UnknownError)]
	[InlineData("", UnknownError)]
	[InlineData(null, UnknownError)]
	[InlineData("Wrong_Credentials", UnknownError)]
	public void ServerCodeGivesItsError(string code, UnnyErrors error)
	{
		Assert.Equal(error, ServiceResponse.GetError(code));
	}

	/// <summary>
	/// Puts gold in a field so the test sees how ProtectedInt looks nested in an object.
	/// </summary>
	public class Save
	{
		public ProtectedInt Gold;
	}

	[Fact]
	public void ProtectedIntSavesAndLoadsAsPlainNumber()
	{
		var gold = new ProtectedInt(1234);
		Assert.Equal(1234, gold.Value);
		// On its own, the value becomes the bare number 1234, with no fields around it.
		Assert.Equal("1234", JsonConvert.SerializeObject(gold));
		var json = JsonConvert.SerializeObject(new Save { Gold = gold });
		Assert.Equal("{\"Gold\":1234}", json);
		Assert.Equal(1234, JsonConvert.DeserializeObject<Save>(json).Gold.Value);
	}
}
