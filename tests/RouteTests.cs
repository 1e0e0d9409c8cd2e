/*
 * Plays whole routes through the built game with Game.play, typing a fixed answer list and
 * checking printed text, prompt counts and exit code. Every list must answer each prompt its route
 * reaches, because input stays open and a short list hangs until the timeout fails the test. Text
 * searched with a surrounding \n, such as the health, must be printed alone on its line.
 */
using Xunit;

namespace ConsoleApp3.Tests
{
    // Each route is a class of its own, so that the routes run side by side.
    public class SetUpRoute
    {
        [Fact]
        public void youngAgeIsAskedAgainAndUnknownBuildSaysBye()
        {
            // 23 and abc each bring the age question back, so it appears three times before 30 is
            // taken; 4 then ends the game with exit code 1 before the story text.
            var (exitCode, output) = Game.play("Ann", "23", "abc", "30", "4");
            Assert.Equal(3, Game.count(output, "How old are you?"));
            Assert.Contains("Please come back when you really want to play. Bye!", output);
            Assert.DoesNotContain("You are going home from your job", output);
            Assert.Equal(1, exitCode);
        }
    }

    public class PoliceWaitRoute
    {
        [Fact]
        public void waitingForThePoliceEndsWithHerFoundDead()
        {
            // Build 1 prints 500 health; 9 and x each draw Try again, and 3 and two each repeat
            // the police question, giving three copies before 2 is accepted.
            var (exitCode, output) = Game.play("Ann", "30", "1", "9", "x", "1", "Maria", "3", "two", "2", "1");
            Assert.Contains("\n500\n", output);
            Assert.Equal(2, Game.count(output, "Try again"));
            Assert.Contains("today is the moment to ask her to marry you!", output);
            Assert.Contains("Maria, WHERE ARE YOU?", output);
            Assert.Equal(3, Game.count(output, "Press 1 if you want to find her alone or 2 if you want to go to the police"));
            Assert.Contains("They tell you to come back in 3 days", output);
            Assert.Contains("Your girlfriend was found dead..", output);
            Assert.Equal(0, exitCode);
        }
    }

    public class PoliceThenAloneRoute
    {
        [Fact]
        public void searchingAloneWithoutGunsThenWaitingAfterTheEvidence()
        {
            // Build 2 prints 400 health, and searching alone without guns must skip the friend's
            // shop entirely.
            var (exitCode, output) = Game.play("Ann", "30", "2", "2", "Maria", "2", "2", "2", "1", "1");
            Assert.Contains("\n400\n", output);
            Assert.Contains("Roses, her favourites.", output);
            Assert.Contains("You decided to find her alone.", output);
            Assert.DoesNotContain("You arrive at your friend's shop", output);
            Assert.Contains("John calls back", output);
            Assert.Contains("Even though you explain the situation, they still tell you to wait", output);
            Assert.Contains("Your girlfriend was found dead..", output);
            Assert.Equal(0, exitCode);
        }
    }

    public class GunBreachThreatRoute
    {
        [Fact]
        public void boughtGunBreachesTheCabinAndThreatKillsHer()
        {
            // Build 3 prints 600 health; each prompt counted twice was shown again after one
            // refused answer in this list.
            var (exitCode, output) = Game.play("Ann", "30", "3", "3", "Maria", "1", "", "1", "9", "4", "1", "2", "1", "1");
            Assert.Contains("\n600\n", output);
            Assert.Equal(2, Game.count(output, "Press 1 if you want to buy guns or 2 if you do not!"));
            Assert.Contains("a giant teddy bear and some flowers.", output);
            Assert.Equal(2, Game.count(output, "Press 1 to buy an uzzi"));
            Assert.Contains("You enter the basement with your Desert Eagle", output);
            Assert.Contains("The house blows away", output);
            Assert.Contains("Suddenly, the phone rings..", output);
            // The newline pins the killed line directly before The end!, and this ending exits
            // with 1.
            Assert.Contains("You got your girlfriend killed\nThe end!", output);
            Assert.Equal(1, exitCode);
        }
    }

    public class BegAndRobRoute
    {
        [Fact]
        public void noGunStealthBegsAndRobsABank()
        {
            var (exitCode, output) = Game.play("Ann", "30", "1", "1", "Maria", "1", "2", "2", "2", "2", "2");
            Assert.Contains("You enter the basement with your bare hands", output);
            Assert.Contains("SHIT! Good thing you entered quietly..", output);
            // Entering quietly without a gun must not trigger the explosion from the gun route.
            Assert.DoesNotContain("The house blows away", output);
            Assert.Contains("Tick-Tock, Ann Tick-Tock", output);
            Assert.Contains("You decide to rob a bank..", output);
            // The bank robbery can end either way, told apart by exit code: 1 with the caught
            // text, 0 with the money and her alive.
            if (exitCode == 1)
            {
                Assert.Contains("You got caught.. and Brandon never got his money", output);
                Assert.Contains("The end!", output);
            }
            else
            {
                Assert.Equal(0, exitCode);
                Assert.Contains("Now you have the missing $170.000", output);
                Assert.Contains("she is alive!", output);
            }
        }
    }

    public class TellAndAskForHelpRoute
    {
        [Fact]
        public void tellingBrandonThenAskingJohnForHelp()
        {
            var (exitCode, output) = Game.play("Ann", "30", "1", "1", "Maria", "1", "2", "2", "1", "3", "1");
            Assert.Contains("You're on the right path, Ann", output);
            Assert.Contains("It's Brandon, Jack..", output);
            // As with the robbery, exit code 1 means her death text and 0 the warehouse ending.
            if (exitCode == 1)
            {
                Assert.Contains("Your girlfriend died.. the end!", output);
            }
            else
            {
                Assert.Equal(0, exitCode);
                Assert.Contains("Good boy!", output);
                Assert.Contains("she is alive!", output);
            }
        }
    }
}
