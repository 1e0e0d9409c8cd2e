/*
 * Runs a text adventure at the console. A Player holds a name, an age, a build, a health value
 * worked out from the build, and the weapon chosen during the story. Its scene methods print paced
 * narration and read numbered choices. Each scene ends by calling the next one directly, so a
 * whole playthrough is one chain of nested calls that only unwinds when an ending returns. Choice
 * scenes keep looping until the input parses to one of their listed numbers. Some endings return
 * normally, while the death endings stop the process with Environment.Exit(1).
 */
using System;
using System.Threading;

namespace ConsoleApp3
{
    /// <summary>
    /// Holds the player's fields together with every story scene, so any scene can read the name
    /// and the weapon through the getters without having them passed along the call chain.
    /// </summary>
    public class Player
    {
        /// <summary>
        /// Read through getPlayerName every time a line is printed, so each greeting in the letter,
        /// phone and ending scenes shows the name given to the constructor; a null name would
        /// simply print as nothing after "Hello, ".
        /// </summary>
        private String playerName;
        private int playerAge;
        /// <summary>
        /// The only input to calculatePlayerHealth and the value getPlayerBuild returns; because
        /// that comparison is exact, spelling and case alone decide the health tier.
        /// </summary>
        private String playerBuild;
        /// <summary>
        /// Set once in the constructor and never recalculated or changed by any scene, so a player
        /// built as "Hunter" holds 600 for the whole run.
        /// </summary>
        private int playerHealth;
        /// <summary>
        /// Stays "bare hands" until getGuns runs. Routes that skip buying a gun (findHerAlone option
        /// 2, or goToPolice through findHerAlone) reach the basement scenes with this value.
        /// </summary>
        private String playerGun = "bare hands";
        public bool didEnterStealth = false;

        /// <summary>
        /// The build is assigned before health is computed because calculatePlayerHealth reads
        /// this.playerBuild; with the order swapped it would see null and give 400 for every build.
        /// </summary>
        public Player(String playerName, int playerAge, String playerBuild)
        {
            this.playerName = playerName;
            this.playerAge = playerAge;
            this.playerBuild = playerBuild;
            this.playerHealth = calculatePlayerHealth();
        }

        /// <summary>
        /// Exact, case-sensitive string match: "Runner" gives 500, "Hunter" gives 600, and any
        /// other value, null included, gives 400. This method only returns the value and never
        /// assigns the field.
        /// </summary>
        public int calculatePlayerHealth()
        {
            if (this.playerBuild == "Runner") return 500;
            else if (this.playerBuild == "Hunter") return 600;
            else return 400;
        }

        /// <summary>
        /// Called only by getGuns with one of five fixed names; the stored text is joined straight
        /// into narration later, as in "with your " + gun in the basement and bank scenes.
        /// </summary>
        public void setPlayerGun(String gun)
        {
            playerGun = gun;
        }

        /// <summary>
        /// Read at print time, so on routes that skip the shop the basement line comes out as "You
        /// enter the basement with your bare hands".
        /// </summary>
        public String getPlayerGun()
        {
            return playerGun;
        }


        public String getPlayerBuild()
        {
            return playerBuild;
        }

        /// <summary>
        /// Returns the stored value from construction, not a fresh call to calculatePlayerHealth.
        /// </summary>
        public int getPlayerHealth()
        {
            return playerHealth;
        }

        public string getPlayerName()
        {
            return playerName;
        }

        /// <summary>
        /// Asks whether to buy a weapon. Option 1 runs getGuns, which itself ends by calling
        /// findEvidence, and option 2 calls findEvidence directly. Either way the rest of the story
        /// runs inside this call, and ok is only set after that whole branch has returned.
        /// </summary>
        public void findHerAlone()
        {
            //player decides to find his girlfriend alone.

            Console.WriteLine("You decided to find her alone.");
            Thread.Sleep(2300);

            Console.WriteLine("Do you want to get some guns? It might prove useful");
            Thread.Sleep(2300);
            // This prompt is printed once before the loop; after that the default branch prints it
            // again for each invalid entry.
            Console.WriteLine("Press 1 if you want to buy guns or 2 if you do not!");

            // Stays false until a valid branch has finished; the loop condition ok != true then
            // ends the loop.
            bool ok = false;


            do
            {
            // int.TryParse leaves 0 for a line that is not a whole number, for a number beyond the
            // int range, and for the null ReadLine returns once standard input has ended; 0 hits
            // the default branch and loops.
            int.TryParse(Console.ReadLine(), out int option);
            switch (option)
            {
                case 1:
                    {
                        getGuns();
                        ok = true;
                        break;
                    }
                case 2:
                    {
                        findEvidence();
                        ok = true;
                        break;
                    }
                default: {
                        Console.WriteLine("Press 1 if you want to buy guns or 2 if you do not!");
                        break;
                    }
            }
            } while (ok != true);
        }

        /// <summary>
        /// Opening police scene. After the fixed narration, choice 1 ends the story through
        /// decideToWait, which returns normally, and choice 2 moves on into findHerAlone.
        /// </summary>
        public void goToPolice()
        {
            Console.WriteLine("You decide to go to the police.");
            Thread.Sleep(2300);
            Console.WriteLine("You explain the situation as best as possible. After analyzing the photos you took from your living room..");
            Thread.Sleep(2300);
            Console.WriteLine("They tell you to come back in 3 days if the situation hasn't changed\nBecause they don't have enough evidence of a kidnapping at the moment");
            Thread.Sleep(2300);

            Console.WriteLine("What do you do?");
            Thread.Sleep(2300);
            bool ok = false;
            do
            {
                // Unlike findHerAlone, the prompt sits at the top of the loop and the switch has
                // no default, so any other number, or text parsed to 0, just brings the prompt
                // back.
                Console.WriteLine("Press 1 to wait or 2 to search for her alone!");
                int.TryParse(Console.ReadLine(), out int option);
            switch (option) {
                case 1:
                    {
                        decideToWait();
                        ok = true;
                        break;
                    }
                case 2:
                    {
                        findHerAlone();
                        ok = true;
                        break;
                    }

            }
            } while (ok != true);
        }

        /// <summary>
        /// The waiting ending prints the loss and returns without exiting. Control then unwinds
        /// back through goToPolice or goToPoliceAfterFindingEvidence and out of whatever began the
        /// scene chain.
        /// </summary>
        public void decideToWait()
        {
            Console.WriteLine("You decide to wait as police requested");
            Thread.Sleep(2300);
            Console.WriteLine("After 2 days, you receive a phone call..");
            Thread.Sleep(2300);
            Console.WriteLine("Your girlfriend was found dead..");
            Thread.Sleep(2300);
            Console.WriteLine("I am sorry, but you chose the wrong choices... ");
            Thread.Sleep(2300);
        }

        /// <summary>
        /// Shop scene: stores the weapon the player picks and then carries on into findEvidence, so
        /// on this path playerGun holds one of the five names by the time the basement and bank
        /// scenes read it.
        /// </summary>
        public void getGuns()
        {
            Console.WriteLine("You think it is a good idea to buy some guns..");
            Thread.Sleep(2300);
            Console.WriteLine("Given the fact that you were in the army for 3 years is going to prove useful...");
            Thread.Sleep(2300);
            Console.WriteLine("You arrive at your friend's shop. You look at the guns that are available and you decide to buy: ");
            Thread.Sleep(2300);
            bool ok = false;
            do
            {
            // The menu and its 2.3 second pause repeat each time the input is not a number from 1
            // to 5.
            Console.WriteLine("Press 1 to buy an uzzi, 2 to buy an ak 47, 3 to buy a m4a1, 4 to buy a Desert Eagle, 5 to buy some grenades..");
            Thread.Sleep(2300);
            int.TryParse(Console.ReadLine(), out int option);
            switch (option)
            {
                // Each case maps a number to the display name that setPlayerGun stores; for
                // example 2 stores "AK-47", which later prints as "with your AK-47".
                case 1:
                    {
                        Console.WriteLine("You decided to buy an uzzi...");
                        Thread.Sleep(2300);
                        setPlayerGun("Uzzi");
                        ok = true;
                        break;
                    }
                case 2:
                    {
                        Console.WriteLine("You decided to buy an AK-47...");
                        Thread.Sleep(2300);
                        setPlayerGun("AK-47");
                        ok = true;
                        break;
                    }
                case 3:
                    {
                        Console.WriteLine("You decided to buy an M4A1...");
                        Thread.Sleep(2300);
                        setPlayerGun("M4A1");
                        ok = true;
                        break;
                    }
                case 4:
                    {
                        Console.WriteLine("You decided to buy an Desert Eagle...");
                        Thread.Sleep(2300);
                        setPlayerGun("Desert Eagle");
                        ok = true;
                        break;
                    }
                case 5:
                    {
                        Console.WriteLine("You decided to buy some grenades...");
                        Thread.Sleep(2300);
                        setPlayerGun("Grenades");
                        ok = true;
                        break;
                    }
             }
            } while (ok != true);
            // Reached only after a valid pick has set ok and left the loop, so findEvidence always
            // follows a purchase on this path.
            Console.WriteLine("Now that you have a weapon to protect yourself..");
            Thread.Sleep(2300);
            Console.WriteLine("Let's find some evidence");
            Thread.Sleep(2300);
            findEvidence();
        }

        /// <summary>
        /// Reached both from the gun shop and directly from findHerAlone, so playerGun may still be
        /// "bare hands" when the basement scenes are reached.
        /// </summary>
        public void findEvidence()
        {
            // Eight lines with a 2.3 second pause after each, about 18.4 seconds of narration
            // before the choice appears.
            Console.WriteLine("You decide to call your ex-army, now FBI agent friend, John..");
            Thread.Sleep(2300);
            Console.WriteLine("After explaining the situation, John tells you that he will call you in 12 hours..");
            Thread.Sleep(2300);
            Console.WriteLine("After 12 hours and 5 minutes....");
            Thread.Sleep(2300);
            Console.WriteLine("John calls back and tells you that after talking to some informants from the police..");
            Thread.Sleep(2300);
            Console.WriteLine("He found that there was a guy trying to buy a car\n with a sleeping woman in the back which matches your girlfriend's description.. ");
            Thread.Sleep(2300);
            Console.WriteLine("The guy called the police right after selling the car because he noticed that the woman was hit and her clothes were very messy.. ");
            Thread.Sleep(2300);
            Console.WriteLine("John tells you that he found the car based on the gps parked in the forest..");
            Thread.Sleep(2300);
            Console.WriteLine("He also tells you to let the police do the work");
            Thread.Sleep(2300);

            bool ok = false;
            do
            {
            // Choice 1 goes to goToPoliceAfterFindingEvidence, which can still lead to
            // goInTheForest; choice 2 goes straight to goInTheForest. Any other input asks the
            // question again.
            Console.WriteLine("What do you do? 1 - Go to the police : 2 - Go alone");
            int.TryParse(Console.ReadLine(), out int option);
            switch (option)
            {
                case 1:
                    {
                        Console.WriteLine("You think it's best to let the police help you.");
                        goToPoliceAfterFindingEvidence();
                        ok = true;
                        break;
                    }
                case 2:
                    {
                        Console.WriteLine("You decide to go alone..");
                        goInTheForest();
                        ok = true;
                        break;
                    }
}
            } while (ok != true);
        }

        /// <summary>
        /// Second police visit with the same two outcomes as the first: 1 ends the story through
        /// decideToWait, and 2 joins the forest route where the first visit went to findHerAlone.
        /// </summary>
        public void goToPoliceAfterFindingEvidence()
        {
            Console.WriteLine("You are going to the police....");
            Thread.Sleep(2300);
            Console.WriteLine("Even though you explain the situation, they still tell you to wait.. ");
            Thread.Sleep(2300);
            Console.WriteLine("Because they don't have enough evidence to pursue at the moment");
            Thread.Sleep(2300);

            bool ok = false;
            do
            {
            // The pause comes after the prompt and before ReadLine, so the player sees the
            // question for 2.3 seconds before any input is read.
            Console.WriteLine("What do you do? 1 - Wait : 2 - Go alone");
            Thread.Sleep(2300);
            int.TryParse(Console.ReadLine(), out int option);
            switch (option)
            {
                case 1:
                    {
                        decideToWait();
                        ok = true;
                        break;
                    }
                case 2:
                    {
                        goInTheForest();
                        ok = true;
                        break;
                    }
            }
            } while (ok != true);
        }

        /// <summary>
        /// Forest scene: 1 leads to breach and 2 to stealthEntry. Both paths reach the same phone
        /// call and differ only in their narration.
        /// </summary>
        public void goInTheForest()
        {
            Console.WriteLine("You reach the forest..");
            Thread.Sleep(2300);
            Console.WriteLine("After following the GPS coordinates, you finally find the car..");
            Thread.Sleep(2300);
            Console.WriteLine("It is situated near a wooden cabin..");
            Thread.Sleep(2300);
            // Together with the sleep above, this holds the cabin line for 4.6 seconds before the
            // choice.
            Thread.Sleep(2300);

            bool ok = false;
            do
            {
            Console.WriteLine("What do you do? 1 - Breach the door and go in : 2 - Try to enter stealthy");
            int.TryParse(Console.ReadLine(), out int option);
            switch (option)
            {
                case 1:
                    {
                        breach();
                        ok = true;
                        break;
                    }
                case 2:
                    {
                        stealthEntry();
                        ok = true;
                        break;
                    }
            }
            } while (ok != true);
            
        }

        /// <summary>
        /// Prints the loud entry and moves straight on to goToBasementBreach with no choice in
        /// between.
        /// </summary>
        public void breach()
        {
            Console.WriteLine("You breach the door..");
            Thread.Sleep(2300);
            Console.WriteLine("You enter the house shouting for everyone there to get on the ground..");
            Thread.Sleep(2300);
            Console.WriteLine("After inspecting every room, you don't find anyone or anything..");
            Thread.Sleep(2300);
            Console.WriteLine("After looking some more, you find the door to the basement..");
            Thread.Sleep(2300);
            goToBasementBreach();
        }

        /// <summary>
        /// The quiet counterpart of breach; it leads to goToBasementStealth.
        /// </summary>
        public void stealthEntry()
        {
            Console.WriteLine("You slowly and quietly open the door..");
            Thread.Sleep(2300);
            Console.WriteLine("After slowly inspecting every room, you don't find anyone or anything..");
            Thread.Sleep(2300);
            Console.WriteLine("After looking some more, you find the door to the basement..");
            Thread.Sleep(2300);
            goToBasementStealth();
        }

        /// <summary>
        /// Basement scene for the breach route. The weapon and the name come through the getters at
        /// print time. The letter prints in dark yellow on black, the escape narration prints in
        /// default colors on a cleared screen, and the scene ends by calling goToThePhone.
        /// </summary>
        public void goToBasementBreach()
        {
            Console.WriteLine("You enter the basement with your " + getPlayerGun());
            Thread.Sleep(2300);
            Console.WriteLine("It's dark..");
            Thread.Sleep(2300);
            Console.WriteLine("You open the flashlight on your phone and procede to search the basement..");
            Thread.Sleep(2300);
            Console.WriteLine("Nothing...");
            Thread.Sleep(2300);
            Console.WriteLine("Wait.. what's that?");
            Thread.Sleep(2300);
            Console.WriteLine("You find a letter.. ");
            Thread.Sleep(2300);
            // Console colors stay in force for every WriteLine until ResetColor, so each letter
            // line up to the reset below prints in dark yellow.
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;
            Console.WriteLine("Hello, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("If you are reading this, that means that you managed somehow to find my location..");
            Thread.Sleep(2300);

            Console.WriteLine("I know you are very curious to find where your girlfriend is..");
            Thread.Sleep(2300);
            Console.WriteLine("She is alive, for now..");
            Thread.Sleep(2300);
            Console.WriteLine("You will pay for what you did in Iran, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("There is a phone on Rodeo Drive 32. Go there and wait for my call. I see everything..");
            Thread.Sleep(2300);
            Console.WriteLine("If I see anyone except you, your girlfriend is dead");
            Thread.Sleep(2300);
            Console.WriteLine("Oh, and I hope you did not make a lot of noise when you came in");
            Thread.Sleep(2300);

            
            Console.WriteLine("I prepared a gift, just for you " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("I believe you have about 30 seconds to run");
            Thread.Sleep(2300);

            Console.WriteLine("If you are reading this, that means that you managed somehow to find my location..");
            Thread.Sleep(2300);
            // ResetColor comes before Clear because Clear fills the window with the current
            // background color; resetting first leaves the cleared screen in the console's default
            // colors.
            Console.ResetColor();
            Console.Clear();

            Console.WriteLine("SHIT! Start running");
            Thread.Sleep(2300);

            Console.WriteLine("You exit the house and run as fast as possible..");
            Thread.Sleep(2300);
            // The shockwave line appears only on this route; goToBasementStealth goes from running
            // straight to the memory.
            Console.WriteLine("The house blows away, you are thrown on the ground by the shockwave");
            Thread.Sleep(2300);
            Console.WriteLine("Then.. you remember");
            Thread.Sleep(2300);
            Console.WriteLine("IT'S BRANDON.. ");
            Thread.Sleep(2300);
            Console.WriteLine("5 months before coming home from the army, you found that your brother-in-arms, Brandon, is doing arms trafficking");
            Thread.Sleep(2300);
            Console.WriteLine("He asks you not to tell everyone and you can get a lot of money");
            Thread.Sleep(2300);
            Console.WriteLine("You decide to tell your commander and Brandon is arrested..");
            Thread.Sleep(2300);
            // The recollection ends with a red outburst that is reset and cleared the same way
            // before goToThePhone starts on a blank screen.
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("FUCK! FUCK! FUCK! FUCK!");
            Thread.Sleep(2300);
            Console.WriteLine("Focus, " + getPlayerName() + " get to the phone, quickly");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            goToThePhone();

        }

        /// <summary>
        /// Stealth-route copy of the basement scene. The letter text matches goToBasementBreach up
        /// to the warning about running, then the escape narration differs, and this version also
        /// ends at goToThePhone.
        /// </summary>
        public void goToBasementStealth()
        {
            Console.WriteLine("You enter the basement with your " + getPlayerGun());
            Thread.Sleep(2300);
            Console.WriteLine("It's dark..");
            Thread.Sleep(2300);
            Console.WriteLine("You open the flashlight on your phone and procede to search the basement..");
            Thread.Sleep(2300);
            Console.WriteLine("Nothing...");
            Thread.Sleep(2300);
            Console.WriteLine("Wait.. what's that?");
            Thread.Sleep(2300);
            Console.WriteLine("You find a letter.. ");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;
            Console.WriteLine("Hello, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("If you are reading this, that means that you managed somehow to find my location..");
            Thread.Sleep(2300);

            Console.WriteLine("I know you are very curious to find where your girlfriend is..");
            Thread.Sleep(2300);
            Console.WriteLine("She is alive, for now..");
            Thread.Sleep(2300);
            Console.WriteLine("You will pay for what you did in Iran, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("There is a phone on Rodeo Drive 32. Go there and wait for my call. I see everything..");
            Thread.Sleep(2300);
            Console.WriteLine("If I see anyone except you, your girlfriend is dead");
            Thread.Sleep(2300);
            Console.WriteLine("Oh, and I hope you did not make a lot of noise when you came in");
            Thread.Sleep(2300);


            Console.WriteLine("I prepared a gift, just for you " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("I believe you have about 30 seconds to run");
            Thread.Sleep(2300);
            // On this route the letter colors are reset right after the warning lines, so the
            // escape text below starts on a cleared screen.
            Console.ResetColor();
            Console.Clear();

            Console.WriteLine("SHIT! Good thing you entered quietly..");
            Thread.Sleep(2300);

            Console.WriteLine("You exit the house and run as fast as possible..");
            Thread.Sleep(2300);
            Console.WriteLine("Then.. you remember");
            Thread.Sleep(2300);
            Console.WriteLine("IT'S BRANDON.. ");
            Thread.Sleep(2300);
            Console.WriteLine("5 months before coming home from the army, you found that your brother-in-arms, Brandon, is doing arms trafficking");
            Thread.Sleep(2300);
            Console.WriteLine("He asks you not to tell everyone and you can get a lot of money");
            Thread.Sleep(2300);
            Console.WriteLine("You decide to tell your commander and Brandon is arrested..");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("FUCK! FUCK! FUCK! FUCK!");
            Thread.Sleep(2300);
            Console.WriteLine("Focus, " + getPlayerName() + " get to the phone, quickly");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            goToThePhone();
        }

        /// <summary>
        /// Phone scene: after the caller's dark yellow greeting comes a three-way choice. 1 goes to
        /// threat, which exits the process, while 2 and 3 go to beg and tell, which both lead on to
        /// getTheMoney.
        /// </summary>
        public void goToThePhone()
        {
            Console.WriteLine("You get in the car and speed to the phone..");
            Thread.Sleep(2300);
            Console.WriteLine("You manage to find the street and find the phone booth..");
            Thread.Sleep(2300);
            Console.WriteLine("Suddenly, the phone rings..");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;
            Console.WriteLine("Hello, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("I am glad you did not die.. now we can talk business");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            bool ok = false;

            do
            {
            // Input other than 1, 2 or 3 prints this question again.
            Console.WriteLine("What do you say? 1 - Threaten him : 2 - Beg him to let your girlfriend go : 3 - Tell him how can you free your girlfriend");
            int.TryParse(Console.ReadLine(), out int option);
            switch (option)
            {
                case 1:
                    {
                        threat();
                        ok = true;
                        break;
                    }
                case 2:
                    {
                        beg();
                        ok = true;
                        break;
                    }
                case 3:
                    {
                        tell();
                        ok = true;
                        break;
                    }
            }
            } while (ok != true);
        }

        /// <summary>
        /// Plea branch: the player's line in red, the caller's demand in dark yellow, then
        /// getTheMoney. The last red line is not reset here, but getTheMoney sets its own colors
        /// before it prints anything.
        /// </summary>
        public void beg()
        {
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("Please, Brandon.. your problem is with me, let my girlfriend go..");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;
            Console.WriteLine("No can't do, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("Your involvment in Iran cost me 2 years of my life..");
            Thread.Sleep(2300);
            Console.WriteLine("Now, if you want your pretty bird to live, you will do what I say..");
            Thread.Sleep(2300);
            Console.WriteLine("From this moment you have 24 hours to get $400.000..");
            Thread.Sleep(2300);
            Console.WriteLine("Do it and your girlfriend might live.. disobey and she gets a bullet in her brain..");
            Thread.Sleep(2300);
            Console.WriteLine("Get the money and tomorrow at this time find the phone on Hollywood Boulevard.. ");
            Thread.Sleep(2300);
            Console.WriteLine("Tick-Tock, " + getPlayerName() + " Tick-Tock");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            // This cut-off line prints in red on its own cleared screen, and a second Clear
            // follows, so it shows alone for 2.3 seconds.
            Console.WriteLine("This is ins...");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.WriteLine("He hunged up..");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("How can I get $400.000... this is insane..");
            Thread.Sleep(2300);
            getTheMoney();
        }

        /// <summary>
        /// Gives the same demand as beg after a different reply from the player, and unlike beg it
        /// resets and clears the screen before calling getTheMoney.
        /// </summary>
        public void tell()
        {
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("Please, Brandon.. what can I do to free my girlfriend?");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;
            Console.WriteLine("You're on the right path, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("Your involvment in Iran cost me 2 years of my life..");
            Thread.Sleep(2300);
            Console.WriteLine("Now, if you want your pretty bird to live, you will do what I say..");
            Thread.Sleep(2300);
            Console.WriteLine("From this moment you have 24 hours to get $400.000..");
            Thread.Sleep(2300);
            Console.WriteLine("Do it and your girlfriend might live.. disobey and she gets a bullet in her brain..");
            Thread.Sleep(2300);
            Console.WriteLine("Get the money and tomorrow at this time find the phone on Hollywood Boulevard.. ");
            Thread.Sleep(2300);
            Console.WriteLine("Tick-Tock, " + getPlayerName() +" Tick-Tock");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("This is ins...");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.WriteLine("He hunged up..");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("How can I get $400.000... this is insane..");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            getTheMoney();
        }

        /// <summary>
        /// The shortfall is fixed text, not computed: 400.000 demanded minus the 230.000 shown in
        /// the account leaves the 170.000 stated. The player then picks one of two ways to raise
        /// it.
        /// </summary>
        public void getTheMoney()
        {
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("Focus! Focus! How can you get $400.000");
            Thread.Sleep(2300);
            Console.WriteLine("Let's check my bank account...");
            Thread.Sleep(2300);
            Console.WriteLine("$230.000.. how am I supposed to get the remaining $170.000??");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            bool ok = false;
            do
            {
            // Both options and their pauses (4.6 seconds in all) print again before each read, so
            // an invalid entry repeats the whole menu.
            Console.WriteLine("1. You can ask John for help, but he will get involved and there is a chance your girlfriend might die..");
            Thread.Sleep(2300);
            Console.WriteLine("2. You will have to rob a bank, but you might get caught..");
            Thread.Sleep(2300);
            int.TryParse(Console.ReadLine(), out int option);
            switch (option)
            {
                case 1:
                    {
                        askForHelp();
                        ok = true;
                        break;
                    }
                case 2:
                    {
                        robABank();
                        ok = true;
                        break;
                   }
            }
            } while (ok != true);
        }

        /// <summary>
        /// Option 1 of getTheMoney: fixed dialogue with the caller in blue and the player in red,
        /// then a random draw decides which ending follows.
        /// </summary>
        public void askForHelp()
        {
            Console.WriteLine("RING! RING!");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Blue;

            Console.WriteLine(getPlayerName() + "?");
            Thread.Sleep(2300);
            Console.WriteLine("What happend?");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;

            Console.WriteLine("It's Brandon, Jack.. Brandon kidnapped my girlfriend..");
            Thread.Sleep(2300);
            Console.WriteLine("He wants me to give him $400.000. After checking my bank account, I still need another $170.000!");
            Thread.Sleep(2300);
            Console.WriteLine("Please, Jack.. I really need you on this one..");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.WriteLine("He tells you the plan.. he will set up a team and you will go with the money");
            Thread.Sleep(2300);
            Console.WriteLine("He convinces you the team will be hidden properly and nobody will see them..");
            Thread.Sleep(2300);
            Console.WriteLine("You will take the money and wait for Brandon's call.");
            Thread.Sleep(2300);
            Console.WriteLine("24 hours pass.. team is ready and you have the money");
            Thread.Sleep(2300);

            // A new Random is created on each call. NextDouble returns a value in [0, 1), and only
            // values above 0.5 take the death ending: 0.73 calls girlfriendGetsKilled, while 0.5
            // or 0.12 call goodToGo.
            Random rnd = new Random();
            double chance = rnd.NextDouble();
            if (chance > 0.5) girlfriendGetsKilled();
            else goodToGo();
        }

        /// <summary>
        /// Choosing option 2 in getTheMoney calls this. Like askForHelp, it ends in a coin flip:
        /// getting caught ends the process, while getting away leads on to goodToGo.
        /// </summary>
        public void robABank()
        {
            Console.WriteLine("You decide to rob a bank..");
            Thread.Sleep(2300);
            Console.WriteLine("You put on a mask and walk into the nearest bank with your " + getPlayerGun());
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("EVERYBODY ON THE GROUND! Fill the bag, quickly!");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.WriteLine("You run out of the bank with the bag..");
            Thread.Sleep(2300);

            // Same split as askForHelp: a draw such as 0.9 ends in arrest, and a draw of 0.5 or
            // below leads on to goodToGo.
            Random rnd = new Random();
            double chance = rnd.NextDouble();
            if (chance > 0.5)
            {
                Console.BackgroundColor = System.ConsoleColor.Black;
                Console.ForegroundColor = System.ConsoleColor.Blue;
                Console.WriteLine("FREEZE! POLICE!");
                Thread.Sleep(2300);
                Console.ResetColor();
                Console.Clear();
                Console.WriteLine("You got caught.. and Brandon never got his money");
                Thread.Sleep(2300);
                Console.WriteLine("You got your girlfriend killed");
                Thread.Sleep(2300);
                Console.WriteLine("The end!");
                Thread.Sleep(2300);
                // Exit code 1 ends the process at once; nothing after this call runs, and none of
                // the nested scene methods or their choice loops return.
                Environment.Exit(1);
            }
            else
            {
                Console.WriteLine("You got away! Now you have the missing $170.000");
                Thread.Sleep(2300);
                goodToGo();
            }
        }

        /// <summary>
        /// Threat branch: the caller's reply, a shot and the loss, each on its own cleared screen,
        /// then Environment.Exit(1), so the phone scene's loop never gets to set ok.
        /// </summary>
        public void threat()
        {
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("Brandon, I swear to god I will kill you, you mother..");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;
            Console.WriteLine("No, you won't " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("You just killed your girlfriend");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Blue;
            Console.WriteLine("BANG!");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("NOOOOOOOOO! WHAT..DID..YOU..DO!!");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;
            Console.WriteLine("Bye, " + getPlayerName());
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.WriteLine("You got your girlfriend killed");
            Thread.Sleep(2300);
            Console.WriteLine("The end!");
            Thread.Sleep(2300);
            Environment.Exit(1);
        }

        /// <summary>
        /// Shared success scene for both money routes: the ransom call, with the player in red and
        /// the caller in dark yellow, then goToTheWarehouse on a cleared screen.
        /// </summary>
        public void goodToGo()
        {
            Console.WriteLine("You go with the money at the phone..");
            Thread.Sleep(2300);
            Console.WriteLine("RING! RING!");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("Hello? Hello? I have your money!");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;
            Console.WriteLine("Good boy! Now, there is a warehouse on Melrose Avenue..");
            Thread.Sleep(2300);
            Console.WriteLine("Go inside!");
            Thread.Sleep(2300);
            Console.WriteLine("You better not play any game because you'll kill your wife");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            goToTheWarehouse();
        }

        /// <summary>
        /// Called at the end of goodToGo. The happy ending returns normally, as decideToWait does.
        /// </summary>
        public void goToTheWarehouse()
        {
            Console.WriteLine("You drive to Melrose Avenue and find the warehouse..");
            Thread.Sleep(2300);
            Console.WriteLine("You slowly open the door and go inside..");
            Thread.Sleep(2300);
            Console.WriteLine("It's dark.. you hear someone crying..");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("It's me! I'm here!");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.WriteLine("You find your girlfriend tied to a chair.. she is alive!");
            Thread.Sleep(2300);
            Console.WriteLine("You untie her and hold her tight..");
            Thread.Sleep(2300);
            Console.WriteLine("Brandon got his money, but you got your girlfriend back..");
            Thread.Sleep(2300);
            Console.WriteLine("The end!");
            // After this pause the method returns into goodToGo, and the return passes back
            // through each earlier scene in turn; every choice loop along the way then sets ok and
            // exits.
            Thread.Sleep(2300);
        }

        /// <summary>
        /// Death ending for askForHelp's draw above 0.5: the caller's reply is in dark yellow, the
        /// closing lines print in default colors, and the process exits with code 1.
        /// </summary>
        public void girlfriendGetsKilled()
        {
            Console.WriteLine("You go with the money at the phone..");
            Thread.Sleep(2300);
            Console.WriteLine("RING! RING!");
            Thread.Sleep(2300);
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.WriteLine("Hello? Hello? I have your money!");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = System.ConsoleColor.Black;
            Console.ForegroundColor = System.ConsoleColor.DarkYellow;

            Console.WriteLine("You really thought that I wouldn't see that you got the FBI involved?");
            Thread.Sleep(2300);
            Console.WriteLine("You can thank Jack for getting your girlfriend killed");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();

            Console.WriteLine("BANG!");
            Thread.Sleep(2300);
            Console.WriteLine("Your girlfriend died.. the end!");
            Thread.Sleep(2300);
            Environment.Exit(1);
        }
    }
}
