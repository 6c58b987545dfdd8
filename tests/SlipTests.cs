/*
 * Drives a running game through a harness that seeds save data, sends pad input and reads fields
 * by name. Each test plays one situation from start to finish, then checks menu state, level
 * progress or the stored ratings.
 */
using Xunit;

// The three slips of Main.cs mended in issue 4, each played as a player meets it.
public class SlipTests
{
    [Fact]
    public void ResumingLevelTenGoesOnWithItsMusic()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(9, Enumerable.Repeat(1, 9).ToArray()));
        game.Send("full");
        game.StartGame();
        game.Play();
        Assert.Equal(10, game.Int("currentLevel"));
        game.Press(Pad.Start);
        Assert.True(game.Bool("pauseMenuToggle"));
        game.Press(Pad.A);
        Assert.False(game.Bool("pauseMenuToggle"));
        // The music instance for levels 1 to 10 must be playing again after unpausing.
        Assert.Equal("Playing", game.Get("levelProperties.levels1to10Instance.State"));
    }

    [Fact]
    public void NextLevelAfterLevelSelectKeepsTheBetterRating()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(1, 1));
        game.UseLevelOneWithFlag();
        game.StartGame();
        game.Play(1);
        // A is held until the level-select cursor reaches 0 and released before the long wait, so
        // the next press starts fresh.
        game.Wait(4);
        game.Hold(Pad.A, true);
        game.WaitFor("levelSelectMenuControls", "0");
        game.Hold(Pad.A, false);
        game.Wait(1150);
        Assert.Equal("True", game.WalkToFlag(Pad.Right));
        // A time over 19 seconds earns a worse rating than the saved 1, which must not overwrite
        // it.
        Assert.True(double.Parse(game.Get("scoreTimer")) > 19);
        game.Press(Pad.A);
        Assert.Equal(1, game.Int("levelSelectMenuControls"));
        Assert.Equal(1, game.Ints("levelRating")[0]);
    }

    [Fact]
    public void MainMenuChosenWithAHeldChoosesNothingThereUntilANewPress()
    {
        using GameProcess game = new GameProcess();
        game.UseLevelOneWithFlag();
        game.StartGame();
        game.Play();
        game.WalkToFlag(Pad.Right);
        game.Press(Pad.Down);
        game.Press(Pad.Down);
        // The two Downs pick the main-menu entry, and this A is held for a while, so it must not
        // count as a new press on the main menu.
        game.Press(Pad.A, 10);
        game.Wait(10);
        Assert.Equal(0, game.Int("mainMenuControls"));
        Assert.False(game.Bool("successMenuToggle"));
        game.Press(Pad.A);
        Assert.Equal(1, game.Int("mainMenuControls"));
    }
}
