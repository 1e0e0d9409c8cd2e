/*
 * Runs a console text adventure that reads the player's name, age, build and several story choices
 * from standard input, pausing between lines with Thread.Sleep to pace the narration. Age, gift
 * and path prompts loop until they get acceptable input, while an invalid build choice ends the
 * process instead. The name, age and build are passed to a Player object, and the final choice
 * calls one of two methods on that same object.
 */
using System;
namespace ConsoleApp3
{
    class Program
    {
        static void Main(string[] args)
        {
            // Most pauses are 2300 ms, so each story line stays on screen for about 2.3 seconds
            // before the next one appears.
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("Hello! Welcome to this wonderful adventure \nBut, before we begin, let's set your player up.");
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("Let me create a player for you.");
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("What is your name?");
            string PlayerName = Console.ReadLine();
            int PlayerAge = 10;
            do
            {
                Console.WriteLine("How old are you? - Player's age starts from 24!");
                // int.TryParse leaves 0 for non-numeric input and for values outside Int32; 0 is
                // below 24, so such input repeats the prompt.
                int.TryParse(Console.ReadLine(), out PlayerAge);
            } while (PlayerAge < 24);
            Console.WriteLine("Press 1 if you're a runner\n 2 if you're a muscular person\n 3 if you are a hunter");
            // Unlike the age prompt, this one is asked only once. Non-numeric input parses to 0,
            // and so does any number other than 1, 2 or 3; both reach the default branch, which
            // exits the program.
            int.TryParse(Console.ReadLine(), out int PlayerPick);
            string PlayerBuild = "";
            switch (PlayerPick)
            {
                case 1:
                PlayerBuild = "Runner";
                break;
                case 2:
                PlayerBuild = "Muscle";
                break;
                case 3:
                PlayerBuild = "Hunter";
                break;
                default:
                Console.WriteLine("Please come back when you really want to play. Bye!");
                System.Threading.Thread.Sleep(2300);
                // Environment.Exit ends the whole process with exit code 1, so no later story line
                // runs for an unrecognised build.
                Environment.Exit(1);
                break;
            }
            // By this point PlayerBuild can only be "Runner", "Muscle" or "Hunter", and PlayerAge
            // is at least 24.
            Player newPlayer = new Player(PlayerName, PlayerAge, PlayerBuild);
            Console.WriteLine(newPlayer.getPlayerHealth());
            Console.WriteLine("You are going home from your job. It's your girlfriend's birthday.");
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("She turns 27. You have been together for the past 4 years.");
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("On your way home, you're looking at the gift you got her.");
            System.Threading.Thread.Sleep(500);
            Console.WriteLine("You bought her: ");
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("1: Engagement ring\n 2.Flowers\n 3. Flowers and a teddy bear");
            System.Threading.Thread.Sleep(2300);
            bool GiftChosen = false;
            // The gift number changes only the message that is printed and is not stored.
            // GiftChosen is set only in cases 1 to 3, so input such as "abc" or "7" prints "Try
            // again" and waits for another line.
            do
            {
            int.TryParse(Console.ReadLine(), out int GiftPick);
            switch(GiftPick)
            {
                case 1:
                Console.WriteLine("It was time. After 4 years of being together, today is the moment to ask her to marry you!");
                System.Threading.Thread.Sleep(2300);
                GiftChosen = true;

                break;
                case 2:
                Console.WriteLine("You were too busy with work so you got her some flowers. Roses, her favourites.");
                System.Threading.Thread.Sleep(2300);
                GiftChosen = true;
                break;
                case 3:
                Console.WriteLine("Almost nothing says I LOVE YOU better than a giant teddy bear and some flowers.");
                System.Threading.Thread.Sleep(2300);
                GiftChosen = true;
                break;
                default:
                Console.WriteLine("Try again");
                System.Threading.Thread.Sleep(2300);
                break;
            }
            } while (GiftChosen == false);
            Console.WriteLine("You slowly open the door.");
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("You have a shock! The living room is absolutely destroyed!");
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("You start screaming for your girlfriend");
            Console.WriteLine("What is your girlfriend's name?");
            // GFName is used only in the red shouted line below.
            string GFName = Console.ReadLine();
            System.Threading.Thread.Sleep(2300);
            Console.BackgroundColor = ConsoleColor.Black;
            // Red text on a black background marks the shout. ResetColor runs before Clear because
            // Clear fills the screen with the current background colour, and resetting first makes
            // it use the default one.
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("{0}, WHERE ARE YOU?", GFName);
            System.Threading.Thread.Sleep(2300);
            // The two back-to-back sleeps hold the shout on screen for 4.6 seconds before the
            // screen is cleared.
            System.Threading.Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            System.Threading.Thread.Sleep(2300);
            Console.WriteLine("You can't find her. Scared, you have 2 choices:");
            System.Threading.Thread.Sleep(2300);
            bool PathChosen = false;
            // Any input other than 1 or 2, including non-numeric text that parses to 0, prints the
            // prompt again. A valid choice calls one of the two Player methods, and Main ends when
            // that call returns.
            do   {

Console.WriteLine("Press 1 if you want to find her alone or 2 if you want to go to the police");
int.TryParse(Console.ReadLine(), out int ChoicePick);
if (ChoicePick == 1)
{ 
 newPlayer.findHerAlone();
PathChosen = true;
} 
else if (ChoicePick == 2) 
{
 newPlayer.goToPolice();
 PathChosen = true;
}
            } 
        while (PathChosen == false);
   }
}
}
