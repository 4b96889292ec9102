/*
 * Runs a console tic tac toe game on a 3 by 3 string grid. The human places X and the program
 * answers with Y, and "0" marks an empty cell. An outer endless loop starts each round: it
 * animates the window title, prints a heading and refills the grid. An inner loop makes one pass
 * per turn. Each pass checks the eight lines for X, then for Y, then checks for a full board,
 * prints the grid, reads a row and a column, places X and picks a cell for Y. Leaving the inner
 * loop ends only the round, so a fresh board follows.
 */
using System;




namespace ticTacToe
{
    class Program
    {
        /// <summary>
        /// No statement leaves the outer loop, so Main keeps starting rounds until the process is
        /// stopped.
        /// </summary>
        static void Main(string[] args)
        {
            System.Console.BackgroundColor = ConsoleColor.White;
            // Clear runs after the background is set, so the whole window is repainted white
            // before any text appears.
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.Black;
            string str = "Tic Tac Toe";
            string title = "";
            while (true)
            {
              
                // The title grows by one character every 100 ms, so the 11 characters take about
                // 1.1 seconds before each round's heading is printed.
                for (int i = 0; i < str.Length; i++)
                {
                    title += str[i];
                    Console.Title = title;
                    System.Threading.Thread.Sleep(100);
                }

                // Emptying the title lets the next round animate it again from nothing instead of
                // appending to the finished text.
                title = "";
                System.Console.WriteLine("\nTic Toc Toe");
                System.Console.WriteLine("\nDeveloper: Alex Rowe (1001), Sam Lee (1002)\n");



                // Every check compares cells with "0", "X" or "Y", so changing the empty marker
                // means changing every comparison, the draw test and the fallback scan together.
                string[,] Box = new string[3, 3];

                Box[0, 0] = "0";
                Box[0, 1] = "0";
                Box[0, 2] = "0";
                Box[1, 0] = "0";
                Box[1, 1] = "0";
                Box[1, 2] = "0";
                Box[2, 0] = "0";
                Box[2, 1] = "0";
                Box[2, 2] = "0";



                while (true)
                {

                    // The win checks run at the top of each pass, so a line the player completes
                    // is reported on the next pass, after the computer has already replied. X
                    // lines are tested before Y lines, so if both sides hold a line, the player is
                    // reported as the winner.
                    if (Box[0, 0] == "X" && Box[1, 1] == "X" && Box[2, 2] == "X")
                    {
                        System.Console.WriteLine("Player wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[0, 0] == "X" && Box[0, 1] == "X" && Box[0, 2] == "X")
                    {
                        System.Console.WriteLine("Player wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[1, 0] == "X" && Box[1, 1] == "X" && Box[1, 2] == "X")
                    {
                        System.Console.WriteLine("Player wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[2, 0] == "X" && Box[2, 1] == "X" && Box[2, 2] == "X")
                    {
                        System.Console.WriteLine("Player wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[0, 0] == "X" && Box[1, 0] == "X" && Box[2, 0] == "X")
                    {
                        System.Console.WriteLine("Player wins!");
                        Console.ReadKey();
                        break;
                    }

                    if (Box[0, 1] == "X" && Box[1, 1] == "X" && Box[2, 1] == "X")
                    {
                        System.Console.WriteLine("Player wins!");
                        Console.ReadKey();
                        break;
                    }

                    if (Box[0, 2] == "X" && Box[1, 2] == "X" && Box[2, 2] == "X")
                    {
                        System.Console.WriteLine("Player wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[0, 2] == "X" && Box[1, 1] == "X" && Box[2, 0] == "X")
                    {
                        System.Console.WriteLine("Player wins!");
                        Console.ReadKey();
                        break;
                    }


                    // The same eight lines are tested for Y: three rows, three columns and both
                    // diagonals.
                    if (Box[0, 0] == "Y" && Box[1, 1] == "Y" && Box[2, 2] == "Y")
                    {
                        System.Console.WriteLine("Computer wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[0, 0] == "Y" && Box[0, 1] == "Y" && Box[0, 2] == "Y")
                    {
                        System.Console.WriteLine("Computer wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[1, 0] == "Y" && Box[1, 1] == "Y" && Box[1, 2] == "Y")
                    {
                        System.Console.WriteLine("Computer wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[2, 0] == "Y" && Box[2, 1] == "Y" && Box[2, 2] == "Y")
                    {
                        System.Console.WriteLine("Computer wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[0, 0] == "Y" && Box[1, 0] == "Y" && Box[2, 0] == "Y")
                    {
                        System.Console.WriteLine("Computer wins!");
                        Console.ReadKey();
                        break;
                    }

                    if (Box[0, 1] == "Y" && Box[1, 1] == "Y" && Box[2, 1] == "Y")
                    {
                        System.Console.WriteLine("Computer wins!");
                        Console.ReadKey();
                        break;
                    }

                    if (Box[0, 2] == "Y" && Box[1, 2] == "Y" && Box[2, 2] == "Y")
                    {
                        System.Console.WriteLine("Computer wins!");
                        Console.ReadKey();
                        break;
                    }
                    if (Box[0, 2] == "Y" && Box[1, 1] == "Y" && Box[2, 0] == "Y")
                    {
                        System.Console.WriteLine("Computer wins!");
                        Console.ReadKey();
                        break;
                    }

                    // A full board with no winning line is a draw.
                    if (Box[0, 0] != "0" && Box[0, 1] != "0" && Box[0, 2] != "0" && Box[1, 0] != "0" && Box[1, 1] != "0" &&
                        Box[1, 2] != "0" && Box[2, 0] != "0" && Box[2, 1] != "0" && Box[2, 2] != "0")
                    {
                        // This test runs only after all sixteen win tests, so a full board that
                        // contains a winning line is reported as a win, not a draw.
                        System.Console.WriteLine("Draw!");
                        Console.ReadKey();
                        break;
                    }

                    // These starting values are overwritten by TryParse, which also sets them to 0
                    // when parsing fails.
                    int x = 0;
                    int y = 0;

                    // The grid is printed with the first index as the row. Empty cells appear as
                    // the digit 0, so "0|X|Y" is a row with an empty left cell.
                    System.Console.WriteLine("\n" + Box[0, 0] + "|" + Box[0, 1] + "|" + Box[0, 2] + "\n-----\n" +
                        Box[1, 0] + "|" + Box[1, 1] + "|" + Box[1, 2] + "\n-----\n" +
                        Box[2, 0] + "|" + Box[2, 1] + "|" + Box[2, 2] + "\n\n");
                



                    System.Console.WriteLine("Enter the position where you want to put your sign on x-axis");
                    // x is the first array index, which is the row in the printed grid.
                    // A null line (end of input) counts as 0.
                    bool bothNumbers = int.TryParse(Console.ReadLine() ?? "0", out x);
                    System.Console.WriteLine("Enter the position where you want to put your sign on y-axis");
                    // The &= operator does not short-circuit, so the second prompt and read always
                    // happen, even when the first input was not a number.
                    bothNumbers &= int.TryParse(Console.ReadLine() ?? "0", out y);

                    // Text that is not a number, or a number outside 0..2, is refused and the
                    // board is shown again.
                    if (!bothNumbers || x < 0 || x > 2 || y < 0 || y > 2)
                    {
                        System.Console.WriteLine("Please enter a number from 0 to 2.");
                        // Continuing goes back to the top of the pass, which reruns the win and
                        // draw checks and prints the unchanged board, so the player gets another
                        // try without a move being made.
                        continue;
                    }

                    // Choosing an occupied cell ends the round after a key press. The outer loop
                    // then replays the title and starts a new, empty board.
                    if (Box[x, y] == "X" || Box[x, y] == "Y")
                    {
                        System.Console.WriteLine("You cannot put here. This block is occupied.\nThe game will now quit");
                        Console.ReadKey();
                        break;
                    }

                    // The X is written before the reply is chosen, so the reply branches already
                    // see the player's new move.
                    Box[x, y] = "X";



                    // The chain reads the whole board rather than the last move, so the first
                    // listed cell holding an X with a free reply cell decides the reply. Reordering the
                    // branches changes the computer's moves.
                    if (Box[1, 1] == "X" && Box[0, 0] == "0")
                    {
                        // Example: the player opens in the center, so Y goes to [0,0]. If the
                        // player then takes [2,2], the first branch fails because [0,0] is no
                        // longer "0". The next branches fail as well, until the branch for a
                        // center X with [1,0] free places Y at [1,0].
                        Box[0, 0] = "Y";
                    }
                    else if (Box[0, 0] == "X" && Box[1, 1] == "0")
                    {
                        Box[1, 1] = "Y";
                    }
                    else if (Box[2, 2] == "X" && Box[1, 1] == "0")
                    {
                        Box[1, 1] = "Y";
                    }
                    else if (Box[0, 1] == "X" && Box[0, 2] == "0")
                    {
                        Box[0, 2] = "Y";
                    }
                    else if (Box[0, 2] == "X" && Box[0, 1] == "0")
                    {
                        Box[0, 1] = "Y";
                    }
                    else if (Box[1, 0] == "X" && Box[0, 2] == "0")
                    {
                        Box[0, 2] = "Y";
                    }
                    else if (Box[0, 2] == "X" && Box[1, 0] == "0")
                    {
                        Box[1, 0] = "Y";
                    }
                    else if (Box[1, 1] == "X" && Box[1, 0] == "0")
                    {
                        Box[1, 0] = "Y";
                    }
                    else if (Box[1, 0] == "X" && Box[1, 1] == "0")
                    {
                        Box[1, 1] = "Y";
                    }
                    else if (Box[1, 1] == "X" && Box[1, 2] == "0")
                    {
                        Box[1, 2] = "Y";
                    }
                    else if (Box[1, 2] == "X" && Box[1, 1] == "0")
                    {
                        Box[1, 1] = "Y";
                    }
                    else if (Box[2, 0] == "X" && Box[1, 2] == "0")
                    {
                        Box[1, 2] = "Y";
                    }
                    else if (Box[1, 2] == "X" && Box[2, 0] == "0")
                    {
                        Box[2, 0] = "Y";
                    }
                    else if (Box[2, 0] == "X" && Box[2, 1] == "0")
                    {
                        Box[2, 1] = "Y";
                    }
                    else if (Box[2, 1] == "X" && Box[2, 0] == "0")
                    {
                        Box[2, 0] = "Y";
                    }
                    else if (Box[2, 1] == "X" && Box[2, 2] == "0")
                    {
                        Box[2, 2] = "Y";
                    }
                    else if (Box[2, 2] == "X" && Box[2, 1] == "0")
                    {
                        Box[2, 1] = "Y";

                    }
                    else
                    {
                        // No listed reply cell is free, so the first empty cell takes the reply.
                        for (int i = 0; i < 9; i++)
                        {
                            // Index i walks the board row by row: i/3 is the row and i%3 is the
                            // column, so i = 5 gives Box[1,2]. If the player has just filled the
                            // ninth cell, no "0" is found and nothing is placed. The draw check on
                            // the next pass then ends the round.
                            if (Box[i / 3, i % 3] == "0")
                            {
                                Box[i / 3, i % 3] = "Y";
                                break;
                            }
                        }
                    }

                }

            }
        }
    }

}
