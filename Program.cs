#!/usr/bin/env dotnet
#:include */*.cs
#:property Nullable=disable
#:property PublishAot=false
// Does Unity's part: each argument is a frame "horizontal,vertical,mouseX,mouseY,seconds".
using System.Reflection;
using UnityEngine;

var player = new GameObject("Player").AddComponent<PlayerController>();
var body = player.transform;
void Send(string message) => player.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(player, null);
Send("Awake");
foreach (var frame in args)
{
    var f = Array.ConvertAll(frame.Split(','), float.Parse);
    Input.GetAxis = axisName => axisName == "Horizontal" ? f[0] : f[1];
    Input.mousePosition = new(f[2], f[3]);
    Time.deltaTime = f[4];
    Send("Update");
    Console.WriteLine($"{body.position.x} {body.position.y} {body.up.x} {body.up.y}");
}
