// Calls GameLogger the way a game script would.
using System;
using UnityEngine;

GameLogger.LogRed("Game over");
GameLogger.LogColor("Score: 120", "ffa500");
GameLogger.Log("Snake spawned");
GameLogger.LogWarning("Snake is near the wall");
GameLogger.LogError("Food could not be placed");
GameLogger.Log("Snake moved", new UnityEngine.Object());
GameLogger.LogFormat("Snake length: {0}", 5);
GameLogger.LogException(new InvalidOperationException("Snake hit itself"));
// Warnings print nothing until SetEnabled switches them back on.
GameLogger.SetDisabled(LogType.Warning);
GameLogger.LogWarning("This warning is switched off and not shown");
GameLogger.SetEnabled(LogType.Warning);
GameLogger.LogWarning("Warnings are on again");
// A false condition logs the formatted message as an Assert fail error.
GameLogger.Assert(false, "snake length is {0}", 0);
// An empty format string is reported as an error instead.
GameLogger.LogFormat("");
