/*
 * Tests ColliderProxy with the stub engine: one box collider is wrapped, and trigger and collision
 * messages are sent in two rounds with Stop after each, so the log must show each event once. It
 * then expects SetEnabled(false) to switch the box off.
 */
using Meldator;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class ColliderProxyTests
{
    [TestMethod]
    public void HandsOnMessagesUntilStopped()
    {
        Collider box = new(), hand = new();
        var collision = new Collision();
        var proxy = new ColliderProxy { components = [box] };
        proxy.SendMessage("Awake");
        var log = "";
        proxy.onTriggerEnter += (mine, other) => log += mine == box && other == hand ? "enter " : "?";
        proxy.onTriggerExit += (mine, other) => log += mine == box && other == hand ? "exit " : "?";
        proxy.onCollisionEnter += c => log += c == collision ? "collision" : "?";
        // The second round comes after Stop, so any handler that still fired would repeat entries
        // and fail the assert.
        for (var i = 0; i < 2; i++)
        {
            proxy.SendMessage("OnTriggerEnter", hand);
            proxy.SendMessage("OnTriggerExit", hand);
            proxy.SendMessage("OnCollisionEnter", collision);
            proxy.Stop();
        }
        Assert.AreEqual("enter exit collision", log);
        proxy.SetEnabled(false);
        Assert.IsFalse(box.enabled);
    }
}
