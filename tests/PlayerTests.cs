/*
 * Checks Player in-process: the theory pins the health each build name starts with, and the fact
 * captures the console while goodToGo runs to check the warehouse ending.
 */
using System;
using System.IO;
using Xunit;

namespace ConsoleApp3.Tests
{
    public class PlayerTests
    {
        [Theory]
        [InlineData("Runner", 500)]
        [InlineData("Muscle", 400)]
        [InlineData("Hunter", 600)]
        public void healthDependsOnTheBuild(string build, int health)
        {
            Assert.Equal(health, new Player("Ann", 30, build).getPlayerHealth());
        }
    }

    public class WarehouseTests
    {
        [Fact]
        public void goodToGoLeadsIntoTheWarehouseEnding()
        {
            var screen = new StringWriter();
            var console = Console.Out;
            // The real writer is kept and put back in finally, so a throwing goodToGo cannot leave
            // the console captured.
            Console.SetOut(screen);
            try
            {
                new Player("Ann", 30, "Runner").goodToGo();
            }
            finally
            {
                Console.SetOut(console);
            }
            string output = screen.ToString();
            Assert.Contains("Good boy!", output);
            Assert.Contains("You slowly open the door and go inside..", output);
            Assert.Contains("You find your girlfriend tied to a chair.. she is alive!", output);
            // The end! must be the final text written, followed by a newline.
            Assert.EndsWith("The end!" + Environment.NewLine, output);
        }
    }
}
