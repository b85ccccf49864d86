using System;
using System.IO;
using UnityEngine;
using Xunit;

// GameLogger's switches and the console are shared: all tests stay in this one class, which xunit runs one at a time.
public class GameLoggerTests
{
    /// <summary>
    /// ToString gives the context a fixed name, so expected text can show it.
    /// </summary>
    private class Snake : UnityEngine.Object
    {
        public override string ToString()
        {
            return "snake";
        }
    }

    /// <summary>
    /// Restoring the writer in finally keeps a throwing log call from leaving the console
    /// redirected for the tests that follow.
    /// </summary>
    private static string Capture(Action log)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            log();
        }
        finally
        {
            Console.SetOut(console);
        }

        return output.ToString();
    }

    [Fact]
    public void ColourLogsWrapTheTextInItsTag()
    {
        Assert.Equal("log: <color=#ff0000>over</color>\nlog: <color=#ffa500>120</color>\n",
            Capture(() => { GameLogger.LogRed("over"); GameLogger.LogColor(120, "ffa500"); }));
    }

    [Fact]
    public void EachLevelReachesItsDebugCall()
    {
        // Log(null) writes nothing, which is why only three lines are expected.
        Assert.Equal("log: a\nwarning: b\nerror: c\n",
            Capture(() => { GameLogger.Log("a"); GameLogger.Log(null); GameLogger.LogWarning("b"); GameLogger.LogError("c"); }));
    }

    [Fact]
    public void ContextFormsHandOnTheContext()
    {
        Snake snake = new Snake();
        Assert.Equal("log: a (context: snake)\nwarning: b (context: snake)\nerror: c (context: snake)\n",
            Capture(() => { GameLogger.Log("a", snake); GameLogger.LogWarning("b", snake); GameLogger.LogError("c", snake); }));
    }

    [Fact]
    public void ExceptionIsLoggedAsError()
    {
        Assert.Equal("error: System.InvalidOperationException: boom\n",
            Capture(() => GameLogger.LogException(new InvalidOperationException("boom"))));
    }

    [Fact]
    public void FormatsFillInTheirArgumentsAndRefuseEmpty()
    {
        // The empty format string yields a fixed error line rather than an empty log line.
        Assert.Equal("log: a 1\nwarning: b 2\nerror: c 3\nerror: WriteLog Error\n",
            Capture(() =>
            {
                GameLogger.LogFormat("a {0}", 1);
                GameLogger.LogFormatWarning("b {0}", 2);
                GameLogger.LogFormatError("c {0}", 3);
                GameLogger.LogFormat("");
            }));
    }

    [Fact]
    public void SwitchesSilenceOneTypeUntilEnabled()
    {
        GameLogger.SetDisabled(LogType.Warning);
        try
        {
            Assert.False(GameLogger.IsEnabled(LogType.Warning));
            Assert.True(GameLogger.IsEnabled(LogType.Log));
            Assert.Equal("log: a\n", Capture(() =>
            {
                GameLogger.LogWarning("hidden");
                // The context overload is silenced by the same switch.
                GameLogger.LogWarning("hidden", new Snake());
                GameLogger.Log("a");
            }));
        }
        finally
        {
            GameLogger.SetEnabled(LogType.Warning);
        }

        Assert.Equal("warning: b\n", Capture(() => GameLogger.LogWarning("b")));
        // An undefined type value can be switched like the defined ones and ends disabled.
        GameLogger.SetEnabled((LogType)7);
        GameLogger.SetDisabled((LogType)7);
        Assert.False(GameLogger.IsEnabled((LogType)7));
    }

    [Fact]
    public void AssertLogsOnlyWhenFalse()
    {
        string output = Capture(() =>
        {
            Assert.False(GameLogger.Assert(false, "a"));
            Assert.True(GameLogger.Assert(true, "b"));
            Assert.False(GameLogger.Assert(false, "c {0}", 1));
        });
        // The true condition returns true and writes nothing; each false one returns false and
        // logs an error.
        Assert.Equal("error: Assert fail a\nerror: Assert fail c 1\n", output);
    }
}
