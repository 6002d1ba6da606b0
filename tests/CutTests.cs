/*
 * Runs the example on a Kiwi with console output captured. It then checks the logged cut, throws
 * and destroy, the last object's layer, and that the blade flag ends false.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class CutTests {
	[TestMethod]
	public void TriggerArmsBladeAndUpdateCutsCapsAndThrows () {
		var log = new System.IO.StringWriter();
		System.Console.SetOut(log);
		Example.Main(new[] { "Kiwi" });
		Assert.AreEqual("Kiwi cut, capped with cap 5\nKiwi thrown\nKiwi thrown\nFruits destroyed in 10 s\n", log.ToString());
		Assert.AreEqual(13, GameObject.all[^1].layer);
		Assert.IsFalse(axeBladetrig.isCut);
	}
}
