/*
 * Drives a level-select grid of 40 slots for one gamepad, laid out as 4 rows of 10.
 * LoadMenuTextures must run first, because the other methods play its sounds and draw its textures
 * and font. Each call to MenuControls rebuilds the drawIcon array from the highest unlocked index,
 * moves the cursor on edge-triggered stick or D-pad input, highlights the cursor cell, and returns
 * the chosen index or -1. DrawMenu renders that same array, with level numbers, or with letter
 * ratings while the left trigger is held past half.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;


namespace Block_Jump__XBOX_360_
{
    class Level_Select
    {
        public class LevelSelect
        {
            /// <summary>
            /// Cursor index from 0 to 39, read as row = index / 10 and column = index % 10, so 23
            /// is row 2, column 3.
            /// </summary>
            int selectButton = 0;
            /// <summary>
            /// Latch that is set while the stick and D-pad are idle and cleared by each move, so
            /// one push moves exactly one cell.
            /// </summary>
            bool stickRelease = true;
            /// <summary>
            /// Starts false, so an A press still held when this screen opens cannot pick a level
            /// until A has been seen released.
            /// </summary>
            bool buttonRelease = false;

            /// <summary>
            /// Element 0 of each pair is drawn for ordinary cells and element 1 for the cell under
            /// the cursor.
            /// </summary>
            Texture2D[] unlockedIcon = new Texture2D[2];
            Texture2D[] lockedIcon = new Texture2D[2];
            Texture2D[] drawIcon = new Texture2D[40];
            SpriteFont spriteFont;

            SoundEffect menuSelectionSFX;
            SoundEffect buttonPressSFX;

            Texture2D levelSelectScreen;
            Texture2D drawLevelSelectScreen;

            public void LoadMenuTextures(ContentManager Content)
            {
                menuSelectionSFX = Content.Load<SoundEffect>("Sound Effects/MenuSelectionSFX");
                buttonPressSFX = Content.Load<SoundEffect>("Sound Effects/ButtonPressSFX");

                levelSelectScreen = Content.Load<Texture2D>("Screens/Level Select/Level Select");
                unlockedIcon[0] = Content.Load<Texture2D>("Screens/Level Select/UnlockedIcon1");
                unlockedIcon[1] = Content.Load<Texture2D>("Screens/Level Select/UnlockedIcon2");
                lockedIcon[0] = Content.Load<Texture2D>("Screens/Level Select/LockedIcon1");
                lockedIcon[1] = Content.Load<Texture2D>("Screens/Level Select/LockedIcon2");

                spriteFont = Content.Load<SpriteFont>("LevelIndex");

                // DrawMenu draws this field, not levelSelectScreen directly.
                drawLevelSelectScreen = levelSelectScreen;

                // Fills every slot with the locked icon, so DrawMenu has a texture for each slot
                // even before MenuControls first runs.
                for (int i = 0; i < drawIcon.Length; i++)
                {
                    drawIcon[i] = lockedIcon[0];
                }
            }

            public int MenuControls(int currentLevel, PlayerIndex playerIndex)
            {             
                GamePadState currentGamePadState = GamePad.GetState(playerIndex);

                // currentLevel is inclusive: with currentLevel 4, slots 0 to 4 (levels 1 to 5) are
                // unlocked. Rebuilding every call also erases the previous cursor highlight.
                for (int r = 0; r < drawIcon.Length; r++)
                {
                    if (r <= currentLevel)
                        drawIcon[r] = unlockedIcon[0];
                    else
                        drawIcon[r] = lockedIcon[0];
                }


                // Release the Menu Controller Stick
                if (currentGamePadState.DPad.Up == ButtonState.Released && currentGamePadState.DPad.Down == ButtonState.Released && currentGamePadState.DPad.Left == ButtonState.Released && currentGamePadState.DPad.Right == ButtonState.Released && currentGamePadState.ThumbSticks.Left.X < 0.5f && currentGamePadState.ThumbSticks.Left.X > -0.5f && currentGamePadState.ThumbSticks.Left.Y < 0.5f && currentGamePadState.ThumbSticks.Left.Y > -0.5f)
                {
                    // The stick counts as released only inside the ±0.5 dead zone on both axes
                    // with all four D-pad directions up.
                    stickRelease = true;
                }


                // Release the button
                if (currentGamePadState.Buttons.A == ButtonState.Released)
                {
                    buttonRelease = true;
                }


                // Move back one level
                if (stickRelease == true && (currentGamePadState.ThumbSticks.Left.X <= -0.5f || currentGamePadState.DPad.Left == ButtonState.Pressed) && selectButton != 0)
                {
                    // Each move clears the latch, so at most one of the four checks below runs per
                    // call, in the order left, right, down, up; a diagonal therefore moves
                    // horizontally.
                    stickRelease = false;
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    // Left and right step the linear index, so right from 9 goes to 10 at the
                    // start of the next row, and the ends stop at 0 and 39.
                    selectButton--;
                }


                // Move forward one level
                if (stickRelease == true && (currentGamePadState.ThumbSticks.Left.X >= 0.5f || currentGamePadState.DPad.Right == ButtonState.Pressed) && selectButton != 39)
                {
                    stickRelease = false;
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    selectButton++;
                }


                // Move down one level
                if (stickRelease == true && (currentGamePadState.ThumbSticks.Left.Y <= -0.5f || currentGamePadState.DPad.Down == ButtonState.Pressed) && selectButton < 30)
                {
                    // Blocked on the bottom row: 25 moves to 35, but 35 stays put.
                    stickRelease = false;
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    selectButton += 10;
                }


                // Move up one level
                if (stickRelease == true && (currentGamePadState.ThumbSticks.Left.Y >= 0.5f || currentGamePadState.DPad.Up == ButtonState.Pressed) && selectButton > 9)
                {
                    // Blocked on the top row: 15 moves to 5, but 5 stays put.
                    stickRelease = false;
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    selectButton -= 10;
                }

                // Runs after the move, so the highlight marks the new cursor cell.
                if (selectButton <= currentLevel)
                    drawIcon[selectButton] = unlockedIcon[1];
                else
                    drawIcon[selectButton] = lockedIcon[1];


                // Select the level
                if (selectButton <= currentLevel && currentGamePadState.Buttons.A == ButtonState.Pressed && buttonRelease == true)
                {
                    // A level is chosen only if it is unlocked, A is down and the latch is set.
                    // buttonRelease is not cleared here; ReleaseButtonA clears it.
                    buttonPressSFX.Play(0.75f, 0f, 0f);
                    return selectButton;
                }
                else
                {
                    // -1 means nothing was chosen on this call.
                    return  -1;
                }
            }


            public void DrawMenu(SpriteBatch menuBatch, int[] levelRating, PlayerIndex playerIndex)
            {
                GamePadState currentGamePadState = GamePad.GetState(playerIndex);

                // BackToFront sorts by layer depth, so the background at depth 1 sits behind icons
                // at 0.5, and strings at the default depth of 0 sit in front of both.
                menuBatch.Begin(SpriteSortMode.BackToFront, null);


                menuBatch.Draw(drawLevelSelectScreen, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 1f);


                int i = 0, x, y;
                

                // Level Index
                if (currentGamePadState.Triggers.Left <= 0.5f)
                {
                    // x is the screen Y position: 280, 397, 514 and 631 give 4 rows. y is the X
                    // position: 60 to 1140 in steps of 120 gives 10 columns, since 1260 fails the
                    // bound.
                    for (x = 280; x < 720; x += 117)
                    {
                        for (y = 60; y < 1239; y += 120)
                        {
                            menuBatch.Draw(drawIcon[i], new Rectangle(y, x, drawIcon[i].Width, drawIcon[i].Height), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.5f);

                            // One-digit numbers are offset 28 px and two-digit numbers 17 px, to
                            // sit roughly centred on the icon.
                            if (i + 1 < 10)
                                menuBatch.DrawString(spriteFont, (i + 1).ToString(), new Vector2(y + 28, x + 12), Color.Black);
                            else
                                menuBatch.DrawString(spriteFont, (i + 1).ToString(), new Vector2(y + 17, x + 12), Color.Black);

                            // The cap at 39 keeps i inside the arrays after the 40th cell.
                            if (i < 39)
                                i++;
                        }
                    }
                }


                else if (currentGamePadState.Triggers.Left > 0.5f)
                {
                    for (x = 280; x < 720; x += 117)
                    {
                        for (y = 60; y < 1239; y += 120)
                        {
                            menuBatch.Draw(drawIcon[i], new Rectangle(y, x, drawIcon[i].Width, drawIcon[i].Height), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.5f);

                            string rating = null;
                            // Ratings 1 to 4 map to A to D, and any other value draws no letter.
                            // levelRating needs at least 40 entries.
                            if (levelRating[i] == 1)
                                rating = "A";
                            else if (levelRating[i] == 2)
                                rating = "B";
                            else if (levelRating[i] == 3)
                                rating = "C";
                            else if (levelRating[i] == 4)
                                rating = "D";

                            if (rating != null)
                                menuBatch.DrawString(spriteFont, rating, new Vector2(y + 27, x + 12), Color.Black);

                            if (i < 39)
                                i++;
                        }
                    }
                }


                menuBatch.End();
            }


            // Reset the selectButton to its original position
            public void OptionsReset()
            {
                selectButton = 0;
            }

            public void ReleaseButtonA()
            {
                // Callers use this so that the next selection needs A to be released and pressed
                // again.
                buttonRelease = false;
            }
        }
    }
}
