/*
 * Runs the example program on scripted clicks with uh1 saved, so car2 can be selected, and checks
 * its report: fly is refused in the level picker and level2 sets lvl2.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class exampleTests {
	[Fact]
	public void ClicksCarryAHelicopterThroughTheLevelPickerIntoGameplay () {
		PlayerPrefs.DeleteAll ();
		var output = new StringWriter ();
		var stdout = Console.Out;
		Console.SetIn (new StringReader ("next\nnext\nprevious\nselect\nfly\nlevel2\nwait 2.5\nback\n"));
		Console.SetOut (output);
		try {
			Assembly.Load ("example").EntryPoint.Invoke (null, new object[] { new[] { "helicopterselection", "uh1=1" } });
		} finally {
			Console.SetOut (stdout);
		}
		var text = output.ToString ();
		Assert.Contains ("levelselectionhelicopter has no button method \"fly\"", text);
		Assert.Contains ("flags: h2 lvl2\n  ads: left banner shown", text);
		// After wait 2.5 the gameplay scene is loaded, so the input loop stops and back is never
		// read.
		Assert.Matches ("flags: h2 lvl2 heli\n  ads: .*\nscene gameplayboat was loaded; it is not in this project\n$", text);
	}
}
