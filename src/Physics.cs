/*
 * Moves the player vertically each frame and settles it against the level by comparing the alpha
 * of the player's part images with a color array of the level image. Gravity is the entry point:
 * it refreshes the part pixel arrays from their textures, steps the hat by the current vertical
 * velocity, integrates the velocity, and then uses the check methods to decide whether to push the
 * player down from a ceiling or stop it on a floor. Each check builds a rectangle from one part's
 * position, moved by a probe offset, and passes it with the level array to CollisionDetection.
 * Each Handling method scans a range of offsets and returns the first one at which the part is
 * clear. The engine keeps no state of its own; everything is read from and written to the player
 * object that is passed in.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Block_Jump__XBOX_360_
{
    /// <summary>
    /// Holds nothing but an empty constructor; the physics work is in the nested PhysicsEngine.
    /// </summary>
    class Physics
    {
        public Physics() { }
        
        /// <summary>
        /// Has no fields, so its methods depend only on their arguments. The checks read
        /// PlayerHatPixelData and PlayerBodyPixelData from the player, so those arrays must be
        /// filled before any check runs, as Gravity does at its start.
        /// </summary>
        public class PhysicsEngine
        {
            /// <summary>
            /// Runs one vertical step for the player. Order matters here: the part arrays are
            /// filled first, then the position moves, then the velocity changes, then the ceiling
            /// tests run, and the floor test runs last. Because of this order, the floor test sees
            /// both the pushed position and the new velocity.
            /// </summary>
            public void Gravity(GameTime gameTime, Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, Microsoft.Xna.Framework.Input.GamePadState gamePadState, bool climbing, bool topCollision)
            {
                // Each call copies the four part textures into new arrays sized Width * Height,
                // the row-major layout that GetData fills. The check methods below read the hat
                // and body arrays, so this refresh has to come before them.
                player.PlayerHatPixelData = new Color[player.PlayerHatTexture.Width * player.PlayerHatTexture.Height];
                player.PlayerHatTexture.GetData(player.PlayerHatPixelData);
                
                player.PlayerBodyPixelData = new Color[player.PlayerBodyTexture.Width * player.PlayerBodyTexture.Height];
                player.PlayerBodyTexture.GetData(player.PlayerBodyPixelData);
                
                player.PlayerArmsPixelData = new Color[player.PlayerArmsTexture.Width * player.PlayerArmsTexture.Height];
                player.PlayerArmsTexture.GetData(player.PlayerArmsPixelData);
                
                player.PlayerFeetPixelData = new Color[player.PlayerFeetTexture.Width * player.PlayerFeetTexture.Height];
                player.PlayerFeetTexture.GetData(player.PlayerFeetPixelData);
                
                // Moves the hat by the velocity from before this frame's acceleration is added.
                // Both coordinates are cast to int, so with the hat on a whole pixel a velocity of
                // 2.7 moves it 2 pixels down. The truncation goes toward zero, so a velocity of
                // -2.7 moves it 2 pixels up.
                player.PlayerHatPosition = new Vector2((int)player.PlayerHatPosition.X, (int)(player.PlayerHatPosition.Y + player.PlayerVerticalVelocity));
                // Called after every hat move in this method, before any later check reads the
                // body or feet positions.
                player.SyncPlayerPositions();
                
                // Velocity is integrated per second of game time. For example, an acceleration of
                // 600 over a 1/60 s frame adds 10. A positive velocity moves the hat down, because
                // screen Y grows downward.
                player.PlayerVerticalVelocity += player.PlayerAcceleration * gameTime.ElapsedGameTime.TotalSeconds;
                
                // The ceiling push applies only when the full-width hat hits something above it
                // while the body is clear below and there is no hit 15 pixels to either side. The
                // 15 is passed as the horizontal probe distance for the side checks.
                if (TopGravityCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData) && !BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData) && !LeftCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, 15) && !RightCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, 15))
                {
                    // The player's hat collides with a solid object in the way, which will push it back down.
                        
                    player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y - Math.Abs(TopCollisionHandling(player, levelRenderTarget, levelRenderTargetPixelData)) + 8);
                    // The push just above is Y minus the absolute TopCollisionHandling result,
                    // plus 8. A result of 0 gives Y + 8, a result of -3 or 3 gives Y + 5, and -5
                    // gives Y + 3.
                    player.SyncPlayerPositions();
                    // A velocity of 1 makes the next frame's first move take the hat one pixel
                    // down, before that frame's acceleration is added.
                    player.PlayerVerticalVelocity = 1;
                    player.PlayerJumping = true;
                    topCollision = true;

                } else if (TopCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
                {
                    // Reached when the first branch is not taken but the narrower hat rectangle,
                    // inset 6 pixels on each side, hits something above. The corner tests then
                    // probe one pixel to each side. The left corner is tried first, and the right
                    // corner only when the left finds nothing. Both branches nudge the hat 3
                    // pixels down and make the same updates. The 15 argument is not read by the
                    // corner checks.
                    if (LeftCornerClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, 15) && !BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
                    {
                        player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y + 3);
                        player.SyncPlayerPositions();
                        player.PlayerVerticalVelocity = 1;
                        player.PlayerJumping = true;
                        topCollision = true;
                    }
                    else if (RightCornerClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, 15) && !BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
                    {
                        player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y + 3);
                        player.SyncPlayerPositions();
                        player.PlayerVerticalVelocity = 1;
                        player.PlayerJumping = true;
                        topCollision = true;
                    }

                }
                
                // Runs on every call after the ceiling handling, so a single frame can both push
                // down from a ceiling and stop on a floor. BottomCollisionCheck looks |velocity|
                // pixels below the body, using the velocity just updated.
                if (BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
                {
                    // Adds the smallest offset in 0..|velocity| at which the body overlaps
                    // nothing. If the body is already clear where it stands, that offset is 0, so
                    // the player stays put while its velocity is zeroed. If no offset in the range
                    // is clear, the result is also 0.
                    player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y + BottomCollisionHandling(player, levelRenderTarget, levelRenderTargetPixelData));
                    player.SyncPlayerPositions();
                    player.PlayerVerticalVelocity = 0;
                    topCollision = false;
                }
            }
            
            // Pixel collision of a rectangle against the level, sampling every third pixel.
            
            public bool CollisionDetection(Rectangle rA, Color[] cA, Rectangle rB, Color[] cB)
            {
                // Only rA's own area is walked. rB is expected to start at the origin, because the
                // level index below adds rA's position without subtracting rB's. For example, rA
                // at (100, 50), 30 wide and 20 tall, visits y = 50, 53, ..., 68 and x = 100, 103,
                // ..., 127. That is 70 samples, and each level index reduces to x + y * rB.Width.
                int top = rA.Top;
                int bottom = rA.Bottom;
                int left = rA.Left;
                int right = rA.Right;
            
                for (int y = top; y < bottom; y+=3)
                {
                    for (int x = left; x < right; x+=3)
                    {
                        // This guard depends only on rA, so it gives the same answer for every
                        // sample. A rectangle that starts on row 0 or above, or whose bottom
                        // reaches rB.Height, yields false without reading either array. Only the
                        // vertical extent is compared with rB.
                        if (rA.Top > 0 && rA.Bottom < rB.Height)
                        {
                            // cA is read with rA.Width as its row length. It therefore lines up
                            // with a texture only when rA has that texture's width and starts at
                            // the texture's first column.
                            Color pixelA = cA[(x - rA.Left) + (y - rA.Top) * rA.Width];
                            Color pixelB = cB[rA.X + (x - rA.Left) + (rA.Y + (y - rA.Top)) * rB.Width];
                        
                            // A sample counts as a hit when both pixels have non-zero alpha. Color
                            // channels are ignored, so any non-transparent level pixel blocks
                            // movement.
                            if (pixelA.A != 0 && pixelB.A != 0)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            
            // Checks every pixel in the overlap of two objects.
            
            public bool ObjectCollisionDetection(Rectangle rA, Color[] cA, Rectangle rB, Color[] cB)
            {
                // The loops cover only the intersection of the two rectangles. When the rectangles
                // do not overlap, bottom <= top or right <= left, and the method returns false
                // without reading either array. For example, rA (0, 0, 10, 10) and rB (5, 5, 10,
                // 10) give the area from (5, 5) to (9, 9), which is 25 pixels, each one tested.
                int top = Math.Max(rA.Top, rB.Top);
                int bottom = Math.Min(rA.Bottom, rB.Bottom);
                int left = Math.Max(rA.Left, rB.Left);
                int right = Math.Min(rA.Right, rB.Right);
            
                for (int y = top; y < bottom; y+=1)
                {
                    for (int x = left; x < right; x+=1)
                    {
                        // Each array is indexed relative to its own rectangle, so both rectangles
                        // can sit anywhere. CollisionDetection, by contrast, assumes the level
                        // starts at the origin.
                        Color pixelA = cA[(x - rA.Left) + (y - rA.Top) * rA.Width];
                        Color pixelB = cB[(x - rB.Left) + (y - rB.Top) * rB.Width];
                        
                        if (pixelA.A != 0 && pixelB.A != 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            
            // some collision detection methods (mostly for left and right) used for cross-section detection however will count through if there's a detected color in the pixel.
            
            public bool TopCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData)
            {
                // The hat rectangle is moved 6 pixels right and made 12 narrower, which leaves out
                // 6 columns on each side. It is also lifted |velocity| + 5 pixels, so a velocity
                // of -4 puts the test 9 pixels above the hat. Gravity reaches this narrower test
                // only when its first ceiling branch is not taken.
                Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X + 6), (int)(player.PlayerHatPosition.Y - (Math.Abs(player.PlayerVerticalVelocity) + 5)), player.PlayerHatTexture.Width - 12, player.PlayerHatTexture.Height);
                
                bool topCollision = (CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (topCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // specific for gravity.
            
            public bool TopGravityCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData)
            {
                // Uses the same lift of |velocity| + 5 as TopCollisionCheck, but over the hat's
                // full texture width.
                Rectangle playerHatRectangle = new Rectangle((int)player.PlayerHatPosition.X, (int)(player.PlayerHatPosition.Y - (Math.Abs(player.PlayerVerticalVelocity) + 5)), player.PlayerHatTexture.Width, player.PlayerHatTexture.Height);
                bool topCollision = (CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (topCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // bottom collision.
            
            public bool BottomCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData)
            {
                // The body is lowered by |velocity|, so the test looks as far below as the next
                // move's size whichever way the velocity points. With the body on a whole pixel, a
                // velocity of 6.8 gives a 6-pixel offset after the cast.
                Rectangle playerBodyRectangle = new Rectangle((int)player.PlayerBodyPosition.X, (int)(player.PlayerBodyPosition.Y + Math.Abs(player.PlayerVerticalVelocity)), player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                
                bool bottomCollision = (CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (bottomCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // feet position-based collision check for sliding.
            
            public bool BottomSlidingCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData)
            {
                // Tests the feet rectangle 5 pixels lower, but with the body's pixel array, which
                // is then read with the feet texture width as its row length.
                Rectangle playerFeetRectangle = new Rectangle((int)player.PlayerFeetPosition.X, (int)(player.PlayerFeetPosition.Y + 5), player.PlayerFeetTexture.Width, player.PlayerFeetTexture.Height);
                
                bool slidingCollision = (CollisionDetection(playerFeetRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (slidingCollision)
                {
                    return true;
                }
                
                return false;
            }

            // left collision methods.
            
            public bool LeftCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {
                // The hat band is the hat's top 15 rows, set one pixel down and moved left by the
                // speed. The body rectangle is two pixels up and takes the feet texture's width
                // and height. A hit by either part gives true. Gravity passes 15, so there the
                // check probes 15 pixels to the left.
                Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X - (playerHorizontalSpeed)), (int)player.PlayerHatPosition.Y + 1, player.PlayerHatTexture.Width, 15);
                Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X - (playerHorizontalSpeed)), (int)player.PlayerBodyPosition.Y - 2, player.PlayerFeetTexture.Width, player.PlayerFeetTexture.Height);
    
                bool leftCollision = (CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) || CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));

                
                if (leftCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // left collision methods for corner climbing.
            
            public bool LeftCornerClimbingCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {
                // Always probes exactly one pixel left, whatever playerHorizontalSpeed is. The hat
                // band is 15 rows from the hat's own top, and the body rectangle uses the body
                // width with the feet height.
                Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X - 1), (int)player.PlayerHatPosition.Y, player.PlayerHatTexture.Width, 15);
                Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X - 1), (int)player.PlayerBodyPosition.Y - 2, player.PlayerBodyTexture.Width, player.PlayerFeetTexture.Height);
    
                bool leftCollision = (CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) || CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (leftCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // left collision methods for climbing.
            // checks if the hat or the body makes contact with something.
            
            public bool LeftClimbingCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {
                // The hat rectangle starts 15 pixels below the hat and moves left by |speed|. The
                // body moves left by the signed speed and is 55 pixels shorter than its texture,
                // so only its upper part is tested.
                Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X - Math.Abs(playerHorizontalSpeed)), (int)player.PlayerHatPosition.Y + 15, player.PlayerHatTexture.Width, player.PlayerHatTexture.Height);
                Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X - playerHorizontalSpeed), (int)player.PlayerBodyPosition.Y, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height - 55);
                
                bool leftClimbing = (CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) || CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
       
                if (leftClimbing)
                {
                    return true;
                }
                
                return false;
            }
            
            // left collision methods for sliding
            
            public bool LeftSlidingCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {
                // Probes a fixed 10 pixels left and 5 down; playerHorizontalSpeed is not read.
                Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X-10), (int)player.PlayerBodyPosition.Y+5, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                
                bool leftCollision = (CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (leftCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // checking if climbing sprite surface collides with another color
            // this part is used for determining its climbing sprite
            
            public bool LeftClimbingSpriteCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData)
            {
                // Tests the body where it stands, with no sideways offset. It builds the same
                // rectangle as RightClimbingSpriteCheck, so the two give the same answer for the
                // same player.
                Rectangle playerBodyRectangle = new Rectangle((int)player.PlayerBodyPosition.X, (int)player.PlayerBodyPosition.Y, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                
                bool leftCollision = (CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (leftCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // right collision methods.
            
            public bool RightCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {
                // Mirrors LeftCollisionCheck, moved right by the speed, except that the body
                // rectangle takes the body texture's size rather than the feet's.
                Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X + playerHorizontalSpeed), (int)player.PlayerHatPosition.Y + 1, player.PlayerHatTexture.Width, 15);
                Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X + playerHorizontalSpeed), (int)player.PlayerBodyPosition.Y - 2, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                
                bool rightCollision = (CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) || CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (rightCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // right collision methods for corner climbing.
            
            public bool RightCornerClimbingCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {
                // Probes exactly one pixel right, and the speed is not read. The body rectangle
                // uses the full body size, where the left corner check uses the feet height.
                Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X + 1), (int)player.PlayerHatPosition.Y, player.PlayerHatTexture.Width, 15);
                Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X + 1), (int)player.PlayerBodyPosition.Y - 2, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                
                bool rightCollision = (CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) || CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (rightCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // right collision methods for climbing.
            
            public bool RightClimbingCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {
                // The hat rectangle starts 15 pixels down and is 15 rows shorter, so it ends on
                // the same row as the hat texture. The body is 35 pixels shorter than its texture,
                // where the left climbing check trims 55.
                Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X + playerHorizontalSpeed), (int)player.PlayerHatPosition.Y + 15, player.PlayerHatTexture.Width, player.PlayerHatTexture.Height - 15);
                Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X + playerHorizontalSpeed), (int)player.PlayerBodyPosition.Y, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height - 35);
                
                bool rightClimbing = (CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) || CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (rightClimbing)
                {
                    return true;
                }
                
                return false;
            }
            
            // right collision methods for sliding
            
            public bool RightSlidingCollisionCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {
                // Probes a fixed 10 pixels right and 5 down; playerHorizontalSpeed is not read.
                Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X+10), (int)player.PlayerBodyPosition.Y+5, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                
                bool rightCollision = (CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (rightCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            // checking if climbing sprite surface collides with another color
            // this part is used for determining its climbing sprite
            
            public bool RightClimbingSpriteCheck(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData)
            {
                Rectangle playerBodyRectangle = new Rectangle((int)player.PlayerBodyPosition.X, (int)player.PlayerBodyPosition.Y, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                
                bool rightCollision = (CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData));
                
                if (rightCollision)
                {
                    return true;
                }
                
                return false;
            }
            
            /// <summary>
            /// Scans lifts from -5 (five pixels down) to 15 (fifteen pixels up) and returns the
            /// first one at which the full-width hat overlaps nothing. Because the scan starts at
            /// -5, a hat with clear space five pixels below returns -5 before 0 is ever tried. When
            /// no lift in the range is clear, it returns 0. Gravity discards the sign with
            /// Math.Abs.
            /// </summary>
            public int TopCollisionHandling(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData)
            {   
                for (int i = -5; i <= 15; i++)
                {
                    Rectangle playerHatRectangle = new Rectangle((int)player.PlayerHatPosition.X, (int)(player.PlayerHatPosition.Y - i), player.PlayerHatTexture.Width, player.PlayerHatTexture.Height);
                    
                    if (!CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData))
                    {
                        return i;
                        
                    } 
                }
                return 0;
            }
            
            /// <summary>
            /// Returns the first downward offset at which the body is clear, or 0 when none is
            /// clear. The int counter is compared with the double |velocity|, so a velocity of 4.5
            /// tries 0 through 4, and a velocity below 1 tries only 0.
            /// </summary>
            public int BottomCollisionHandling(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData)
            {
                for (int i = 0; i <= Math.Abs(player.PlayerVerticalVelocity); i++)
                {
                    Rectangle playerBodyRectangle = new Rectangle((int)player.PlayerBodyPosition.X, (int)(player.PlayerBodyPosition.Y + i), player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                    
                    if (!CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData))
                    {
                        return i;
                    }
                }
                
                return 0;
            }
            
            // left and right collision handling
            
            public int LeftCollisionHandling(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {   
                // A positive i moves both probes left by i pixels, and a negative i moves them
                // right. Since the scan starts at -8, the first clear offset can be up to 8 pixels
                // to the right. With speed 5 it tries the 14 offsets from -8 to 5, and both the
                // 10-row hat band and the body, raised one pixel, must be clear. It returns 0 when
                // none is.
                for (int i = -8; i <= playerHorizontalSpeed; i++)
                {
                    Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X - i), (int)player.PlayerHatPosition.Y, player.PlayerHatTexture.Width, 10);
                    Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X - i), (int)player.PlayerBodyPosition.Y - 1, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                    
                    if (!CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) && !CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData))
                    {
                        return i;
                    }
                }
                
                return 0;
            }
            
            /// <summary>
            /// Tests only the body, at offsets 0 through speed to the left, and returns the first
            /// clear one. A speed below 0 skips the loop and returns 0, the same value as when no
            /// offset is clear.
            /// </summary>
            public int LeftClimbingCollisionHandling(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {   
                for (int i = 0; i <= playerHorizontalSpeed; i++)
                {
                    Rectangle playerBodyRectangle = new Rectangle((int)player.PlayerBodyPosition.X - i, (int)player.PlayerBodyPosition.Y, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                    
                    if (!CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData))
                    {
                        return i;
                    }
                }
                
                return 0;
            }
            
            /// <summary>
            /// Mirrors LeftCollisionHandling: a positive i moves the probes right, and -8 means 8
            /// pixels left. The hat band is 10 rows, the body is raised one pixel, and both must be
            /// clear.
            /// </summary>
            public int RightCollisionHandling(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {   
                for (int i = -8; i <= playerHorizontalSpeed; i++)
                {
                    Rectangle playerHatRectangle = new Rectangle((int)(player.PlayerHatPosition.X + i), (int)player.PlayerHatPosition.Y, player.PlayerHatTexture.Width, 10);
                    Rectangle playerBodyRectangle = new Rectangle((int)(player.PlayerBodyPosition.X + i), (int)player.PlayerBodyPosition.Y - 1, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);

                    if (!CollisionDetection(playerHatRectangle, player.PlayerHatPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) && !CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData))
                    {
                        return i;
                    }
                }
                
                return 0;
            }
            
            /// <summary>
            /// Tests only the body, at offsets 0 through speed to the right. A negative speed skips
            /// the loop, and the method returns 0 when no offset is clear.
            /// </summary>
            public int RightClimbingCollisionHandling(Player.PlayerProperties player, RenderTarget2D levelRenderTarget, Color[] levelRenderTargetPixelData, double playerHorizontalSpeed)
            {   
                for (int i = 0; i <= playerHorizontalSpeed; i++)
                {
                    Rectangle playerBodyRectangle = new Rectangle((int)player.PlayerBodyPosition.X + i, (int)player.PlayerBodyPosition.Y, player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);
                    
                    if (!CollisionDetection(playerBodyRectangle, player.PlayerBodyPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData))
                    {
                        return i;
                    }
                }
                
                return 0;
            }
        }
    }
}
