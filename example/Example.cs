// Plays the Unity engine's part.
using Meldator;
using UnityEngine;

var hand = new Collider();
var proxy = new ColliderProxy { components = [new Collider()] };
proxy.SendMessage("Awake");
proxy.onTriggerEnter += (mine, other) =>
{
    if (other == hand)
        System.Console.WriteLine("The hand entered the box.");
};
// Stands in for Unity's physics callback, so the handler above receives the hand as the other
// collider.
proxy.SendMessage("OnTriggerEnter", hand);
