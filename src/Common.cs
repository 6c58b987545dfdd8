using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using WindowsGame2;

public static class PlayerController {
    // The following function will get a player index for the specified controllerIndex
    // We will be saving its returned value to let a player control the player
    // and ensure another cannot control it.
    public static PlayerIndex GetPlayerIndex(PlayerControllerIndex index) {
        return playerIndices[(int)index];
    }

    // This function will set a player index based on its corresponding control index
    public static void SetPlayerIndex(PlayerControllerIndex controllerIndex, PlayerIndex playerIndex) {
        playerIndices[(int)controllerIndex] = playerIndex;
    }

    private readonly static PlayerIndex[] playerIndices = 
    {
        PlayerIndex.One,
        PlayerIndex.Two,
        PlayerIndex.Three,
        PlayerIndex.Four
    };
}
