using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the player afresh for each test, as `dotnet run` does, and keeps what it prints.
/// </summary>
public abstract class PlayerTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();

	protected PlayerTest()
	{
		Console.SetOut(output);
		Player.Start();
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	protected string Output
	{
		get { return output.ToString(); }
	}

	/// <summary>
	/// What the given call prints.
	/// </summary>
	protected string Printed(Action call)
	{
		int start = Output.Length;
		call();
		return Output.Substring(start);
	}

	protected static void Run(params string[] lines)
	{
		foreach (string line in lines)
		{
			Player.Run(line);
		}
	}

	/// <summary>
	/// Loads a level, with level 0's AdsManager already started.
	/// </summary>
	protected static void Open(int level)
	{
		Application.LoadLevel(level);
		Run("wait 0.1");
	}

	protected static void Place(string spot, params string[] items)
	{
		foreach (string item in items)
		{
			Run("drag " + item + " " + spot);
		}
	}

	/// <summary>
	/// Brings the brush on screen with its button and holds it over each stain for 60 drag frames.
	/// </summary>
	protected static void Clean(int brush, params string[] stains)
	{
		Run("click brush" + brush + "Btn", "wait 2");
		Assert.InRange(At("brush" + brush).x, -4.5f, 4.5f);
		foreach (string stain in stains)
		{
			Run("drag brush" + brush + " " + stain + " 60");
		}
		Run("wait 3");
	}

	protected static Vector3 At(string name)
	{
		return GameObject.Find(name).transform.position;
	}

	protected static void AssertAt(string name, float x, float y)
	{
		Assert.Equal(x, At(name).x, 2);
		Assert.Equal(y, At(name).y, 2);
	}

	protected static float Alpha(string name)
	{
		return GameObject.Find(name).GetComponent<tk2dSprite>().color.a;
	}
}
