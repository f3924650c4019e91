/*
 * Runs the built game as a child process for each scripted play-through and asserts on its text
 * output. Play feeds the whole script to the game's standard input, closes it, collects all output
 * and checks for a zero exit code, so every test also checks for a clean exit. Count counts
 * literal occurrences of a text in that output. Scripts are newline-joined commands, mostly ending
 * in Quit or Credits so the game reaches its closing menu. Tests whose outcome is random replay
 * the script until the wanted branch shows up.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Gra_v1.Tests
{
    /// <summary>
    /// Plays the built game as a child process: the typed lines go to its standard input, and
    /// every test checks what it prints and that it exits with 0.
    /// </summary>
    public class GameTests
    {
        // After the end screen: four Enters for the credits, then "nie" and one line at the menu.
        const string Credits = "\n\n\n\nnie\n\n";
        /// <summary>
        /// Typing wychodze gives up the class, so Quit runs from the prompt through the end screen
        /// and the closing menu.
        /// </summary>
        const string Quit = "wychodze\n" + Credits;

        /// <summary>
        /// The browser value goes into the BROWSER environment variable of the child only when
        /// given, and other tests leave it unset.
        /// </summary>
        static string Play(string input, string browser = null)
        {
            // The game's dll is loaded from the test assembly's own output folder, so the game
            // project must be built and copied alongside the tests.
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Gra_v1.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            if (browser != null) start.Environment["BROWSER"] = browser;
            using var game = Process.Start(start);
            game.StandardInput.Write(input);
            // Closing standard input after the whole script means any read past the scripted lines
            // sees end of stream instead of blocking forever.
            game.StandardInput.Close();
            // Output is read to the end before WaitForExit, so a full output pipe cannot stall the
            // child while the test waits for it.
            string output = game.StandardOutput.ReadToEnd();
            game.WaitForExit();
            Assert.Equal(0, game.ExitCode);
            return output;
        }

        /// <summary>
        /// Escaping makes characters such as ?, (, ^ and { in the searched text match literally,
        /// and the result is a count of non-overlapping matches.
        /// </summary>
        static int Count(string output, string text) => Regex.Matches(output, Regex.Escape(text)).Count;

        [Fact]
        public void OpeningMenuRepeatsOnMissAndEndsOnNie()
        {
            // The answer x is neither yes nor no, so the start question is asked a second time,
            // and nie then ends the game.
            string output = Play("x\nnie\n\n");
            Assert.Contains("Trafiaj w klawisze...", output);
            Assert.Equal(2, Count(output, "Czy chcesz rozpocząć przygodę?"));
            Assert.EndsWith("Nie, to nie :)\n", output);
        }

        [Theory]
        [InlineData("Jan", "wychodze", "Witaj Jan!")]
        [InlineData("ja", "wychodze", "Witaj Twórco!")]
        [InlineData("KK", "wychodze", "Witaj Człowiek!")]
        [InlineData("killer", "czas\npiesc", "Minęło 20 minut zajęć.\nPozostało 70 minut zajęć\nDookoła leży już 3 trupów.")]
        [InlineData("speed", "czas\npiesc", "Minęło 90 minut zajęć.\nDookoła leży już 17 trupów.")]
        public void NameChoosesGreetingOrCombat(string name, string commands, string expected)
        {
            // For the first three rows the command is wychodze, so the command plus Credits equals
            // Quit; the last two rows expect the name alone to lead into combat.
            string output = Play("tak\n" + name + "\n" + commands + "\n" + Credits);
            Assert.Contains(expected, output);
        }

        [Fact]
        public void HelpClsAndStoryCostNoTime()
        {
            string output = Play("tak\nJan\nfoo\ncls\nwale konia\nczas\n" + Quit);
            Assert.Contains("Dostępne komendy:", output);
            Assert.Contains("Zostałeś odesłany z sali", output);
            // The clock still reads 0, so neither an unknown command, cls nor the story command
            // used up class time.
            Assert.Contains("Minęło 0 minut zajęć.", output);
        }

        [Fact]
        public void RestsTellThreeTextsThenSleepTypedMinutes()
        {
            string output = Play("tak\nJan\nczekam\nnic\nspie\nczekam\n12\nczekam\nabc\nczas\n" + Quit);
            Assert.Contains("Ostatni spóźnieni studenci wchodzą do sali", output);
            Assert.Contains("Przez kolejne 5 minut siedzisz", output);
            Assert.Contains("Prowadzący mówi coś, że to ważne rzeczy", output);
            // Only the fourth and fifth rest commands ask how long to sleep; abc is not a number,
            // so only one sleep message follows.
            Assert.Equal(2, Count(output, "Jak długo chcesz spać?"));
            Assert.Equal(1, Count(output, "Śpisz"));
            Assert.Contains("Śpisz 12 minut.", output);
            // Three rests, then 12 minutes (one turn and two more) and a failed number (one turn).
            Assert.Contains("Minęło 35 minut zajęć.", output);
        }

        [Fact]
        public void SleepThatWakesAfter25MinutesSleeps25()
        {
            // The wake-up time is random, so up to 40 runs are made and only runs that print the
            // 25-minute wake-up are checked.
            for (int run = 0; run < 40; run++)
            {
                string output = Play("tak\nJan\nczekam\nczekam\nczekam\nczekam\n100\nczas\n" + Quit);
                if (!output.Contains("Budzisz się jednak po 25 minutach.")) continue;
                Assert.Contains("Budzisz się jednak po 25 minutach.\nŚpisz 25 minut.", output);
                Assert.Contains("Minęło 45 minut zajęć.", output);
                return;
            }
            Assert.Fail("the 25-minute outcome never came up");
        }

        [Fact]
        public void EveryThirdTimeCheckCostsATurn()
        {
            string output = Play("tak\nJan\nczekam\nczas\nczas\nczas\n" + Quit);
            var minutes = Regex.Matches(output, @"Minęło (\d+) minut").Select(m => m.Groups[1].Value);
            // Three checks read 5, 5 and then 10 minutes, so the third check itself costs 10
            // minutes, which leaves 90 − 10 = 80.
            Assert.Equal(new[] { "5", "5", "10" }, minutes);
            Assert.Contains("Pozostało 80 minut zajęć\nNudzisz się przez 10 minut...", output);
        }

        [Fact]
        public void LectureStagesThenQuiz()
        {
            string output = Play("tak\nJan\nslucham\ntak\ntak\ntak\ntak\ntak\ntak\nx\ntak\nsmart\nnie\nzostaw\nczas\n" + Quit);
            Assert.Contains("Ostatni spóźnieni studenci wchodzą do sali, prowadzący dopiero zaczyna", output);
            Assert.Contains("Wspomina coś o delcie", output);
            Assert.Contains("płynnie przeszedł do tematu liczb pierwszych", output);
            Assert.Contains("\n(x-1)^2-9\n(x-2)(x+4)\n", output);
            Assert.Contains("znalezienie tych liczb pierwszych", output);
            Assert.Equal(2, Count(output, "Prowadzący pyta czy policzyłeś już wszystkie zadania."));
            Assert.Contains("Niestety odpowiedź jest niepoprawna", output);
            Assert.Contains("Wybierz program:", output);
            Assert.Contains("Minęło 40 minut zajęć.", output);
        }

        [Fact]
        public void QuizQuestion3AcceptsItsRoots()
        {
            // The answer is repeated 40 times so that the script does not run out of answers while
            // the questions are asked in random order. For (x−1)²−9 = x²−2x−8, the delta is 4 + 32
            // = 36 and the roots are (2 − 6)/2 = −2 and (2 + 6)/2 = 4.
            string answers = string.Concat(Enumerable.Repeat("tak\n36, -2, 4\ntak\n", 40));
            for (int run = 0; run < 5; run++)
            {
                string output = Play("tak\nJan\nslucham\ntak\ntak\ntak\ntak\ntak\n" + answers + "tak\nsmart\nnie\nzostaw\n" + Quit);
                int asked = Count(output, "dla (x-1)^2-9\n");
                if (asked == 0) continue;
                // Every time question 3 is asked, the line right after its format hint must be
                // Dobrze!, so the answer 36, −2, 4 is accepted each time.
                Assert.Equal(asked, Count(output, "dla (x-1)^2-9\nzapisane w formacie 'd, x1, x2' inny format nie będzie sprawdzany.\nDobrze!"));
                return;
            }
            Assert.Fail("question 3 never came up");
        }

        [Fact]
        public void ComputerRunsProgramsAndGoesBackAtOpeningTime()
        {
            string output = Play("tak\nJan\nczekam\nkomputer\nfoo\nzadania\ntak\nexcel\ntak\nwroc\nczas\n" + Quit);
            Assert.Contains("Dostępne programy:", output);
            Assert.Contains("a=1    b=1 c=-6\na=1    b=-2 c=0\n(x-1)^2-9\n", output);
            Assert.Contains("For x = 0 To 58", output);
            // This prompt is expected twice, once after zadania and once after excel, and each
            // time tak keeps the program menu open.
            Assert.Equal(2, Count(output, "Chcesz sprawdzić coś jeszcze? {tak/*}"));
            Assert.Contains("Minęło 5 minut zajęć.", output);
        }

        [Fact]
        public void PrimesListedTenALineAndPickedByPosition()
        {
            string output = Play("tak\nJan\nkomputer\nliczby\n32\nwszystkie\ntak\nliczby pierwsze\n32\nwybrane\n4\ntak\n12\nnie\nzostaw\n" + Quit);
            // There are 11 primes below 32: the first ten fill one line, each followed by "; ",
            // and 31 starts the next line.
            Assert.Contains("2; 3; 5; 7; 11; 13; 17; 19; 23; 29; \n31; \nZnaleziono 11 liczb pierwszych mniejszych od 32", output);
            // Index 4 gives 7 from 2, 3, 5, 7, so positions count from 1, and index 12 is past the
            // 11 primes found.
            Assert.Contains("Liczba o indeksie 4 to:  7", output);
            Assert.Contains("Brak liczby o indeksie 12.", output);
        }

        [Fact]
        public void DeltaGivesRootsUnlessNegative()
        {
            // Three equations are entered: 1, 2, 1 gives 4 − 4 = 0 and a double root at −1. Next,
            // 1, −2, 0 gives 4 and roots (2 ± 2)/2, which are 0 and 2. Last, 1, 0, 1 gives −4, and
            // no roots are printed before the program menu returns.
            string output = Play("tak\nJan\nkomputer\ndelta\n1\n2\n1\ndelta\n1\n-2\n0\ndelta\n1\n0\n1\nzostaw\n" + Quit);
            Assert.Contains("1x^2+2x+1\nDelta = 0\nMiejsca zerowe:\nx1 = -1\nx2 = -1\n", output);
            Assert.Contains("Delta = 4\nMiejsca zerowe:\nx1 = 0\nx2 = 2\n", output);
            Assert.Contains("1x^2+0x+1\nDelta = -4\nWybierz program:", output);
        }

        [Fact]
        public void InternetOpensLinkAndGameGoesOn()
        {
            // With echo set as the browser, the link being opened is printed into the captured
            // output, so the test can check it without a real browser.
            string output = Play("tak\nJan\nkomputer\ninternet\nnie\n" + Quit, browser: "echo");
            Assert.Contains("https://www.facebook.com/ZOLWE/posts/161079477837152\n", output);
            Assert.Contains("Chcesz sprawdzić coś jeszcze? {tak/*}", output);
            Assert.Contains("Nie, to nie :)", output);
        }

        [Fact]
        public void EndOfClassWinsAndQuittingDoesNot()
        {
            // Three rest texts and then four 15-minute sleeps take the clock past the 90-minute
            // class. The game ends on its own, so only Credits follows, and no remaining time is
            // printed.
            string output = Play("tak\nJan\nczekam\nczekam\nczekam\n" + string.Concat(Enumerable.Repeat("czekam\n15\n", 4)) + Credits);
            Assert.Contains("Udało Ci się, przeżyłeś te zajęcia!", output);
            Assert.Contains("Przetrwałeś 95 minut zajęć.\nNudziłeś się przez 95 minut...", output);
            Assert.DoesNotContain("Pozostało", output);
            Assert.DoesNotContain("Niektóre bajki", output);

            output = Play("tak\nJan\n" + Quit);
            Assert.Contains("Niektóre bajki kończą się dobrze, a niektóre lepiej.\n\nPrzetrwałeś 0 minut zajęć.\nPozostało 90 minut zajęć\n", output);
            Assert.Contains("\nTwórca Zyx.\n*Napisy końcowe*\nCzegoś jeszcze oczekujesz?\n...\n", output);
            // After the credits, the start menu is shown again, and the nie inside Credits answers
            // it.
            Assert.Equal(2, Count(output, "Czy chcesz rozpocząć przygodę?"));
        }

        [Fact]
        public void SeventeenKillsOfferNextRoomOrPrison()
        {
            // Typing zabij as the name leads straight into combat, where two Molotov cocktails and
            // two MP5 turns bring the body count to 17. The following nie turns down the next
            // room.
            string output = Play("tak\nzabij\nkoktajl molotowa\nkoktajl molotowa\nmp5\nmp5\nnie\n" + Credits);
            Assert.Equal(1, Count(output, "Czy chcesz iść na zajęcia do sali obok?"));
            Assert.Contains("Mogło być gorzej", output);
            Assert.Contains("Dookoła leży już 17 trupów.", output);
        }

        [Fact]
        public void FirstTargetsCanBeLeftOrConfirmed()
        {
            string output = Play("tak\nJan\nwalka\nnikogo\nwalka\nja\ntak\nx\nnie\nwalka\nKowalskiego\nfoo\npiesc\nTak\nnie\n"
                + "walka\nKowalskiego\nnoz\ntak\nnikogo\nczas\n" + Quit);
            Assert.Contains("Mnie? ale jak to?", output);
            Assert.Contains("{tak/nie}\nnie\n{tak/nie}\n{tak/nie}\nTaż tak myślę :)", output);
            Assert.Contains("Podpowiem ci kilka możliwości:", output);
            Assert.Equal(3, Count(output, "Czy chcesz atakować dalej? {tak/nie}"));
            Assert.Contains("Wzbudziłeś zamieszanie, jednak zajęcia trwają dalej.", output);
            Assert.Contains("Przeciągasz nożem po szyi Kowalskiego.", output);
            Assert.DoesNotContain("trupów", output);
            Assert.Contains("Minęło 15 minut zajęć.", output);
        }

        [Theory]
        [InlineData("Jan\nwalka\nsiebie\n42", "Wyciągasz czarny notes")]
        [InlineData("Jan\nwalka\nsiebie\n7", "Umierasz.")]
        [InlineData("zabij\nsiebie\n4242564", "Najlepszy wybór.\nPodaj liczbę od 1 do 5\nWyciągasz telefon")]
        public void SuicideNumberPicksTextThenEnds(string commands, string expected)
        {
            // Each row ends the game through its suicide branch, so the script needs only Credits
            // after the commands, without wychodze.
            string output = Play("tak\n" + commands + "\n" + Credits);
            Assert.Contains(expected, output);
            Assert.Contains("Niektóre bajki kończą się dobrze", output);
        }
    }
}
