using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ConsoleApp3.Tests
{
    /// <summary>
    /// Plays the built ConsoleApp3 as a user does: every line of the route is typed up front and
    /// standard input stays open, so a route that runs out of lines waits and fails on the timeout.
    /// </summary>
    static class Game
    {
        public static (int exitCode, string output) play(params string[] lines)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ConsoleApp3.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using var game = Process.Start(start);
            foreach (var line in lines) game.StandardInput.WriteLine(line);
            game.StandardInput.Flush();
            var output = game.StandardOutput.ReadToEndAsync();
            bool ended = game.WaitForExit(TimeSpan.FromMinutes(8));
            if (!ended) game.Kill();
            Assert.True(ended, "The game still waits for input:\n" + output.Result);
            return (game.ExitCode, output.Result);
        }

        public static int count(string output, string text)
        {
            return output.Split(text).Length - 1;
        }
    }
}
