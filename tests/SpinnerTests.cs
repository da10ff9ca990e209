/*
 * Drives a Spinner by calling Start and Update by hand and checks that a spin counts
 * targetFrameRate down by one per Update, then resets it to 24 and labels the button.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
using static UnityEngine.Application;

[TestClass]
public class SpinnerTests
{
    [TestMethod]
    public void SpinSlowsDownAndStops()
    {
        var wheel = new GameObject("Wheel");
        var button = new GameObject("SpinMe").AddComponent<UnityEngine.UI.Text>();
        var spinner = new Spinner();
        spinner.SendMessage("Start");
        spinner.SendMessage("Update");
        Assert.AreEqual(24, targetFrameRate);
        Assert.IsNull(button.text);
        spinner.spinMe(); spinner.spinMe();
        var ticks = targetFrameRate;
        Assert.AreEqual("", button.text);
        Assert.IsTrue(ticks is >= 145 and <= 216);
        for (var left = ticks; left > 0; left--)
        {
            spinner.SendMessage("Update");
            Assert.AreEqual(left, targetFrameRate);
        }
        spinner.SendMessage("Update");
        Assert.AreEqual("SPIN!!!", button.text);
        Assert.AreEqual(24, targetFrameRate);
        // Each tick turns the wheel five degrees, wrapped into 0 to 360 by Transform.Wrap; for 200
        // ticks, 1000 % 360 gives 280.
        Assert.AreEqual(ticks * 5 % 360, wheel.transform.localRotation.eulerAngles.y);
    }
}
