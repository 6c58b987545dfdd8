using Xunit;

public class JobTests
{
    [Fact]
    public void PlayLoadsLevelOneAtItsStart()
    {
        using GameProcess game = new GameProcess();
        game.StartGame();
        Assert.False(game.Bool("startScreenToggle"));
        Assert.Equal(0, game.Int("mainMenuControls"));
        game.Hold(Pad.A, true);
        Assert.Equal("1", game.WaitFor("mainMenuControls", "1"));
        Assert.Equal(1, game.Int("currentLevel"));
        Assert.Equal(new float[] { 500, 2330 }, game.Vector("player.PlayerHatPosition"));
        Assert.Equal(new float[] { 0, 1780 }, game.Vector("camera.CameraPosition"));
    }
}
