/*
 * Each test starts the real game in a process of its own through GameProcess, sometimes writing a
 * save file into its temporary home before the start. It then swaps test levels in with Overlay
 * and plays the game with controller presses measured in updates. It checks the result in four
 * ways: Main's fields, which Driver reads by reflection; pixel colours of the Xvfb screen; lines
 * the game prints; and the save file on disk. Disposing the GameProcess quits the game and deletes
 * its home folder, and tests never run in parallel.
 */
using Xunit;

// One test a job of shared/JOBS.md, each playing the real game through the controller.
public class JobTests
{
    /// <summary>
    /// Asset names that Overlay replaces; Level1 is also compared with the name of the texture the
    /// level loads.
    /// </summary>
    const string Level1 = "Levels/Level 1 - The Trial/Level 1 - Solid Layer";
    const string Level3 = "Levels/Level 3 - Jump This!/Level 3 - Solid Layer";
    const string Flag = "Levels/Objects/Flag";
    /// <summary>
    /// Colours in the "r,g,b" form that Colours returns, one string per distinct pixel colour.
    /// </summary>
    const string Black = "0,0,0", Red = "255,0,0";

    [Fact]
    public void StartScreenGivesTheControllerThatPressedStartToThePlayer()
    {
        using GameProcess game = new GameProcess();
        // Driver's first update already attaches one virtual controller, so this attaches a
        // second, and every later button goes to it; that is why playerIndex reads "Two" after
        // Start.
        game.Send("controller");
        game.Wait(5);
        // Colours(640, 360) samples the single pixel at the centre of the 1280x720 screen.
        Assert.Equal("0,0,128", game.Colours(640, 360)[0]);
        game.StartGame();
        Assert.False(game.Bool("startScreenToggle"));
        Assert.True(game.Bool("signedIn"));
        Assert.Equal("Two", game.Get("playerIndex"));
        Assert.Equal("135,206,235", game.Colours(640, 360)[0]);
        game.Press(Pad.Down);
        // Down moves selectButton up by one; MainMenuAnimates reaches 3 after two Downs, so the
        // menu opens at 1.
        Assert.Equal(2, game.Int("mainMenu.selectButton"));
    }

    [Fact]
    public void SavedProgressIsLoadedWrittenBackAndPlayGoesOnAfterIt()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(3, 1, 2, 3));
        game.StartGame();
        // Only three ratings were written, so the fourth keeps SaveGameData's default of 0.
        Assert.Equal(new[] { 1, 2, 3, 0 }, game.Ints("levelRating").Take(4));
        Assert.Equal(3, game.ReadSave().savedLevel);
        game.Play();
        // Play continues at savedLevel + 1: 3 gives level 4.
        Assert.Equal(4, game.Int("currentLevel"));
        Assert.Equal(new float[] { 179, 3723 }, game.Vector("player.PlayerHatPosition"));
    }

    [Fact]
    public void SignedOutStartScreenGoesOnWithoutSavingAtTheSecondStart()
    {
        using GameProcess game = new GameProcess();
        game.Send("signout 0");
        game.StartGame();
        Assert.True(game.Bool("startScreenToggle"));
        Assert.False(game.Bool("signedIn"));
        Assert.NotEqual("0,0,128", game.Colours(640, 360)[0]);
        game.Press(Pad.Start);
        Assert.False(game.Bool("startScreenToggle"));
        game.Wait(10);
        Assert.Equal(0, game.Int("mainMenuControls"));
        Assert.False(Directory.Exists(Path.Combine(game.Home, "SavedGames")));
    }

    [Fact]
    public void NoUsableStorageDeviceSaysSoAndTheGameGoesOnWithoutSaving()
    {
        using GameProcess game = new GameProcess(g => File.WriteAllText(Path.Combine(g.Home, "SavedGames"), ""));
        game.StartGame();
        game.Wait(5);
        Assert.Contains("Loading and Auto-Save Disabled!", game.Output);
        Assert.False(game.Bool("signedIn"));
        Assert.False(game.Bool("gameStart"));
        Assert.Equal("135,206,235", game.Colours(640, 360)[0]);
    }

    [Fact]
    public void MainMenuAnimatesAndMovesOverItsOptions()
    {
        using GameProcess game = new GameProcess();
        game.StartGame();
        float cloud = game.Vector("mainMenu.CloudAPosition")[0];
        Assert.Equal("Playing", game.Get("mainMenu.backgroundMusicInstance.State"));
        game.Press(Pad.Down);
        game.Press(Pad.Down);
        Assert.Equal(3, game.Int("mainMenu.selectButton"));
        game.Press(Pad.Up);
        Assert.Equal(2, game.Int("mainMenu.selectButton"));
        Assert.True(game.Vector("mainMenu.CloudAPosition")[0] > cloud);
        Assert.True(float.Parse(game.Get("mainMenu.SunRayARotation")) > 0);
    }

    [Fact]
    public void PlayLoadsLevelOneAtItsStart()
    {
        using GameProcess game = new GameProcess();
        game.StartGame();
        game.Hold(Pad.A, true);
        // WaitFor polls one update at a time, up to 60 updates, while A stays held, and returns
        // the last value read.
        Assert.Equal("1", game.WaitFor("mainMenuControls", "1"));
        Assert.Equal(1, game.Int("currentLevel"));
        Assert.Equal(new float[] { 500, 2330 }, game.Vector("player.PlayerHatPosition"));
        Assert.Equal(new float[] { 0, 1780 }, game.Vector("camera.CameraPosition"));
        Assert.Equal(0, game.Int("blockCount"));
        Assert.Equal(new float[] { 1169, 53 }, game.Vector("flagPosition"));
        Assert.Equal(Level1, game.Get("solidLayers.0.SolidLayerTexture.Name"));
        Assert.Equal("Playing", game.Get("levelProperties.levels1to10Instance.State"));
        using GameProcess eleven = new GameProcess(g => g.WriteSave(10, Enumerable.Repeat(1, 10).ToArray()));
        eleven.Send("full");
        eleven.StartGame();
        eleven.Play();
        Assert.Equal(11, eleven.Int("currentLevel"));
        Assert.Equal("Playing", eleven.Get("levelProperties.levels11to20Instance.State"));
        // Read stops at a null member and Format prints it as "null".
        Assert.Equal("null", eleven.Get("levelProperties.levels1to10Instance"));
    }

    [Fact]
    public void LevelSelectPlaysUnlockedLevelsOnly()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(2, 1, 1));
        game.StartGame();
        // Play(1) presses Down once, then holds A until mainMenuControls reads 2.
        game.Play(1);
        Assert.True(game.Bool("levelSelectMenuToggle"));
        game.Press(Pad.Right);
        game.Press(Pad.Down);
        Assert.Equal(11, game.Int("levelSelectMenu.selectButton"));
        // Level 11 is beyond savedLevel 2, so A leaves the level select open.
        game.Press(Pad.A);
        Assert.True(game.Bool("levelSelectMenuToggle"));
        game.Press(Pad.Up);
        game.Press(Pad.Right);
        game.Hold(Pad.A, true);
        Assert.Equal("2", game.WaitFor("levelSelectMenuControls", "2"));
        Assert.True(game.Bool("levelSelected"));
        Assert.Equal(new float[] { 250, 3758 }, game.Vector("player.PlayerHatPosition"));
    }

    [Fact]
    public void LevelSelectShowsRatingsWhileLeftTriggerIsHeldAndBReturns()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(1, 4));
        game.StartGame();
        game.Play(1);
        game.Wait(10);
        Assert.Contains(Black, game.Colours(180, 280, 80, 80));
        // Axis 4 is the left trigger. Attach set it to -32768, which is released, so 32767 holds
        // it fully.
        game.Axis(4, 32767);
        game.Wait(5);
        Assert.Contains(Black, game.Colours(60, 280, 80, 80));
        // While the trigger is held, black leaves one 80x80 square and appears in the square to
        // its left.
        Assert.DoesNotContain(Black, game.Colours(180, 280, 80, 80));
        game.Axis(4, -32768);
        game.Press(Pad.B);
        Assert.False(game.Bool("levelSelectMenuToggle"));
        Assert.Equal(0, game.Int("mainMenuControls"));
    }

    [Fact]
    public void HowToPlayTurnsItsTwoPagesAndBReturns()
    {
        using GameProcess game = new GameProcess();
        game.StartGame();
        // Play(2) opens How To Play; each page is recognised by its centre colour.
        game.Play(2);
        Assert.Equal("255,165,0", game.Colours(640, 360)[0]);
        game.Press(Pad.RB);
        Assert.Equal("128,0,128", game.Colours(640, 360)[0]);
        game.Press(Pad.LB);
        Assert.Equal("255,165,0", game.Colours(640, 360)[0]);
        game.Press(Pad.B);
        Assert.False(game.Bool("howToPlayScreenToggle"));
        Assert.Equal(0, game.Int("mainMenuControls"));
    }

    [Fact]
    public void ExitClosesTheGame()
    {
        using GameProcess game = new GameProcess();
        game.StartGame();
        // Play(3) chooses Exit. When the game ends, Send returns null, which stops WaitFor early.
        // HasEnded then waits up to 20 seconds for the process to exit.
        game.Play(3);
        Assert.True(game.HasEnded);
    }

    [Fact]
    public void PlayerWalksJumpsFallsAndClimbsAgainstTheLevel()
    {
        using GameProcess game = new GameProcess();
        game.Overlay(Level1, "Level1");
        game.StartGame();
        game.Play();
        // Y grows downwards, so Math.Min keeps the highest point reached, starting from the spawn
        // height 2330.
        float highest = 2330;
        for (int i = 0; i < 30; i++, game.Wait(1)) highest = Math.Min(highest, game.Vector("player.PlayerHatPosition")[1]);
        Assert.InRange(highest, 2265, 2310);
        game.Wait(60);
        float ground = game.Vector("player.PlayerHatPosition")[1];
        Assert.InRange(ground, 2328, 2330);
        Assert.Equal(new float[] { 0, 1780 }, game.Vector("camera.CameraPosition"));
        game.Hold(Pad.Right, true);
        game.Wait(10);
        Assert.StartsWith("Player/Right/Walk/", game.Get("player.PlayerHatTexture.Name"));
        game.Wait(150);
        // Within 6.7 of 1192 after 160 updates of walking right.
        Assert.Equal(1192, game.Vector("player.PlayerHatPosition")[0], 6.7);
        game.Hold(Pad.Right, false);
        game.Wait(90);
        Assert.StartsWith("Player/Right/Idle/", game.Get("player.PlayerHatTexture.Name"));
        Assert.Equal(ground, game.Vector("player.PlayerHatPosition")[1]);
        game.Hold(Pad.Left, true);
        game.Wait(160);
        Assert.InRange(game.Vector("player.PlayerHatPosition")[0], 340, 350);
        game.Hold(Pad.A, true);
        game.Wait(20);
        // Holding A while still pushing left gives the left climbing texture and keeps the player
        // above the ground.
        Assert.Equal("Player/Left/Climb/LClimbHat1", game.Get("player.PlayerHatTexture.Name"));
        float clinging = game.Vector("player.PlayerHatPosition")[1];
        Assert.True(clinging < ground - 10);
        game.Hold(Pad.A, false);
        game.Hold(Pad.Left, false);
        // Once A and Left are released the player drops, so Y grows past the clinging height.
        game.Wait(120);
        Assert.True(game.Vector("player.PlayerHatPosition")[1] > clinging);
    }

    [Fact]
    public void FlyPadsThrowThePlayerUpAndTheCameraFollows()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(11, Enumerable.Repeat(2, 11).ToArray()));
        game.Send("full");
        game.Overlay("Levels/Level 12 - Learning to Fly/Level 12 - Solid Layer", "Level12");
        game.Overlay("Levels/Level 12 - Learning to Fly/Level 12 Fly Pads", "Level12FlyPads");
        game.StartGame();
        game.Play();
        Assert.Equal(12, game.Int("currentLevel"));
        game.Wait(40);
        game.Hold(Pad.Left, true);
        game.Wait(40);
        game.Hold(Pad.Left, false);
        game.Wait(30);
        // 3762 is the height the assertion measures the rise from. Holding Left for 40 updates
        // must lift the player more than 300 above it, and the camera more than 200 above 3280.
        Assert.True(game.Vector("player.PlayerHatPosition")[1] < 3762 - 300);
        Assert.True(game.Vector("camera.CameraPosition")[1] < 3280 - 200);
    }

    [Fact]
    public void CameraRisesByItselfFromLevelThree()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(2, 1, 1));
        game.Overlay(Level3, "Level3");
        game.StartGame();
        game.Play();
        Assert.Equal(3, game.Int("currentLevel"));
        float start = game.Vector("camera.CameraPosition")[1];
        game.Wait(60);
        // Without any input the camera's Y falls by 50 over 60 updates, within 3.
        Assert.Equal(start - 50, game.Vector("camera.CameraPosition")[1], 3.0);
    }

    [Fact]
    public void DrawingModePlacesSolidBlocksWhileTheyLast()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(1, 1));
        game.Overlay("Levels/Level 2 - Getting Started/Level 2 - Solid Layer", "Level2");
        game.StartGame();
        game.Play();
        game.Wait(60);
        Assert.Contains(Black, game.Colours(900, 600, 200, 40));
        // A fully pressed left trigger enters drawing mode; the first block starts in its
        // invalid-position texture.
        game.Axis(4, 32767);
        game.Wait(4);
        Assert.True(game.Bool("drawingMode"));
        Assert.Equal("Drawing Blocks/Solid/Invalid Position/Small Solid Block Invalid Position", game.Get("drawingBlocks.0.DrawingBlockTexture.Name"));
        // Axis 3 at -32768 moves the block up (smaller Y) for 30 updates, until it reaches a
        // position where its texture turns transparent.
        game.Axis(3, -32768);
        game.Wait(30);
        game.Axis(3, 0);
        game.Wait(4);
        float[] block = game.Vector("drawingBlocks.0.DrawingBlockPosition");
        Assert.True(block[1] < 2800 - 100);
        Assert.Equal("Drawing Blocks/Solid/Transparent/Small Solid Block Transparent", game.Get("drawingBlocks.0.DrawingBlockTexture.Name"));
        // RB solidifies the block and uses up the only one; blockCount falls to 0.
        game.Press(Pad.RB);
        Assert.Equal(0, game.Int("blockCount"));
        Assert.Equal(1, game.Int("solidifiedBlocks.Count"));
        // The index is (y + 20) * 1280 + x + 20, a pixel 20 in from the block's corner in a
        // 1280-wide row-major array. For a block at (100, 2600): 2620 * 1280 + 120 = 3353720. An
        // alpha of 255 shows the block was drawn into the level's pixels.
        Assert.Equal("255", game.Get($"levelRenderTargetPixelData.{((int)block[1] + 20) * 1280 + (int)block[0] + 20}.A"));
        game.Axis(3, -32768);
        game.Wait(20);
        game.Axis(3, 0);
        // No blocks are left, so this RB adds nothing and the count stays 1.
        game.Press(Pad.RB);
        Assert.Equal(1, game.Int("solidifiedBlocks.Count"));
        game.Axis(4, -32768);
        game.Wait(6);
        Assert.False(game.Bool("drawingMode"));
        // After drawing mode ends, red now shows in the area that was black before.
        Assert.Contains(Red, game.Colours(900, 600, 200, 40));
    }

    [Fact]
    public void PauseStopsPlayAndItsMenuResumesRestartsOrLeaves()
    {
        using GameProcess game = new GameProcess();
        game.Overlay(Level1, "Level1");
        game.StartGame();
        game.Play();
        game.Hold(Pad.Right, true);
        game.Wait(60);
        game.Hold(Pad.Right, false);
        game.Press(Pad.Start);
        Assert.True(game.Bool("pauseMenuToggle"));
        Assert.Equal("Paused", game.Get("levelProperties.levels1to10Instance.State"));
        float[] paused = game.Vector("player.PlayerHatPosition");
        game.Wait(30);
        // Thirty updates in the pause menu leave the position exactly as it was.
        Assert.Equal(paused, game.Vector("player.PlayerHatPosition"));
        game.Press(Pad.A);
        Assert.False(game.Bool("pauseMenuToggle"));
        Assert.Equal("Playing", game.Get("levelProperties.levels1to10Instance.State"));
        game.Press(Pad.Start);
        // The second row of the pause menu restarts the level: x returns to 500 and the timer
        // restarts near 0.
        game.Press(Pad.Down);
        game.Press(Pad.A);
        Assert.Equal(500, game.Vector("player.PlayerHatPosition")[0]);
        Assert.True(double.Parse(game.Get("scoreTimer")) < 0.2);
        game.Press(Pad.Start);
        game.Press(Pad.Down);
        game.Press(Pad.Down);
        // The third row leaves to the main menu, which resets currentLevel to 0.
        game.Press(Pad.A);
        Assert.Equal(0, game.Int("mainMenuControls"));
        Assert.Equal(0, game.Int("currentLevel"));
    }

    [Fact]
    public void TouchingTheFlagRatesTheTimeAndNextLevelGoesOn()
    {
        using GameProcess game = new GameProcess();
        game.UseLevelOneWithFlag();
        game.StartGame();
        game.Play();
        // WalkToFlag keeps Right held for up to 200 updates, waiting for the success menu.
        Assert.Equal("True", game.WalkToFlag(Pad.Right));
        Assert.Equal(1, game.Ints("levelRating")[0]);
        game.Wait(5);
        Assert.Equal("0,128,0", game.Colours(975, 475)[0]);
        game.Hold(Pad.A, true);
        Assert.Equal("2", game.WaitFor("currentLevel", "2"));
        Assert.False(game.Bool("successMenuToggle"));
        // Level two's start is compared with ApproxComparer, which allows 2 in each coordinate.
        Assert.Equal(new float[] { 700, 2800 }, game.Vector("player.PlayerHatPosition"), new ApproxComparer());
    }

    [Fact]
    public void TrialEndsAfterLevelSevenWithBuyNowAndMenu()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(6, 1, 1, 1, 1, 1, 1));
        game.Overlay("Levels/Level 7 - Forget Walking/Level 7 - Solid Layer", "Level7");
        game.Overlay(Flag, "Flagpole");
        game.StartGame();
        game.Play();
        Assert.Equal(7, game.Int("currentLevel"));
        Assert.Equal("True", game.WalkToFlag(Pad.Left));
        game.Wait(3);
        Assert.Equal("Screens/Success/End Of Trial/EndOfTrial", game.Get("successMenu.DrawSuccessScreenTitle.Name"));
        game.Press(Pad.A, 2);
        Assert.Contains(game.Output, line => line.Contains("Marketplace"));
        Assert.True(game.Bool("successMenuToggle"));
        game.Press(Pad.Down);
        game.Press(Pad.A);
        Assert.Equal(0, game.Int("mainMenuControls"));
    }

    [Fact]
    public void FullGameEndsAfterLevelFortyWithTheAwesomeScreen()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(39, Enumerable.Repeat(3, 39).ToArray()));
        game.Send("full");
        game.Overlay("Levels/Level 40 - The Impossible Jump/Level 40 - Solid Layer", "Level40");
        game.Overlay(Flag, "Flagpole");
        game.StartGame();
        game.Play();
        Assert.Equal(40, game.Int("currentLevel"));
        Assert.Equal("True", game.WalkToFlag(Pad.Right));
        game.Wait(3);
        Assert.Equal("Screens/Success/Awesome/Awesome", game.Get("successMenu.DrawSuccessScreenTitle.Name"));
        // Level 40 has no next level, so its button texture is null.
        Assert.Equal("null", game.Get("successMenu.DrawSuccessScreenNextLevel"));
        game.Hold(Pad.A, true);
        Assert.Equal("False", game.WaitFor("successMenuToggle", "False"));
        Assert.Equal(177, game.Vector("player.PlayerHatPosition")[0]);
        Assert.InRange(game.Vector("player.PlayerHatPosition")[1], 3700, 3775);
    }

    [Fact]
    public void FallingBelowTheCameraFailsTheLevelAndTryAgainRestartsIt()
    {
        using GameProcess game = new GameProcess();
        game.StartGame();
        game.Play();
        // The real level one has no overlay, so the player falls without any input. The failure
        // menu opens within 120 updates, once Y is past 1780 + 725 = 2505.
        Assert.Equal("True", game.WaitFor("failureMenuToggle", "True", 120));
        Assert.True(game.Vector("player.PlayerHatPosition")[1] > 1780 + 725);
        game.Hold(Pad.A, true);
        Assert.Equal("False", game.WaitFor("failureMenuToggle", "False"));
        Assert.Equal(new float[] { 500, 2330 }, game.Vector("player.PlayerHatPosition"), new ApproxComparer());
        game.Hold(Pad.A, false);
        // Try Again puts the player back at the spawn of the same level, so the player falls again
        // once A is let go.
        Assert.Equal("True", game.WaitFor("failureMenuToggle", "True", 120));
        game.Press(Pad.Down);
        game.Press(Pad.A);
        Assert.Equal(0, game.Int("mainMenuControls"));
    }

    [Fact]
    public void CompletingALevelSavesTheProgress()
    {
        using GameProcess game = new GameProcess();
        game.UseLevelOneWithFlag();
        game.StartGame();
        game.Play();
        game.WalkToFlag(Pad.Right);
        // Reaching the flag writes the save at once: savedLevel 1 and one rating.
        Assert.Equal(1, game.ReadSave().savedLevel);
        Assert.Equal(new[] { 1, 0 }, game.ReadSave().savedLevelRatings.Take(2));
    }

    [Fact]
    public void RemovingTheStorageDeviceShowsItsScreenAndStopsSaving()
    {
        using GameProcess game = new GameProcess();
        game.UseLevelOneWithFlag();
        game.StartGame();
        game.Play();
        game.Press(Pad.Start);
        Directory.Delete(Path.Combine(game.Home, "SavedGames"), true);
        game.Wait(3);
        Assert.True(game.Bool("MURemovedScreenToggle"));
        Assert.False(game.Bool("pauseMenuToggle"));
        Assert.Equal("255,0,255", game.Colours(640, 360)[0]);
        // Start dismisses the removal screen back to the pause menu, and A resumes play.
        game.Press(Pad.Start);
        Assert.False(game.Bool("MURemovedScreenToggle"));
        Assert.True(game.Bool("pauseMenuToggle"));
        game.Press(Pad.A);
        Assert.Equal("True", game.WalkToFlag(Pad.Right));
        // The folder is not made again, so completing the level leaves no save file.
        Assert.False(File.Exists(game.SaveFile));
    }

    [Fact]
    public void TrialBuyNowCallsTheMarketplaceAndTheGameStaysATrial()
    {
        using GameProcess game = new GameProcess();
        game.StartGame();
        // Right selects Buy Now on the main menu while the game is a trial.
        game.Press(Pad.Right);
        Assert.True(game.Bool("mainMenu.buyNow"));
        game.Press(Pad.A, 2);
        Assert.Contains(game.Output, line => line.Contains("Marketplace"));
        Assert.Equal(0, game.Int("mainMenuControls"));
        // Output is cleared so that the next check can only match a marketplace line printed after
        // this point.
        game.Output.Clear();
        game.Play();
        game.Wait(3);
        // Gold at (100, 600) is shown during a trial level. Y calls the marketplace, play goes on,
        // and the gold stays because the game is still a trial.
        Assert.Equal("255,215,0", game.Colours(100, 600)[0]);
        game.Press(Pad.Y);
        Assert.Contains(game.Output, line => line.Contains("Marketplace"));
        Assert.Equal(1, game.Int("mainMenuControls"));
        Assert.Equal("255,215,0", game.Colours(100, 600)[0]);
    }

    [Fact]
    public void TrialPlaysLevelSevenAtMost()
    {
        using GameProcess game = new GameProcess(g => g.WriteSave(10, Enumerable.Repeat(1, 10).ToArray()));
        game.StartGame();
        game.Play();
        // In the trial, a save at level 10 still opens level 7.
        Assert.Equal(7, game.Int("currentLevel"));
        Assert.Equal(new float[] { 1024, 3785 }, game.Vector("player.PlayerHatPosition"), new ApproxComparer());
    }

    [Fact]
    public void SigningOutReturnsToTheStartScreenWithSavingDisabled()
    {
        using GameProcess game = new GameProcess();
        game.StartGame();
        // Signing player one out after Start sends the game back to the start screen within 3
        // updates.
        game.Send("signout 0");
        game.Wait(3);
        Assert.True(game.Bool("startScreenToggle"));
        Assert.False(game.Bool("signedIn"));
        game.Press(Pad.Start);
        Assert.False(game.Bool("startScreenToggle"));
        Assert.Equal(0, game.Int("mainMenuControls"));
    }
}

/// <summary>
/// Compares floats within 2 of each other. GetHashCode returns a constant because values that count
/// as equal under a tolerance must share a hash.
/// </summary>
class ApproxComparer : IEqualityComparer<float>
{
    public bool Equals(float a, float b) { return Math.Abs(a - b) <= 2; }
    public int GetHashCode(float value) { return 0; }
}
