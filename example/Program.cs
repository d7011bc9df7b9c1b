using System;
using UnityEngine;

// Starts the game at scene 0 and plays it from standard input, one line a frame, printing what changes.
var host = new Host(0);
var quit = false;
Application.quitting += () => quit = true;
host.Play("");
Console.Write(host.Changes());
for (var line = Console.ReadLine(); line != null && !quit; line = Console.ReadLine())
{
    host.Play(line);
    Console.Write(host.Changes());
}
