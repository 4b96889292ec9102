using System.Diagnostics;
using Xunit;

namespace ticTacToe.Tests;

// Each test runs the built game as a player would, with the moves on standard input.
// With input redirected, Console.ReadKey throws at the first "press a key" after a result,
// so a run ends there, after the result line.
public class GameTests
{
    static string Play(string moves)
    {
        var start = new ProcessStartInfo("dotnet", "ticTacToe.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using var game = Process.Start(start)!;
        game.StandardInput.Write(moves);
        game.StandardInput.Close();
        var errors = game.StandardError.ReadToEndAsync();
        string output = game.StandardOutput.ReadToEnd();
        game.WaitForExit();
        errors.Wait();
        return output;
    }

    [Fact]
    public void StartShowsHeaderAndEmptyBoard()
    {
        string output = Play("");
        string beforePrompt = output[..output.IndexOf("Enter the position")];

        Assert.Contains("Tic Toc Toe", beforePrompt);
        Assert.Contains("Developer: Alex Rowe (1001), Sam Lee (1002)", beforePrompt);
        Assert.Contains("0|0|0\n-----\n0|0|0\n-----\n0|0|0", beforePrompt);
    }

    // The later cases: a taken reply cell falls to the next listed reply, or to the first
    // empty cell; text and numbers outside 0..2 are asked again.
    [Theory]
    [InlineData("0\n1\n", "\n0|X|Y\n-----\n0|0|0\n-----\n0|0|0")]
    [InlineData("1\n1\n2\n2\n", "\nY|0|0\n-----\nY|X|0\n-----\n0|0|X")]
    [InlineData("0\n0\n0\n1\n1\n0\n", "\nX|X|Y\n-----\nX|Y|Y\n-----\n0|0|0")]
    [InlineData("x\n0\n0\n3\n0\n1\n", "\n0|X|Y\n-----\n0|0|0\n-----\n0|0|0")]
    public void TurnPlacesXAndTheComputerReplies(string moves, string board)
    {
        Assert.Contains(board, Play(moves));
    }

    [Theory]
    [InlineData("1\n0\n0\n0\n2\n0\n", "Player wins!")]
    [InlineData("2\n1\n1\n2\n1\n0\n", "Computer wins!")]
    [InlineData("0\n1\n0\n1\n", "You cannot put here. This block is occupied.\nThe game will now quit")]
    public void GameEndsWithItsResult(string moves, string result)
    {
        Assert.EndsWith(result, Play(moves).TrimEnd());
    }
}
