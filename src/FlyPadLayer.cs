/*
 * Holds one fly-pad layer of a level: a texture at a position, its bounding rectangle and a Color
 * copy of its pixels, which SetPixelData fills once the texture is set. FlyPadCollisionHandling
 * moves a player vertically by its velocity, reduces that velocity by time, and resets it to a
 * fixed negative value.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Block_Jump__XBOX_360_
{
    partial class Levels
    {
        public class FlyPadLayer
        {
            private Vector2 flyPadLayerPosition;
            private Texture2D flyPadLayerTexture;
            private Rectangle flyPadLayerRectangle;
            private Color[] flyPadLayerPixelData;

            public Vector2 FlyPadLayerPosition
            {
                get { return flyPadLayerPosition; }
                set { flyPadLayerPosition = value; }
            }

            public Texture2D FlyPadLayerTexture
            {
                get { return flyPadLayerTexture; }
                set { flyPadLayerTexture = value; }
            }

            public Rectangle FlyPadLayerRectangle
            {
                get { return flyPadLayerRectangle; }
                set { flyPadLayerRectangle = value; }
            }

            public Color[] FlyPadLayerPixelData
            {
                get { return flyPadLayerPixelData; }
                set { flyPadLayerPixelData = value; }
            }

            public void SetPixelData()
            {
                flyPadLayerPixelData = new Color[FlyPadLayerTexture.Width * FlyPadLayerTexture.Height];
                FlyPadLayerTexture.GetData<Color>(flyPadLayerPixelData);
            }

            public void FlyPadCollisionHandling(GameTime gameTime, Player.PlayerProperties player)
            {
                if (player.PlayerVerticalVelocity > 0)
                {
                    player.PlayerHatPosition = new Vector2((int)player.PlayerHatPosition.X, (int)(player.PlayerHatPosition.Y + player.PlayerVerticalVelocity));
                    player.SyncPlayerPositions();
                    // Velocity drops by acceleration times elapsed milliseconds over 100; with
                    // acceleration 5 and a 16.67 ms frame it falls by about 0.83, so a velocity of
                    // 30 needs about 36 such frames to reach zero.
                    player.PlayerVerticalVelocity -= player.PlayerAcceleration * (gameTime.ElapsedGameTime.TotalMilliseconds / 100);
                }

                // This is tested after the decrease in the same call, so the frame that brings
                // velocity to zero or below also sets it to -25. A velocity already at or below
                // zero on entry skips the move and becomes -25.
                if (player.PlayerVerticalVelocity <= 0)
                {
                    player.PlayerVerticalVelocity = -25;
                }
            }
        }
    }
}
