/*
 * A console text adventure set in a single class, with a combat branch alongside the normal
 * commands. InitGame asks whether to play and reads a name, then hands off to Start or goes
 * straight into combat. Actions is the hub: it reads a command and calls a handler, and each
 * handler calls Actions again with updated turn and boredom counts instead of returning. The class
 * has no fields, so every count travels as an argument or inside a small struct passed by ref.
 * Rest, FunkSluchaj and combat rounds advance the turn, and End runs once 18 turns pass, then
 * restarts InitGame.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using static System.Math;

namespace Gra_v1
{
    /// <summary>
    /// Nothing is stored between calls, so each method must receive the turn, boredom and kill
    /// counts it needs and pass them on to whatever it calls next.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            InitGame();
        }

        static void InitGame()
        {
            Console.WriteLine("Witaj w prostej grze przygodowej. \nWpisujesz co chcesz zrobić, jak nie trafisz to wyświetli się kilka przykładowych komend.\nCzy chcesz rozpocząć przygodę?");
            Console.WriteLine("tak/nie");
            // The answer is upper-cased, so tak, TAK and Tak all match. If input has ended,
            // ReadLine returns null and ToUpper throws.
            switch (Console.ReadLine().ToUpper())
            {
                case "TAK":
                    Console.Clear();
                    Console.WriteLine("Podaj imię");
                    // The name is later compared upper-cased, so the special names below match in
                    // any letter case.
                    string imie = Console.ReadLine();
                    // ZABIJ or KILLER starts combat at turn 3 with three kills, so Fight skips
                    // choosing a target and the highest weapon tier is open at once. SPEED does
                    // the same with turn 17 and 17 kills.
                    if (imie.ToUpper() == "ZABIJ" || imie.ToUpper() == "KILLER") Walka(3, 0, 3); //start od razu w trybie walki
                    else if (imie.ToUpper() == "SPEED") Walka(17, 0, 17);
                    else if (imie.ToUpper() == "JA") Start("Twórco");
                    else if (imie.ToUpper() == "SELRALOR" || imie.ToUpper() == "COKOLWIEK" || imie.ToUpper() == "JAKKOLWIEK" || imie.ToUpper() == "ASD" || imie.ToUpper() == "KK") Start("Człowiek");
                    else Start(imie);
                    // Any other text, including an empty line, is used as typed in the greeting.
                    break;

                case "NIE":
                    Console.WriteLine("Nie, to nie :)");
                    Console.ReadLine();
                    // Environment.Exit ends the process here, so the break below is never reached.
                    Environment.Exit(0);
                    break;

                default:
                    Console.WriteLine("Trafiaj w klawisze...");
                    // Any other answer calls InitGame again, so the question repeats until tak or
                    // nie is typed.
                    InitGame();
                    break;
            }
        }

        /// <summary>
        /// Prints the greeting and the intro, then opens the command loop at turn 0 and boredom 0.
        /// This is the only call that passes act as 0, which marks the very first command.
        /// </summary>
        static void Start(string n)
        {
            Console.WriteLine("Witaj " + n + "!");
            Console.WriteLine("Wchodzisz do sali komputerowej, zaraz zaczynasz zajęcia. Nie pamiętasz nawet nazwy przedmiotu, ale są znajome twarze (*mordy).\nJest 7:13, odpalasz komputer. Nie ma inernetu... \nZapomniałeś naładować telefon w nocy i masz 5% baterii... \nKoleś obok gada jakieś pierdoły."); //intro
            Actions(0, 0, 0);
        }

        /// <summary>
        /// Copy of the turn and boredom counters. FunkKomputer and FunkSluchaj receive it by ref
        /// and pass it on.
        /// </summary>
        private struct TurnState //zmienna pomocnicza czas/nuda/itp
        {
            public int tura, nuda;
        }

        /// <summary>
        /// Main command dispatcher. One turn is 5 minutes and the class ends once tura reaches 18,
        /// which is 90 minutes. act carries the CZAS call counter and, on the first call, the
        /// lecture stage; SLUCHAM starts at stage 1 whenever act is above 0.
        /// </summary>
        static void Actions(int tura, int nuda, int act = 1, int kill = 0) // wszystkie akcje, które mogą być wykonane
        {
            // The struct copy is what FunkSluchaj and FunkKomputer receive by ref. The next
            // Actions call still gets its turn and boredom as plain arguments, not through c.
            TurnState c = new TurnState();
            c.tura = tura;
            c.nuda = nuda;
            // A kill count above 0 arrives from NIE or Czas during a fight. Combat resumes before
            // any command is read, and the prompt below appears only if that call returns.
            if (kill > 0) { Walka(c.tura, c.nuda, kill); } //jeżeli już ktoś został zabity
            // At 18 or more turns no command is read and End reports the win with code 0. A step
            // that jumps past 18, such as a long sleep, ends the class at the next call here.
            if (c.tura < 18) // jeżeli zajęcia się nie zakończyły
            {
                Console.WriteLine("Co robisz?");
                // Commands are upper-cased, so letter case does not matter, but multi-word
                // commands such as UCZE SIE and WALE KONIA need exactly one space.
                string slowo = Console.ReadLine().ToUpper();
                switch (slowo) //wybór akcji
                {
                    // WALKA, ZABIJAM and ATAK all start combat with no kill count, at the current
                    // turn and boredom.
                    case "WALKA":
                        Walka(c.tura, c.nuda);
                        break;

                    case "ZABIJAM":
                        Walka(c.tura, c.nuda);
                        break;

                    case "ATAK":
                        Walka(c.tura, c.nuda);
                        break;

                    // CZEKAM, NIC and SPIE share Rest, which costs at least one turn and one point
                    // of boredom.
                    case "CZEKAM":
                        Rest(c.tura, c.nuda);
                        break;

                    case "NIC":
                        Rest(c.tura, c.nuda);
                        break;

                    case "SPIE":
                        Rest(c.tura, c.nuda);
                        break;

                    case "SLUCHAM":
                        FunkSluchaj(c.tura, c.nuda, Min(act, 1), ref c);
                        break;

                    // Same as SLUCHAM.
                    case "UCZE SIE":
                        FunkSluchaj(c.tura, c.nuda, Min(act, 1), ref c);
                        break;

                    case "KOMPUTER":
                        // Opening the computer spends no time. FunkKomputer returns to Actions
                        // with the turn and boredom it was given.
                        FunkKomputer(c.tura, c.nuda, ref c);
                        break;

                    case "WALE KONIA":
                        Console.WriteLine("Zostałeś odesłany z sali za nieprzyzwoite zachowanie, wezwano psychologa.\nWszyscy się z ciebie śmieją. Przez miesiąc siedziałeś w domu i waliłeś konia w samotności.\nŻadna dziewczyna nie chce się z tobą spotykać bo jesteś dziwnym zboczeńcem.\nRodzina żartuje sobie z tego przy każdej okazji, straciłeś jakikolwiek szacunek ojca.\nKtóry tak na prawdę jest twoim ojczymem. Po jakimś czasie wracasz na uczelnię, dokończyć kierunek.\nZnów siedzisz w sali, tym razem inni studenci, ale ten sam wykładowca.\nPatrzy na ciebie z uśmiechem, zastanawiasz się czy jest pedofilem.\n");
                        // Returns to the prompt with unchanged counts. Because act is left out,
                        // the CZAS counter goes back to 1.
                        Actions(c.tura, c.nuda);
                        break;

                    case "CZAS":
                        // act is passed on so Czas can count checks made in a row. Any other
                        // command that calls Actions without act resets that count to 1.
                        Czas(c.tura, c.nuda, act);
                        break;

                    case "WYCHODZE":
                        Console.WriteLine("Wstajesz od komputera, oznajmiasz wszystkim jak bardzo masz ... w te zajęcia i wychodzisz trzaskając drzwiami.\n");
                        // Quitting uses code 100. Running out of time ends with code 0, the win.
                        End(100, c.tura, c.nuda, 0); // end z kodem 100 - porzucenie zajęć
                        break;

                    case "CLS": // wyczyścić ekran
                        // Clears the screen and asks again at the same time. Like the other plain
                        // returns, this resets act to 1.
                        Console.Clear();
                        Actions(c.tura, c.nuda);
                        break;

                    default: //jeżeli źle wpiszesz komedę
                        // An unknown command lists the commands and asks again without spending a
                        // turn.
                        ShowHelp(c.tura, c.nuda, "");
                        break;
                }
            }
            else End(0, c.tura, c.nuda, 0); //zakończenie zajęć
        }

        /// <summary>
        /// Packs the plain arguments into one CombatState and passes it by ref to Fight. The whole
        /// fight chain then updates that single copy of turn, boredom and kills.
        /// </summary>
        static void Walka(int t, int n, int kill = 0) //przełączenie w stan walki
        {
            CombatState c = new CombatState();
            c.kill = kill;
            c.Turn = t;
            c.Boredom = n;
            Fight(ref c);
        }

        static void Czas(int t, int n, int c = 1, int kill = 0) // wyświetla informacje o czasie
        {
            // c counts CZAS calls in a row. Starting from act 1, the first check makes it 2 and
            // the second makes it 3, both free. The third makes it 4, which adds one turn and one
            // boredom and resets it to 1. From the first command, or from combat, act is 0, so
            // three checks are free and the fourth costs time.
            if ((c = c + 1) > 3) { n++; t++; c = 1; }
            // Each turn is 5 minutes. For example, t = 7 prints 35 minutes gone and 55 left.
            Console.WriteLine("Minęło {0} minut zajęć.", t * 5); //wyświetla czas
            if (t < 18) Console.WriteLine("Pozostało {0} minut zajęć", (18 - t) * 5);
            if (n > 0) Console.WriteLine("Nudzisz się przez {0} minut...", n * 5);
            // When called from a fight, the corpse count is shown and combat resumes through
            // Walka. The following Actions call also receives kill, so it re-enters combat too.
            if (kill > 0)
            {
                Console.WriteLine("Dookoła leży już {0} trupów.", kill);
                Walka(t, n, kill);
            }
            Actions(t, n, c, kill);
        }

        /// <summary>
        /// k picks the ending: 0 after the class ends normally, 100 after walking out or losing or
        /// dying in combat, and any other value (1 from the 17-kill offer) the third text. It then
        /// waits for four Enter presses and restarts InitGame, so the program starts over instead
        /// of exiting.
        /// </summary>
        static void End(int k, int t, int n, int kill) //zakończenie, napisy końcowe
        {
            if (k == 0) Console.WriteLine("\nUdało Ci się, przeżyłeś te zajęcia! Teraz możesz iść na następne.\n"); //wygrana
            else if (k == 100) Console.WriteLine("\nNiektóre bajki kończą się dobrze, a niektóre lepiej.\n"); //przegrana bez śmierci
            else Console.WriteLine("\nMogło być gorzej, dobrze się bawiłeś chociaż przez chwilę. Jednak skoro i tak masz trafić do więzienia to mogłeś postarać się bardziej... \nw końcu raz się żyje! \n i raz umiera\n"); //śmierć
            Console.WriteLine("Przetrwałeś {0} minut zajęć.", t * 5);
            // Remaining time is shown only while the class lasts, as in Czas.
            if (t < 18) Console.WriteLine("Pozostało {0} minut zajęć", (18 - t) * 5);
            if (n > 0) Console.WriteLine("Nudziłeś się przez {0} minut...", n * 5);
            if (kill > 0) Console.WriteLine("Dookoła leży już {0} trupów.", kill);
            Console.ReadLine();
            Console.WriteLine("\nTwórca Zyx.");
            Console.ReadLine();
            Console.WriteLine("*Napisy końcowe*");
            Console.ReadLine();
            Console.WriteLine("Czegoś jeszcze oczekujesz?");
            Console.ReadLine();
            Console.WriteLine("...");
            InitGame();
        }

        /// <summary>
        /// Keeps asking tak/nie. TAK prints "nie" and asks again, anything other than TAK or NIE
        /// asks again, and only NIE leaves. NIE returns to Actions with act 1 and the kill count,
        /// so with kills above 0 Actions goes straight back into combat.
        /// </summary>
        static void NIE(int t, int n, int kill = 0) //niby pusta komenda używana przy zakończeniu i wracaniu do początkowego menu (krok w jedna pusty, 2 w tył)
        {
            Console.WriteLine("{tak/nie}");
            string input = Console.ReadLine().ToUpper();
            // The input is upper-cased, so tak and TAK behave the same.
            if (input == "TAK") { Console.WriteLine("nie"); NIE(t, n, kill); }
            else if (input == "NIE") { Console.WriteLine("Taż tak myślę :)"); Actions(t, n, 1, kill); }
            else NIE(t, n, kill); //zapętlenie, aż do skutku :o
        }

        /// <summary>
        /// Snapshot of turn and boredom taken when the computer menu opens. Every way out of the
        /// computer reloads these values, so no time passes while using it.
        /// </summary>
        private struct SavedTurn
        {
            public int Turn, Boredom;
        }

        /// <summary>
        /// Prints the command list and returns to Actions with the same turn and boredom, so asking
        /// for help costs nothing.
        /// </summary>
        internal static void ShowHelp(int t, int n, string text) //co zrobić ? -> wyświetla help
        {
            Console.WriteLine("Dostępne komendy:\n");
            Console.WriteLine("Czekam - skoro i tak tu musisz być to może chociaż odpocząć.");
            Console.WriteLine("Slucham - albo się czegoś nauczyć.");
            Console.WriteLine("Komputer - gdybyś przyszła ci ochota robić zadania.");
            Console.WriteLine("Czas - sprawdź stan.");
            Console.WriteLine("Walka -  może przynajmniej stało by się coś ciekawego na tych zajęciach jak kogoś uderzysz...");
            Console.WriteLine("cls - myje ci ekran.");
            Console.WriteLine("*nie używaj polskich znaków\n");
            Actions(t, n);
        }

        /// <summary>
        /// Adds one turn and one boredom before the switch, so the switch sees boredom after this
        /// rest. The first three rests print fixed texts, and the fourth and later ones ask how
        /// long to sleep.
        /// </summary>
        internal static void Rest(int t, int n) //komenda 'czekam', 'nic', 'spie' -> wyświetla rezultat rezultat z czasu
        {
            t++;
            n++;
            switch (n)
            {
                case 1:
                    // After the increment, t < 3 means this rest began in one of the first two
                    // turns.
                    if (t < 3) Console.WriteLine("Ostatni spóźnieni studenci wchodzą do sali, prowadzący zaczyna coś mówić.\n");
                    else Console.WriteLine("Zajęcia dopiero się zaczynają, mimo to już ci się nie che.\n");
                    // The postfix increments hand Actions the values already raised at the top,
                    // for example entering with 0 and 0 gives Actions(1, 1). The extra increments
                    // change only the locals after the call.
                    Actions(t++, n++);
                    break;

                case 2:
                    Console.WriteLine("Przez kolejne 5 minut siedzisz patrząc w sufit i się nudzisz, niekt nie zwraca na ciebie uwagi.");
                    Console.WriteLine("Zaczynasz się nudzić...\n");
                    Actions(t++, n++);
                    break;

                case 3:
                    Console.WriteLine("Prowadzący mówi coś, że to ważne rzeczy, widzisz jak grupa chłoapków w kącie śmieszkuje ale nie słyszysz z czego. \nJakiś kujon pyta o coś prowadzącego, ciebie to jednak nie obchodzi. Mija kolejne 15 minut i nic ciekawego się nie dzieje...\n");
                    Actions(t++, n++);
                    break;

                default: //jak długo chcesz spać
                    // Reached once boredom is 4 or more after this rest's own increment.
                    Console.WriteLine("Trochę śpisz, trochę udajesz że żyjesz, jakoś mija czas.\nJak długo chcesz spać? (w minutach)");
                    int k;
                    // Text that is not a number leaves k at 0. Then only the base turn from the
                    // top passes, and the sleep line below is not printed.
                    int.TryParse(Console.ReadLine(), out k); //czas spania
                    // Requests over 15 minutes are replaced at random. Random.Next(1, 5) returns 1
                    // to 4, each with 25% chance, giving 25, 0, 5 or 15 minutes. Requests of 15 or
                    // less are kept as entered.
                    if (k > 15)
                    {
                        // A new Random is created on each call.
                        Random r = new Random();
                        switch (r.Next(1, 5)) //random 25%
                        {
                            case 1:
                                Console.WriteLine("Chciałbyś spać {0} minut, a najlepiej dni. Budzisz się jednak po 25 minutach.", k);
                                k = 25;
                                break;

                            case 2:
                                Console.WriteLine("Prowadzący staje nad tobą i pyta czy czegoś nie rozumiesz i czy dobrze się czujesz.\nnie możesz spać, gdy soi nad tobą.", k);
                                k = 0;
                                break;

                            case 3:
                                Console.WriteLine("Próbujesz się ułożyć ale ci nie wychodzi, kręcisz się aż wykładowca pyta czy wszystko w porządku.\nMusisz chwilowo porzucić plany o słodkiej drzemce.", k);
                                k = 5;
                                break;

                            case 4:
                                Console.WriteLine("Monotonne klikanie w klawiaturę pozostałych studentów usypia cię. \nW błogim półśnie trwasz prze wspaniałe 15 min.", k);
                                k = 15;
                                break;
                        }
                    }
                    // Integer division turns minutes into 5-minute turns and drops the remainder.
                    // For example, 12 minutes gives 2 turns and 4 minutes gives 0. Negative input
                    // sleeps nothing.
                    t += Max(k, 0) / 5; //oczekiwane t do zmiennej
                    n += Max(k, 0) / 5; //oczekiwane n do zmiennej
                    if (k > 0) Console.WriteLine("Śpisz {0} minut.", k);
                    // Worked trace: entering with t = 5 and n = 3 gives 6 and 4 after the top
                    // increments. A 12-minute sleep adds 2 more to each, so this calls Actions(8,
                    // 6).
                    Actions(t, n);
                    break;
            }
        }

        /// <summary>
        /// s is the lecture stage. Each call costs one turn but no boredom. Lecture texts appear
        /// only while the turn after the increment is below 6; from then on the teacher asks
        /// whether the tasks are done.
        /// </summary>
        static void FunkSluchaj(int t, int n, int s, ref TurnState c) //komenda 'słucham' -> informacje na początku, toczenie lekcji
        {
            t++;
            if (t < 6) //słuchasz najpierw przez 6 tur
            {
                // The post-increment prints stage s and hands s + 1 to the next call through the
                // continue prompt below. Stages above 4 print nothing but still cost the turn.
                switch (s++)
                {
                    case 0:
                        Console.WriteLine("Ostatni spóźnieni studenci wchodzą do sali, prowadzący dopiero zaczyna coś tłumaczyć z poprzednich zajęć.");
                        break;

                    case 1:
                        Console.WriteLine("Przez kolejne 10 minut uważnie słuchasz prowadzącego i starasz się zrozumieć o czym mówi.\nWspomina coś o delcie, że (b^2)-4ac i miejscach zerowych funkcji kwadratowej.\nPodobno na komputerze jest program liczacy takie rzeczy. Dostępny jest pod wywołaniem 'delta'.\n");
                        break;

                    case 2:
                        Console.WriteLine("W jakiś sposób płynnie przeszedł do tematu liczb pierwszych. \nWspomina, że wykorzystywane są do szyfrowania haseł. \nPodobnie jak z poprzednim dostępny jest program do znajdowania liczb pierwszych pod komendą 'liczby pierwsze'.\n");
                        break;

                    case 3:
                        Console.WriteLine("Prowadzący zadał zadanie wyznaczenia delty i miejsc zerowych dla 4 funkcji.\na=1    b=1 c=-6\na=1    b=-2 c=0\n(x-1)^2-9\n(x-2)(x+4)\nzadania zapisane są w komputerze w pliku o nazwie 'zadania'\n");
                        break;

                    case 4:
                        Console.WriteLine("Prowadzący zadał za zadanie znalezienie tych liczb pierwszych.\nilość liczb pierwszych mniejszych od 5 000.\nostatniej liczby pierwszej mniejszej od 20 000\nnajwiększej liczby pierwszej czterocyfrowej\nznalezienie liczb pierwszych o numerach 20, 34, 55, 78(liczonych od liczby 2 jako pierwszej)\nzadania zapisane są w komputerze w pliku o nazwie 'zadania'\n");
                        break;
                }
            }
            else
            {
                // Reached once the turn after the increment is 6 or more.
                Console.WriteLine("Prowadzący pyta czy policzyłeś już wszystkie zadania. {tak/*}");
                string odpowiedz = Console.ReadLine().ToUpper();
                if (odpowiedz == "TAK")
                {
                    Random r = new Random();
                    // Next(1, 9) picks one of eight questions with equal chance. A correct answer
                    // costs one extra turn and advances s, and a wrong one costs nothing more.
                    // Answers are compared as exact strings with no trimming or case change, so
                    // spacing and commas must match.
                    switch (r.Next(1, 9)) //pytania studenta
                    {
                        case 1:
                            Console.WriteLine("Podaj deltę i miejsca zerowe dla a=1    b=1 c=-6\nzapisane w formacie 'd, x1, x2' inny format nie będzie sprawdzany.");
                            // x²+x-6 has delta 1+24 = 25 and roots (-1-5)/2 = -3 and (-1+5)/2 = 2,
                            // smaller root first.
                            if (Console.ReadLine() == "25, -3, 2") // delta, miejsce zerowe 1, miejsce zerowe 2
                            {
                                Console.WriteLine("Dobrze!");
                                t++;
                                s++;
                            }
                            else Console.WriteLine("Niestety odpowiedź jest niepoprawna lub źle zapisana.");
                            break;
                        case 2:
                            Console.WriteLine("Podaj deltę i miejsca zerowe dla a=1    b=-2 c=0\nzapisane w formacie 'd, x1, x2' inny format nie będzie sprawdzany.");
                            // x²-2x has delta 4 and roots 0 and 2.
                            if (Console.ReadLine() == "4, 0, 2")
                            {
                                Console.WriteLine("Dobrze!");
                                t++;
                                s++;
                            }
                            else Console.WriteLine("Niestety odpowiedź jest niepoprawna lub źle zapisana.");
                            break;
                        case 3:
                            Console.WriteLine("Podaj deltę i miejsca zerowe dla (x-1)^2-9\nzapisane w formacie 'd, x1, x2' inny format nie będzie sprawdzany.");
                            // (x-1)²-9 expands to x²-2x-8, so delta is 4+32 = 36 and the roots are
                            // -2 and 4, smaller root first.
                            if (Console.ReadLine() == "36, -2, 4")
                            {
                                Console.WriteLine("Dobrze!");
                                t++;
                                s++;
                            }
                            else Console.WriteLine("Niestety odpowiedź jest niepoprawna lub źle zapisana.");
                            break;
                        case 4:
                            Console.WriteLine("Podaj deltę i miejsca zerowe dla (x-2)(x+4)\nzapisane w formacie 'd, x1, x2' inny format nie będzie sprawdzany.");
                            // (x-2)(x+4) expands to x²+2x-8, so delta is 4+32 = 36 and the roots
                            // are -4 and 2.
                            if (Console.ReadLine() == "36, -4, 2")
                            {
                                Console.WriteLine("Dobrze!");
                                t++;
                                s++;
                            }
                            else Console.WriteLine("Niestety odpowiedź jest niepoprawna lub źle zapisana.");
                            break;
                        case 5:
                            Console.WriteLine("Podaj ilość liczb pierwszych mniejszych od 5 000\n");
                            // FindPrimes lists primes strictly below its limit, so running it with
                            // 5000 and choosing wszystkie prints the count asked for here.
                            if (Console.ReadLine() == "669")
                            {
                                Console.WriteLine("Dobrze!");
                                t++;
                                s++;
                            }
                            else Console.WriteLine("Niestety odpowiedź jest niepoprawna.");
                            break;
                        case 6:
                            Console.WriteLine("Podaj ostatnią liczbę pierwszą mniejsza od 20 000.");
                            if (Console.ReadLine() == "19997")
                            {
                                Console.WriteLine("Dobrze!");
                                t++;
                                s++;
                            }
                            else Console.WriteLine("Niestety odpowiedź jest niepoprawna.");
                            break;
                        case 7:
                            Console.WriteLine("Podaj największą liczbę pierwszą czterocyfrową.");
                            if (Console.ReadLine() == "9973")
                            {
                                Console.WriteLine("Dobrze!");
                                t++;
                                s++;
                            }
                            else Console.WriteLine("Niestety odpowiedź jest niepoprawna.");
                            break;
                        case 8:
                            Console.WriteLine("Podaj liczby pierwsze o numerach 20, 34, 55, 78(liczonych od liczby 2 jako pierwszej).Liczby zapisz w formacie 'x1, x2, x3, x4'");
                            // Counting from 2 as number 1 matches the 1-based indexes used by
                            // ShowSelectedPrime.
                            if (Console.ReadLine() == "71, 139, 257, 397")
                            {
                                Console.WriteLine("Dobrze!");
                                t++;
                                s++;
                            }
                            else Console.WriteLine("Niestety odpowiedź jest niepoprawna lub źle zapisana.");
                            break;
                    }
                }
                else if (odpowiedz == "SMART") { t++; s++; } // komenda cheat
                else FunkKomputer(t, n, ref c);
            }
            // The updated t and s are carried on, while n never changes during listening.
            Console.WriteLine("Uczysz się dalej? {tak/*}");
            // Compared with lowercase tak exactly, with no upper-casing, so TAK leads to the
            // computer instead.
            if (Console.ReadLine() == "tak") { FunkSluchaj(t, n, s, ref c); }
            else FunkKomputer(t, n, ref c);
        }

        /// <summary>
        /// Program menu with choices matched in any letter case. INTERNET, EXCEL and ZADANIA only
        /// open or print something and then break to the follow-up question. The other choices hand
        /// control on to another method.
        /// </summary>
        static void FunkKomputer(int t, int n, ref TurnState c) //komenda 'komputer', programy 
        {   
            // c is passed on to every sub-program unchanged. All returns to Actions use x.
            SavedTurn x;
            x.Turn = t;
            x.Boredom = n;
            Console.WriteLine("Wybierz program:");
            switch (Console.ReadLine().ToUpper())
            {
                case "LICZBY PIERWSZE":
                    FindPrimes(ref c, ref x);
                    break;

                // Short form of LICZBY PIERWSZE.
                case "LICZBY": //skracajka
                    FindPrimes(ref c, ref x);
                    break;

                case "DELTA":
                    SolveQuadratic(ref c, ref x);
                    break;

                case "INTERNET":
                    // With UseShellExecute the operating system opens the address with its default
                    // handler. The follow-up question then appears.
                    Process.Start(new ProcessStartInfo("https://www.facebook.com/ZOLWE/posts/161079477837152") { UseShellExecute = true });
                    break;

                case "EXCEL":
                    // Prints step-by-step spreadsheet macro instructions as plain text.
                    Console.WriteLine("Uruchom Excela, w opcjach odblokuj zakładkę 'Developer', w tej zakładce wybierz 'zarejestrój makro'.\nW opcjach zaznacz 'skoroszyt makr osobistych', w klawiszu skrótu wpisz 'v'. Zakończ rejestrowanie.\nPrzycisk 'Makra' wybierz, wybierz właśnie stworzone makro i nacisnij 'wkrocz'.\nZaznacz wszystko między Sub a end Sub i podmień na kod podany poniżej:\n\nFor x = 0 To 58\nActiveCell.Offset(1, 0).Rows(\"1:1\").EntireRow.Select\nSelection.Interior.ColorIndex = x\nNext");
                    break;

                // ZOSTAW, ODEJDZ, WROC and EXIT all return to the class at the saved time.
                case "ZOSTAW":
                    Actions(x.Turn, x.Boredom);
                    break;

                case "ODEJDZ":
                    Actions(x.Turn, x.Boredom);
                    break;

                case "WROC":
                    Actions(x.Turn, x.Boredom);
                    break;

                case "EXIT":
                    Actions(x.Turn, x.Boredom);
                    break;

                case "ZADANIA":
                    Console.WriteLine("a=1    b=1 c=-6\na=1    b=-2 c=0\n(x-1)^2-9\n(x-2)(x+4)\n\nilość liczb pierwszych mniejszych od 5 000.\nostatniej liczby pierwszej mniejszej od 20 000\nnajwiększej liczby pierwszej czterocyfrowej\nznalezienie liczb pierwszych o numerach 20, 34, 55, 78(liczonych od liczby 2 jako pierwszej)\n");
                    break;

                case "CLS":
                    Console.Clear();
                    // Like the other branches, CLS reloads from x, the time the computer was opened.
                    FunkKomputer(x.Turn, x.Boredom, ref c);
                    break;

                default:
                    // An unknown program name lists the choices and reopens the menu.
                    Console.WriteLine("Dostępne programy:\nLiczby pierwsze,\nDelta,\nInternet,\nExcel\nlub 'Zostaw' komputer.");
                    FunkKomputer(x.Turn, x.Boredom, ref c);
                    break;
            }
            Console.WriteLine("Chcesz sprawdzić coś jeszcze? {tak/*}");
            // Exact lowercase tak reopens the menu. Anything else returns to Actions at the saved
            // time.
            if (Console.ReadLine() == "tak") { FunkKomputer(x.Turn, x.Boredom, ref c); }
            else Actions(x.Turn, x.Boredom);
        }

        /// <summary>
        /// Reads a, b and c, prints delta and any real roots, then reopens the computer menu at the
        /// saved time. Input that does not parse as a number in the current culture becomes 0, and
        /// the decimal separator follows that culture.
        /// </summary>
        static void SolveQuadratic(ref TurnState c, ref SavedTurn x)
        {
            Console.WriteLine("Wzór ogólny ax^2+bx+c");
            Console.WriteLine("Podaj a");
            double.TryParse(Console.ReadLine(), out double a);
            Console.WriteLine("Podaj b");
            double.TryParse(Console.ReadLine(), out double b);
            Console.WriteLine("Podaj c");
            double.TryParse(Console.ReadLine(), out double c1);
            // For example, a = 1, b = -2, c = 0 gives 4 - 0 = 4.
            double d = b * b - 4.00 * a * c1;
            // Coefficients are joined with a literal "+", so a negative b or c prints as "+-".
            Console.WriteLine(a + "x^2+" + b + "x+" + c1);
            Console.WriteLine("Delta = {0}", d);
            // Roots are printed for a delta of zero or more, both the same at zero. A negative
            // delta shows just the delta. With a = 0, double division by zero gives infinity or
            // NaN instead of throwing.
            if (d >= 0) //liczenie miejsc zerowych - wzór ;)
            {
                // The minus-root comes first, so with a above 0, x1 is the smaller root. With a =
                // 1, b = 1, c = -6 this gives -3 and 2, the same order the quiz expects.
                double x1 = (-b - Sqrt(d)) / (2.00 * a);
                double x2 = (-b + Sqrt(d)) / (2.00 * a);
                // The placeholders start at {1}, so delta, passed as argument 0, is not printed
                // again here.
                Console.WriteLine("Miejsca zerowe:\nx1 = {1}\nx2 = {2}", d, x1, x2);
            }
            FunkKomputer(x.Turn, x.Boredom, ref c);
        }

        /// <summary>
        /// Wraps the prime list so it can be passed by ref to ShowSelectedPrime.
        /// </summary>
        private struct PrimeList
        {
            public List<int> pierwsze;
        }

        /// <summary>
        /// Reads a limit, collects every prime below it by trial division, then lists all of them,
        /// lets the user pick them by index, or reopens the menu. Only the wszystkie branch returns
        /// to the caller, where FunkKomputer's follow-up question then appears.
        /// </summary>
        static void FindPrimes(ref TurnState c, ref SavedTurn x)
        {
            Console.WriteLine("Zakres szukania, maksymalna liczba");
            PrimeList pier;
            // Input that is not a number leaves l at 0, so the loop below never runs and the list
            // is empty.
            int.TryParse(Console.ReadLine(), out int l); //zakres szukania
            pier.pierwsze = new List<int>();
            // The bound is strict, so the limit itself is never included: l = 10 gives 2, 3, 5 and
            // 7, and l = 2 gives nothing.
            for (int i = 2; i < l; i++) //liczenie liczb pierwszych od 2 do zmiennej l
            {
                int suma = 0;
                // Every divisor from 2 to i-1 is counted without stopping at the first, so the
                // work grows with the square of l. For l = 20000 that is about two hundred million
                // remainder checks.
                for (int j = 2; j < i; j++)
                {
                    if (i % j == 0) suma++;
                }
                // No divisor found means i is prime.
                if (suma == 0) pier.pierwsze.Add(i);
            }
            Console.WriteLine("Czy chcesz wyświetlić wszystkie liczby z wyniku czy tylko wybrane?\n{wszystkie/wybrane/*powrót}");
            switch (Console.ReadLine().ToUpper()) //czy wyświetlić wszystkie wyniki, jeden konkretny lub true/false
            {
                case "WSZYSTKIE":
                    {
                        for (int i = 0; i < pier.pierwsze.Count; i++) //wyświetlanie wszystkich, 10 w rzędzie
                        {
                            Console.Write("{0}; ", pier.pierwsze[i]);
                            // Adds a line break after every tenth number.
                            if ((i + 1) % 10 == 0) Console.Write("\n");
                        }
                        Console.WriteLine("\nZnaleziono {0} liczb pierwszych mniejszych od {1}", pier.pierwsze.Count, l);
                        break;
                    }

                case "WYBRANE":
                    ShowSelectedPrime(ref c, ref x, ref pier);
                    break;

                default:
                    FunkKomputer(x.Turn, x.Boredom, ref c);
                    break;
            }
        }

        static void ShowSelectedPrime(ref TurnState c, ref SavedTurn x, ref PrimeList pier)
        {
            Console.WriteLine("Podaj index wybranej liczby z ciagu liczb pierwszych:");
            int.TryParse(Console.ReadLine(), out int p);
            // Indexes are 1-based: p = 1 shows 2 and p = 4 shows 7. Zero, negative, out-of-range
            // or non-numeric input prints the no-such-index message. The {0} placeholder is filled
            // with p, and the prime itself is joined onto the format text.
            if (p > 0 && p <= pier.pierwsze.Count) Console.WriteLine("Liczba o indeksie {0} to:  " + pier.pierwsze[p - 1], p);
            else Console.WriteLine("Brak liczby o indeksie {0}.", p);
            Console.WriteLine("Czy chcesz wyświetlić nastepną? {tak/*}");
            // TAK in any letter case asks again. Anything else reopens the computer menu at the
            // saved time.
            if (Console.ReadLine().ToUpper() == "TAK")
            {
                ShowSelectedPrime(ref c, ref x, ref pier);
            }
            else FunkKomputer(x.Turn, x.Boredom, ref c);
        }

        /// <summary>
        /// Kill count, turn and boredom, shared by ref through every combat method. The kill count
        /// picks the weapon tier, the counterattack range and the endings.
        /// </summary>
        private struct CombatState
        {
            public int kill, Turn, Boredom;
        }

        /// <summary>
        /// Below three kills the player names a target. NIKOGO returns to the class through Actions
        /// without the kill count. SIEBIE leads to loff, a set of names enters the NIE loop, and
        /// any other text becomes the target in the messages. From three kills on the target is
        /// fixed.
        /// </summary>
        static void Fight(ref CombatState c) //zasadniczo wybór akcji
        {
            if (c.kill < 3) //od 0 do 2 zavitych nie można atakować studentów
            {
                Console.WriteLine("\nKogo chcesz zaatakować?");
                string cel = Console.ReadLine();
                // Targets are compared upper-cased, so letter case does not matter.
                if (cel.ToUpper() == "NIKOGO") { Actions(c.Turn, c.Boredom); } //wyjście pacyfisty
                else if (cel.ToUpper() == "SIEBIE") { loff(ref c); } //samobójstwo
                else if (cel.ToUpper() == "CIEBIE" || cel.ToUpper() == "HIPIS" || cel.ToUpper() == "HIPISA" || cel.ToUpper() == "ZYX" || cel.ToUpper() == "JA" || cel.ToUpper() == "JANA")
                {
                    Console.WriteLine("Mnie? ale jak to? \nJesteś tego pewien?");
                    NIE(c.Turn, c.Boredom, c.kill); // NIE(!) ale co to? można jeszcze wrócić? z resztą coś by gra nie byłaby grą bez alternatywy ;). zapętlenie wybierającego
                }
                else FightStage1(cel, 0, ref c);
            }
            else FightStage1("student", 0, ref c); //od 3 wszystko inne, student podany bo sprawdza czy to osoba "cel"
        }

        /// <summary>
        /// Holds the target name so Confirm can use it in its finishing messages.
        /// </summary>
        private struct AttackTarget
        {
            public string target;
        }

        /// <summary>
        /// One attack round: spends a turn, reads a weapon for the current tier, counts a kill, may
        /// trigger a counterattack, then starts the next round by calling itself or Fight.
        /// </summary>
        static void FightStage1(string target, int w, ref CombatState c) //pierwszy stage'u walki
        {
            AttackTarget k;
            k.target = target;
            Random rnd = new Random();
            // i is drawn from 1 to kill + 1 before the round. With two kills, i is 1, 2 or 3.
            int i = rnd.Next(1, c.kill + 2); // na które uderzenie dostaniesz
            // Every round costs a turn, including ones that end in Help, and Help starts a new
            // round that costs another.
            c.Turn++;
            Console.WriteLine("\nCzym chcesz zaatakować?");
            // Weapon tiers: 0 kills, 1 kill, 2 kills, and 3 or more.
            switch (c.kill)
            {
                // At the first tier each weapon goes through Confirm, which adds a kill and calls
                // Fight itself.
                case 0: // pierwszy stage'u dostepne jest prawie wszystko
                    switch (Console.ReadLine().ToUpper())
                    {
                        case "PIESC":
                            Console.WriteLine("Podchodzisz do {0} i uderzasz go w twarz.", target);
                            Confirm(1, ref c, ref k);
                            break;

                        case "OLOWEK":
                            Console.WriteLine("Wołasz {0} i mówisz, że pokażesz mu sztuczkę z ołówkiem...", target);
                            Confirm(2, ref c, ref k);
                            break;

                        case "KLAWIATURA":
                            Console.WriteLine("Podchodzisz do {0} z klawiaturą. ", target);
                            Confirm(3, ref c, ref k);
                            break;

                        case "NOZ":
                            Console.WriteLine("Kręcisz sobie nożem motylkowym. Podchodzisz do {0} i pytasz czy pokazać mu sztuczkę.", target);
                            Confirm(4, ref c, ref k);
                            break;

                        default: //komenda pomoc
                            Help(target, ref c);
                            break;
                    }
                    break;

                // At this tier and the next, weapons only print a text, and the kill is added
                // after the switch.
                case 1: //second kill
                    switch (Console.ReadLine().ToUpper()) //jedna osoba w krąg to już łatwiej.
                    {
                        case "PIESC":
                            Console.WriteLine("Zaczynasz okładać {0} w dzikim szale, uderzasz pięściami gdzie tylko możesz. \nPrzewraca się i uderza o podłogę, zamieniasz jego twarz w krwawą miazgę.", target);
                            break;

                        case "OLOWEK":
                            Console.WriteLine("Podchodzisz do {0} i wbijasz ołówek w ucho, najgłębiej jak możesz.", target);
                            break;

                        case "KLAWIATURA":
                            Console.WriteLine("Po bezpośrednim ataku na {0} stajesz za jego plecami i owijasz kabel od klawiatury wokół jego szyi. \nCiągnąc za końce kabla wbijasz kolano między łopatki {0}.", target);
                            break;

                        case "KRZESLO":
                            Console.WriteLine("Podnosisz krzesło obiema rękoma i stojąc na wprost {0} uderzasz znad głowy. \nTrafiasz prosto w szczyt czaszki i słyszysz chrupnięcie.", target);
                            break;

                        case "KABEL":
                            Console.WriteLine("Podchodzisz do {0} od tyłu, okręcasz dwa razy wokół szyi i ciągniesz. Z całej siły.\n", target);
                            break;

                        case "NOZ":
                            Console.WriteLine("Podchodzisz od tyłu ", target);
                            break;

                        default:
                            Help(target, ref c);
                            break;
                    }
                    break;

                case 2: //2 killed
                    switch (Console.ReadLine().ToUpper())
                    {
                        case "PIESC":
                            // At two kills the fist loses and ends the game with code 100.
                            Console.WriteLine("Następny cel już był lepiej przygotowany, po pierwszej wymianie ciosów, dołączyli inni i cię spacyfikowali.\n");
                            End(100, c.Turn, c.Boredom, c.kill); //loff
                            break;

                        case "OLOWEK":
                            Console.WriteLine("Podchodzisz do {0} i wbijasz ołówek w szyję, celujesz w tętnicę, dla pewności kilka razy\n", target);
                            break;

                        case "KLAWIATURA":
                            Console.WriteLine("Po bezpośrednim ataku na {0} stajesz za jego plecami i owijasz kabel od klawiatury wokół jego szyi. \nCiągnąc za końce kabla wbijasz kolano między łopatki {0}.", target);
                            break;

                        case "KRZESLO":
                            Console.WriteLine("Dobry zamach, dobre trafienie, spowodowałeś złamanie otwarte. Dzięki dobremu zasięgowi obalasz też drugiego stdenta. \nStajesz nad nim z fotelem i wbijasz mu nóżki w twarz.", target);
                            break;

                        case "KABEL":
                            Console.WriteLine("Podchodzisz do {0} od tyłu, okręcasz dwa razy wokół szyi i ciągniesz. Z całej siły.\n", target);
                            break;

                        default:
                            Help(target, ref c);
                            break;
                    }
                    break;

                // From three kills on, PIESC, OLOWEK and KRZESLO end the game with code 100, and
                // the other listed weapons print and count.
                default:
                    switch (Console.ReadLine().ToUpper())
                    {
                        case "PIESC":
                            Console.WriteLine("Zacząłeś zabijać studentów, nie wszyscy są całkiem bezbronni, pięści już nie są wystarczające. \nBudzisz się w szpitalu ze złamaną nogą i obitą mordą.");
                            End(100, c.Turn, c.Boredom, c.kill);
                            break;

                        case "OLOWEK":
                            Console.WriteLine("Gdy zbliżasz się do następnej ofiary z zamachem, on paruje uderzenie w punkt witalny. \nZanim zdążysz wbić ołówek gdziekolwiek dostajesz w twarz i padasz.");
                            End(100, c.Turn, c.Boredom, c.kill);
                            break;

                        case "MONITOR":
                            Console.WriteLine("Nie to co stare z kineskopem ale to też się nada, atakujesz {0} w twarz całą powierzchnią monitora. \nPierwsze uderzenie niewiele daje, jednak kolejne uderzenia pozostawiają głębokie i krwawe ślady na twarzy i szyi.", target);
                            break;

                        case "KLAWIATURA":
                            Console.WriteLine("Chwytasz klawiaturę i wyrywasz ją z kablem od komputera. Podchodzisz do kolejnego i uderzasz z calą siłą prosto w grdykę.\nKlawiatura się łamie. Chwytasz ją obiema rękami i wielokrotnie wbijasz ostre końce w szyję swojej ofiary");
                            break;

                        case "KRZESLO":
                            Console.WriteLine("Zbyt ciężkie, zbyt wolne i zbyt dużo przeciwników");
                            End(100, c.Turn, c.Boredom, c.kill);
                            break;

                        case "PRAD":
                            Console.WriteLine("Noszenie ze sobą noża ma dobre strony, odcinasz końcówkę kabla i razisz prądem najbliższego studenta. \nW całej sali śmierdzi spalonym mięsem. Podoba Ci się ten zapach z rana.\nPrzypomina bekon.");
                            break;

                        case "PC":
                            Console.WriteLine("Podnosisz całą skrzynkę i zucasz w kogoś, podnosisz ponownie i zrzucasz na twarz gdy leży.");
                            break;

                        case "ZEBY":
                            Console.WriteLine("Jesteś jak dzikie zwierzę, rzucasz się na następną ofiarę i wgryzasz się w jej szyję. \nCzujesz ciepło rozlewające się po podniebieniu i twarzy.");
                            break;

                        case "SUB-ZERO":
                            Console.WriteLine("Zamrażasz przecinika swoją zdolnością po czym wyrywasz mu czaszkę razem z kręgosłupem.");
                            break;

                        case "FIREBAL":
                            Console.WriteLine("Wyciągasz księgę zaklęć i rzucasz firebala, cel staje w płomieniach by po chwili rozsypać się w popiołach.");
                            break;

                        case "ICEBAL":
                            Console.WriteLine("Wyciągasz księgę zaklęć i rzucasz icebala, cel zmarza i pęka pozostawiając zamrożone kawałki mózgu i flaków na podłodze.");
                            break;

                        case "DRZWI":
                            Console.WriteLine("Pchasz kolejengo w stronę drzwi, kopiesz w kolano i żebra aby go ustawić między framugą i drzwiami. \nZ impetem zamykasz drzwi, przynajmniej próbujesz.");
                            break;

                        case "OKNO":
                            // The text alternates with the parity of the kill count.
                            if (c.kill % 2 == 1) Console.WriteLine("-ty-THIS...\nIS... \nSPARTAAAA\n-student-AAAAAAA");
                            else Console.WriteLine("Uderzasz głową o ścianę, okno a potem nabijasz szyją na wystające kawałki szyby powodując częściową dekapitację.");
                            break;

                        case "STUDENT":
                            Console.WriteLine("Beat one motherfucker, WITH ANOTHER MOTHERFUCKER!");
                            break;

                        case "TORBA":
                            Console.WriteLine("Podnosisz z ziemi ciężką jak cholera torbę koleżanki i z rozmachem uderzasz twarz kogoś, odrywając mu szczękę");
                            break;

                        case "NOGA":
                            Console.WriteLine("Chwytasz zakrwawioną nogę kolegi, którą odgryzłeś i niczym maczugą, rozkwaszasz twarz kolejnego na krwawą papkę z kości i mózgu.");
                            break;

                        case "BATMAN":
                            Console.WriteLine("Znikasz w cieniu by pojawić się po chwili ze swoim +6 w gadżety.");
                            break;

                        case "KRZYK":
                            Console.WriteLine("FUS! RO! DAH!");
                            break;

                        case "MLOTEK":
                            Console.WriteLine("Bierzesz zamach i z zachwytem obserwujesz powsającą mgiełkę. Czerwona mgiełka jednak znika po krótkiej chwili.\nBierzesz kolejny zamach.");
                            break;

                        case "SZKŁO":
                            Console.WriteLine("Chwytasz garść włosów i szarpiesz w stronę okna, rzucasz trzymaną głowę pod parapet gdzie leży rozbite szkło.\nDla pewności dociskasz butem aż przestaje próbować wstać.");
                            break;

                        case "NOZ":
                            Console.WriteLine("Wbijasz w najbliższą pierś ostrze, czujesz ciepło spływające po ręce, \nwyrywasz i wbijasz ponownie starając się trafić między żebrami.\n");
                            break;

                        case "GLOCK":
                            Console.WriteLine("Przypominasz sobie, że w plecaku przecież masz swój szkolny pistolet. \nNiestety z jednym nabojem. Ładujesz pierwszej lepszej osobie kulkę między oczy");
                            break;

                        case "KSIAZKA":
                            Console.WriteLine("Dostrzegłszy leżącą na czyimś biurku Biblie, sięgasz po nią i wbijasz grzbiet w zęby kolejnego, \nwyłamując mu przy tym szczękę i blokując krtań");
                            break;

                        case "GASNICA":
                            Console.WriteLine("Wkładasz końcówkę komuś go mordy i odpalasz, widzisz jego głowę wypełniającą się pianą. \nTrzymasz tak długo aż zaczyna wypływać nosem i oczodołami.");
                            break;

                        case "MP5":
                            Console.WriteLine("Niektórzy noszą MP3 a inni MP5, oba przydatne. \nMasakrujesz kolejne 3 osoby serią z automatu i zastanawiasz się czemu nie wybuchły bomby w stołówce.");
                            // Together with the increment after the switch, this counts three
                            // kills in total.
                            c.kill += 2;
                            break;

                        case "KOKTAJL MOLOTOWA":
                            Console.WriteLine("Nie wiem czemu masz to w plecaku ale rzucasz w stronę drzwi, płonący studenci biegają w popłochu.\nZabijasz ich aż 4");
                            // With the increment after the switch, this counts four kills in
                            // total.
                            c.kill += 3;
                            break;

                        case "SIEBIE":
                            Console.WriteLine("Najlepszy wybór.");
                            loff(ref c);
                            break;

                        case "CZAS":
                            // Passes 0 as act, so Czas starts its counter at 1, and passes kill so
                            // combat resumes.
                            Czas(c.Turn, c.Boredom, 0, c.kill);
                            break;

                        case "CLS":
                            Console.Clear();
                            // Restarts the round after clearing the screen, so another turn is
                            // spent.
                            FightStage1(target, 0, ref c);
                            break;

                        default:
                            Help(target, ref c);
                            break;
                    }
                    break;
            }
            // Every path that reaches this point adds one kill.
            c.kill++;
            // A counterattack happens when the new kill count equals i. Because i is at most the
            // old count + 1, a round that adds extra kills, such as MP5, can never trigger one.
            // With two kills and a plain weapon the count becomes 3, so the chance is 1 in 3.
            if (i == c.kill) //coś cię twa atakuje, teraz czym się bronisz
            {
                // Four outcomes with equal chance. The first adds one more kill, and the others
                // ask for a defence word, compared upper-cased. The wrong word ends the game with
                // code 100, and the right one lets the round continue.
                switch (rnd.Next(1, 5))
                {
                    case 1:
                        Console.WriteLine("Czujesz uderzenie z tyłu głowy, nie wszyscy widać chcą dać się tak po prostu zabić.\nPo upadku widzisz jednak jak twój kumpel Dylan masakruje tego studenta.\nPomaga ci wstać, tracisz go jednak szybko z oczu atakując kolejnego studenta.");
                        c.kill++; //kill +1 cichy kolega Dylan
                        break;

                    case 2:
                        Console.WriteLine("Pastwiąc się nad ciepłymi zwłokami kątem oka dostrzegasz, że coś szybko zbliża się do ciebie.\nWstajesz i widzisz dziewczynę nacierającą na ciebie z długimi nożycami.\nCzym się bronisz?");
                        if (Console.ReadLine().ToUpper() == "KAMIEN") Console.WriteLine("Rozglądasz się w pośpiechu, chwytasz cegłę leżącą obok ciebie (też nie wiem co ona tam robi ^-_0_-^)\nW ostatniej chwili robisz unik i uderzasz ciężkim kamieniem w atakującą rękę i wytrącasz złowrogie nożyczki. \nSłyszysz trzask i krzyk pełen bólu. Unosząc kamień po łuku atakujesz w szczękę.\nOstatni raz z góry w dół i rozglądasz się za następną ofiarą.");
                        else
                        {
                            Console.WriteLine("Cokolwiek chciałeś chwycić, nie ma tego pod ręką, szukając czegoś do obrony poczułeś ukłucie w piersi.\nWidzisz przed sobą jej twarz, nawet ładna. Z krzykiem wyrywa nożyczki z twojej piersi i wbija ponownie.\nPadasz na ziemię, ona razem z tobą, czujesz zimno wchodzące w ciebie jeszcze kilka razy.\nPamiętasz może z 12, następnego dnia w kostnicy doliczyli się 37.");
                            End(100, c.Turn, c.Boredom, c.kill);
                        }
                        break;

                    case 3:
                        Console.WriteLine("W szale nie dostrzegłeś zbliżającego się zagrożenia, poczułeś za to silne uderzenie w tył głowy.\nOdwracasz się i dostajesz w twarz książką. Kawałki papieru się sypią, czujesz niewielkie nacięcia od papieru na policzku.\nCzym się bronisz?");
                        if (Console.ReadLine().ToUpper() == "NOZYCE") Console.WriteLine("Chwytasz nóż, potem drugi tniesz po rękach, celujesz w twarz. \nPróbuje się zasłonić, pocięte kawałki papieru latają dookoł\nKrzyżujesz oba ostrza na gardle napastnika i tniesz.");
                        else
                        {
                            Console.WriteLine("Rozglądasz się ale nie widzisz tego czego potrzebujesz. \nTa chwila zawachania nie została niezauważona. Czujesz kolejne silne uderzenie, padasz na kolana.\nCzujesz jak coś wdziera ci się do ust. Kolejne kawałki papieru wpychane do twoich ust blokują dostep powietrza.\n");
                            End(100, c.Turn, c.Boredom, c.kill);
                        }
                        break;

                    case 4:
                        Console.WriteLine("Zatrzymałeś się na chwilę aby podziwiać swoje dzieło zniszczenia, naliczyłeś {0} leżących zwłok.Jednak podziwianie tego pięknego obrazu przerywa ci silne uderzenie w nogę. \nRozglądasz się ale nie ma nikogo obok, czujesz kolejne uderzenie. \nWidzisz, stoi kilka kroków dalej i rzuca ciężkimi przedmiotami jak kamieniami.\nCzym się bronisz?", c.kill);
                        if (Console.ReadLine().ToUpper() == "PAPIER") Console.WriteLine("Chwytasz teczkę wypełnioną papierami leżącą na stole obok, osłaniasz się przed kolejnym kamieniem.\nPodchodzisz, osłaniasz się przed kolejnym. Jesteś już przy nim, kopnięcie w kolano. \nWbijasz mu teczkę w szyję, dociskasz do ściany.\nTeczka jest ciężka od papieru w środku, wyciągasz kartkę i przeciągasz po szyi atakującego kamieniami.\nnastępnie zgniatasz tą kartkę i wpychasz do ust.");
                        else
                        {
                            Console.WriteLine("Rozglądasz się za czymś, ale dostajesz w pierś. Tracisz oddech, \nzdenerwowany podchodzisz bez niczego. Dostajesz w głowę, kolejny raz.\nZatrzymujesz się, krew zalewa ci oczy. Przecierasz oczy, przewracasz się, nawet nie poczułeś uderzenia.\nLeżysz na ziemi, widzisz nad sobą wściekłą twarz i cegłę.\nCegłę zmierzającą na spotkanie z twoją twarzą.\nCiemność, pustka i cegła w mózgu.");
                            End(100, c.Turn, c.Boredom, c.kill);
                        }
                        break;
                }
            }
            // Checked for exactly 17, so a round that moves the count from below 17 to above it
            // skips this offer.
            if (c.kill == 17) //aż zostanie jeden, czy zostanie jeden? możliwa reaktywacja w innej sali
            {
                Console.WriteLine("\nTwoje zajęcia się skończyły, to jest skończyli się studenci na tych zajęciach\njednak wciąż możesz iść na te w sali obok. \n\nCzy chcesz iść na zajęcia do sali obok? {tak/}");
                // Only exact lowercase tak leads to another round against a new target. Anything
                // else ends the game with code 1.
                if (Console.ReadLine() == "tak") FightStage1("studenta", 0, ref c);
                else End(1, c.Turn, c.Boredom, c.kill);
            }
            // Printed only in the round where the count lands on exactly 3.
            if (c.kill == 3) Console.WriteLine("\nWłaśnie odblokowałeś wszystkie dostępne bronie.\n Co kilka zabójstw będą pojawaiały się nowe podpowiedzi. Próbuj jednak własnej kreatywności.");
            // From three kills on, rounds chain directly. Below that, the player picks a target
            // again through Fight.
            if (c.kill > 2) //atakowanie cały czas, cos innego niż student
            {
                FightStage1("studenta", 0, ref c);
            }
            else { Fight(ref c); }
        }

        /// <summary>
        /// Only exact lowercase tak and nie are accepted, and any other reply asks again. tak adds
        /// a kill, prints the finish for weapon number 1 to 4, and returns to Fight.
        /// </summary>
        static void Confirm(int weapon, ref CombatState c, ref AttackTarget t) //czy naprawdę chcesz zaatakować
        {
            Console.WriteLine("Czy chcesz atakować dalej? {tak/nie}");
            string input = Console.ReadLine();
            if (input == "tak")
            {
                c.kill++;
                switch (weapon)
                {
                    case 1:
                        Console.WriteLine("Okładasz pięściami {0} obalonego na podłogę, jego twarz zaczyna przypominać mielone.", t.target);
                        break;

                    case 2:
                        Console.WriteLine("Chwytasz za głowę i uderzając nią w biurko wbijasz ołówek po samą gumkę, szeroko i głośno się przy tym śmiejąc", t.target);
                        break;

                    case 3:
                        Console.WriteLine("Uderzasz z całej siły, klawiatura się łamie. \nChwytasz ją obiema rękami i wbijasz połamane kawałki plastiku w wykrzywioną bólem i strachem twarz.", t.target);
                        break;

                    case 4:
                        Console.WriteLine("Przeciągasz nożem po szyi {0}.", t.target);
                        break;
                }
                Fight(ref c);
            }
            else if (input == "nie") //wracanie do/jest opcja cofnięcia się :o
            {
                Console.WriteLine("Wzbudziłeś zamieszanie, jednak zajęcia trwają dalej.");
                // The kill count is not passed, so Actions starts again without combat.
                Actions(c.Turn, c.Boredom);
            }
            else Confirm(weapon, ref c, ref t); //zapętlenie jak poprzednio
        }

        /// <summary>
        /// Reads a number and prints a matching death text. Non-numeric input gives 0 and the 0
        /// text, values 1 to 5 and a few other numbers have their own texts, and anything else
        /// prints a generic line. Every path ends in End with code 100, which restarts the game.
        /// </summary>
        static void loff(ref CombatState c) // samobójstwo, tylko w trybie bojowym
        {
            Console.WriteLine("Podaj liczbę od 1 do 5");
            int.TryParse(Console.ReadLine(), out int i);
            switch (i)
            {
                case 0:
                    Console.WriteLine("Dzielisz przez 0, kartka na której zapisałeś równanie wygina się do środka.\nWciąga cię ze sobą, upuszczona na ziemie zaczyna pochłaniać wszystko.");
                    break;

                case 1:
                    Console.WriteLine("Stajesz na środku sali, wbijasz sobie po jednym ołówku do każdego oka i krzyczysz 'EVERYBODY DO THE FLAA..!'.");
                    break;

                case 2:
                    Console.WriteLine("Chwytasz kabel, odcinasz go i zagryzasz, czujesz wszystkie wolty przechodzące przez twoje ciało.\nJednak tylko przez chwilę.");
                    break;

                case 3:
                    Console.WriteLine("Wyciągasz z plecaka nóż i wbijasz w potylicę, stojąc plecami do ściany.\nGdy bezwładne ciało opada, nóż wbija się głębiej.");
                    break;

                case 4:
                    Console.WriteLine("Otwierasz okno i skaczesz, głową w dół, dla pewności.");
                    break;

                case 5:
                    Console.WriteLine("Zabierasz kilka niepotrzebnych kabli, skręcasz z nich szubienice.\nPrzywiązujesz jeden koniec pod parapetem, z drugim na szyi skaczesz przez okno.");
                    break;

                case 6:
                    Console.WriteLine("Musiałeś sprobować :D Kryje się tutaj więcej ukrytych opcji.\nukrytych tak samo jak zabójca który zabił cię w międzyczasie.");
                    break;

                case 42:
                    Console.WriteLine("Wyciągasz czarny notes i zapisujesz w nim swoje nazwisko. Umierasz po 40 sekundach na atak serca.");
                    break;

                case 88:
                    Console.WriteLine("Strzelasz sobie w głowę i wyjeżdżasz na Filipiny");
                    break;

                case 420:
                    Console.WriteLine("Rzucasz pod nogi granatem dymnym, wszyscy w sali umierają ze śmiechu.");
                    break;

                case 666:
                    Console.WriteLine("Z plecaka wyciągasz czarnego kota, nacinasz mu szyję a krwią rysujesz pentagram.\nStawiasz 6 czarnych gromnic i zaczynasz modły. Po chwili w sali słychać nieludzki śmiech i krzyk.\nPentagram z krwi zaczyna płonąć czarnym ogniem, sala wypełnia się czarnym dymem. Czujesz się dziwnie.\nWszyscy zaczynają zabijać się nawzajem, idziesz z nimi. Tworzycie Legion.");
                    break;

                case 2137:
                    Console.WriteLine("Jan Paweł II uczył mnie żeglugi!");
                    break;

                case 8442:
                    Console.WriteLine("Wait - for - shini.");
                    break;

                case 4242564:
                    Console.WriteLine("Wyciągasz telefon, dzwonisz pod 42-42-564.\nPo chwili zjawia się śmierć we własnej osobie i zabiera cię ze sobą.");
                    break;

                default:
                    Console.WriteLine("Umierasz.");
                    break;
            }
            End(100, c.Turn, c.Boredom, c.kill);
        }

        /// <summary>
        /// Lists weapon hints that grow with the kill count, plus two extra hints when boredom is
        /// above 1. It then starts a new round against the same target, which costs another turn.
        /// </summary>
        static void Help(string target, ref CombatState c) // wyświetla dostepne bronie, pomaga zaatakować, odkrywa więcej opcji.
        {
            Console.WriteLine("Podpowiem ci kilka możliwości:");
            Console.WriteLine("Piesc - szybkie, lecz mało skuteczne.");
            Console.WriteLine("Olowek - wymaga precyzji.");
            // Boredom comes from the class before the fight, since combat never changes it.
            if (c.Boredom > 1)
            {
                Console.WriteLine("Klawiatura - kto nigdy nie pomyślał chociaż raz aby przywalić komuś klawiaturą?");
                Console.WriteLine("Krzeslo - większy zasięg i siła rażenia.");
            }
            // Thresholds rise step by step: above 2, 3, 4, 6, 10 and 17 kills each add hints.
            if (c.kill > 2)
            {
                Console.WriteLine("Klawiatura - kto nigdy nie pomyślał chociaż raz aby przywalić komuś klawiaturą?");
                Console.WriteLine("Drzwi - widziałeś kiedyś walki w klatkach?");
            }
            if (c.kill > 3)
            {
                Console.WriteLine("Prad - w rytmie AC-DC High Voltage!");
                Console.WriteLine("Zeby - w końcu jesteś drapieżnikiem");
            }
            if (c.kill > 4)
            {

                Console.WriteLine("Okno - naucz ich latać");
                Console.WriteLine("Noz - nie wiem jak inni, ja zawsze mam w plecaku");
            }
            if (c.kill > 6)
            {
                Console.WriteLine("Szkło - ostre kawałki leżące pod wybitym oknem");
                Console.WriteLine("Torba - wypełniona ciężkimi książkami, może działać jak dobry obuch");
            }
            if (c.kill > 10)
            {
                Console.WriteLine("Ksiazka - po coś ją targasz");
                Console.WriteLine("Gasnica - ciężka, twarda, w każdej sali");
            }
            // Above 17 kills the hints include SIEBIE, which at the top tier leads to loff.
            if (c.kill > 17)
            {
                Console.WriteLine("Już nie musisz zabijać... Zajęcia się skończyły, ");
                Console.WriteLine("Koktajl molotowa - wciąż możesz go użyć");
                Console.WriteLine("Siebie - bo cóż innego pozostało?");
            }
            Console.WriteLine("Czas - wyświetla godzinę i liczy leżące zwłoki.");
            Console.WriteLine("*nie używaj polskich znaków\n");
            FightStage1(target, 0, ref c);
        }
    }
}
