/*
 * Runs the screen shown after a level is cleared, whose options and images depend on the current
 * level and on Guide.IsTrialMode, checked on every call. LoadMenuTextures must run first.
 * MenuControls is called once per update: it picks the rating image, highlights the selected
 * option, moves the selection on stick or D-pad input and returns a choice code. DrawMenu then
 * draws the chosen images, repeating the same level and trial-mode tests. selectButton and
 * stickRelease persist between calls.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace Block_Jump__XBOX_360_
{
    class Success_Menu
    {
        public class SuccessMenu
        {
            //menu content
            private SoundEffect menuSelectionSFX, buttonPressSFX;

            /// <summary>
            /// EndOfTrial replaces the title in trial mode at level 7, and awesomeScreenTitle
            /// replaces it in full mode at level 40.
            /// </summary>
            private Texture2D successScreenTitle, EndOfTrial, awesomeScreenTitle;

            //menu pictures
            private Texture2D DrawSuccessScreenTitle, DrawSuccessScreenNextLevel, DrawBuyNow, DrawSuccessScreenPlayAgain, DrawSuccessScreenMenu, DrawSuccessScreenRating;
            /// <summary>
            /// Each two-entry array holds the normal image at 0 and the highlighted one at 1;
            /// successScreenRating holds four letter images at indexes 0 to 3 for ratings 1 to 4.
            /// </summary>
            private Texture2D[] successScreenNextLevel = new Texture2D[2], successScreenPlayAgain = new Texture2D[2], successScreenMenu = new Texture2D[2], successScreenRating = new Texture2D[4], BuyNow = new Texture2D[2];

            //menu variables
            private int selectButton = 1;
            /// <summary>
            /// Starts false, unlike the failure menu, so no move is accepted until the stick and
            /// D-pad have been seen in neutral at least once; selectButton counts options from 1 at
            /// the top.
            /// </summary>
            private bool stickRelease = false;
            //============================================================================================

            public void LoadMenuTextures(ContentManager Content)
            {
                //load content
                menuSelectionSFX = Content.Load<SoundEffect>("Sound Effects/MenuSelectionSFX");
                buttonPressSFX = Content.Load<SoundEffect>("Sound Effects/ButtonPressSFX");
                
                successScreenTitle = Content.Load<Texture2D>("Screens/Success/Success");
                successScreenNextLevel[0] = Content.Load<Texture2D>("Screens/Success/NextLevel1");
                successScreenNextLevel[1] = Content.Load<Texture2D>("Screens/Success/NextLevel2");
                successScreenPlayAgain[0] = Content.Load<Texture2D>("Screens/Success/PlayAgain1");
                successScreenPlayAgain[1] = Content.Load<Texture2D>("Screens/Success/PlayAgain2");
                successScreenMenu[0] = Content.Load<Texture2D>("Screens/Success/Menu1");
                successScreenMenu[1] = Content.Load<Texture2D>("Screens/Success/Menu2");
                successScreenRating[0] = Content.Load<Texture2D>("Screens/Success/A");
                successScreenRating[1] = Content.Load<Texture2D>("Screens/Success/B");
                successScreenRating[2] = Content.Load<Texture2D>("Screens/Success/C");
                successScreenRating[3] = Content.Load<Texture2D>("Screens/Success/D");

                EndOfTrial = Content.Load<Texture2D>("Screens/Success/End Of Trial/EndOfTrial");
                BuyNow[0] = Content.Load<Texture2D>("Screens/Success/End Of Trial/BuyNow1");
                BuyNow[1] = Content.Load<Texture2D>("Screens/Success/End Of Trial/BuyNow2");

                awesomeScreenTitle = Content.Load<Texture2D>("Screens/Success/Awesome/Awesome");

                // The starting images are the unhighlighted versions of every button.
                DrawSuccessScreenTitle = successScreenTitle;
                DrawSuccessScreenNextLevel = successScreenNextLevel[0];
                DrawSuccessScreenPlayAgain = successScreenPlayAgain[0];
                DrawSuccessScreenMenu = successScreenMenu[0];
                // The D image stays the shown rating until MenuControls receives a rating from 1
                // to 4.
                DrawSuccessScreenRating = successScreenRating[3];

                DrawBuyNow = BuyNow[0];
            }

            /// <summary>
            /// Returns 0 for no choice, 1 next level, 2 play again, 3 menu and 4 buy. In trial mode
            /// there are three options below level 7 and Buy Now or Menu at 7; in full mode there
            /// are three options except at level 40, which offers Play Again or Menu. In trial mode
            /// a level above 7 matches no branch, so the call reads no input and returns 0.
            /// </summary>
            public int MenuControls(int currentLevel, int levelRating, PlayerIndex playerIndex)
            {
                //menu controls
                GamePadState controller = GamePad.GetState(playerIndex);


                //draw rating
                if(levelRating == 1)
                {
                    DrawSuccessScreenRating = successScreenRating[0];
                }
                else if (levelRating == 2)
                {
                    DrawSuccessScreenRating = successScreenRating[1];
                }
                else if (levelRating == 3)
                {
                    DrawSuccessScreenRating = successScreenRating[2];
                }
                else if (levelRating == 4)
                {
                    DrawSuccessScreenRating = successScreenRating[3];
                }

                //----------------------------------  trial mode on ----------------------------------

                if (Guide.IsTrialMode)
                {
                    //----------------------------------  regular trial mode screens ----------------------------------
                    if (currentLevel < 7)
                    {
                        // Three options here: 1 next level, 2 play again, 3 menu; index 1 of each
                        // array marks the highlight.
                        if (selectButton == 1)
                        {
                            //highlight the selected button
                            DrawSuccessScreenNextLevel = successScreenNextLevel[1];
                            DrawSuccessScreenPlayAgain = successScreenPlayAgain[0];
                            DrawSuccessScreenMenu = successScreenMenu[0];
                        }
                        else if (selectButton == 2)
                        {
                            //highlight the selected button
                            DrawSuccessScreenNextLevel = successScreenNextLevel[0];
                            DrawSuccessScreenPlayAgain = successScreenPlayAgain[1];
                            DrawSuccessScreenMenu = successScreenMenu[0];
                        }
                        else if (selectButton == 3)
                        {
                            //highlight the selected button
                            DrawSuccessScreenNextLevel = successScreenNextLevel[0];
                            DrawSuccessScreenPlayAgain = successScreenPlayAgain[0];
                            DrawSuccessScreenMenu = successScreenMenu[1];
                        }

                        //continuous joystick press down detection
                        if (controller.DPad.Up == ButtonState.Released && controller.DPad.Down == ButtonState.Released &&
                            controller.ThumbSticks.Left.Y < 0.5f && controller.ThumbSticks.Left.Y > -0.5f)
                        {
                            // Moves need stickRelease, which is set only when both D-pad
                            // directions are released and stick Y lies strictly between -0.5 and
                            // 0.5. For example, stick Y at 0.8 moves selection 2 to 1 once, and
                            // holding it there does nothing more until the stick returns to
                            // neutral.
                            stickRelease = true;
                        }

                        //select previous option
                        if (stickRelease && (controller.ThumbSticks.Left.Y >= 0.5f || controller.DPad.Up == ButtonState.Pressed) && selectButton != 1)
                        {
                            menuSelectionSFX.Play(0.6f, 0f, 0f);
                            selectButton--;
                            stickRelease = false;
                        }
                        //select next option
                        else if (stickRelease && (controller.ThumbSticks.Left.Y <= -0.5f || controller.DPad.Down == ButtonState.Pressed) && selectButton != 3)
                        {
                            // The bound is 3, matching this layout's three options; input past the
                            // top or bottom is ignored and plays no sound.
                            menuSelectionSFX.Play(0.6f, 0f, 0f);
                            selectButton++;
                            stickRelease = false;
                        }

                        // A is checked as held, not as newly pressed, so the chosen code repeats
                        // on every call while A stays down.
                        if (selectButton == 1 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //next level
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            return 1;
                        }
                        else if (selectButton == 2 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //play again
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            return 2;
                        }
                        else if (selectButton == 3 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //return to menu
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            return 3;
                        }
                    }
                    //----------------------------------  end of trial mode screen ----------------------------------
                    else if(currentLevel == 7)
                    {
                        // At the trial limit the title becomes the end-of-trial image, and only
                        // the full-mode branch sets it back, so it stays for the rest of trial
                        // mode.
                        DrawSuccessScreenTitle = EndOfTrial;

                        //draw second screen
                        if (selectButton == 1)
                        {
                            //highlight the selected button
                            DrawBuyNow = BuyNow[1];
                            // Two options here: 1 is Buy Now and 2 is Menu.
                            DrawSuccessScreenMenu = successScreenMenu[0];
                        }
                        else if (selectButton == 2)
                        {
                            //highlight the selected button
                            DrawBuyNow = BuyNow[0];
                            DrawSuccessScreenMenu = successScreenMenu[1];
                        }

                        //continuous joystick press down detection
                        if (controller.DPad.Up == ButtonState.Released && controller.DPad.Down == ButtonState.Released &&
                            controller.ThumbSticks.Left.Y < 0.5f && controller.ThumbSticks.Left.Y > -0.5f)
                        {
                            stickRelease = true;
                        }

                        //select previous option
                        if (stickRelease && (controller.ThumbSticks.Left.Y >= 0.5f || controller.DPad.Up == ButtonState.Pressed) && selectButton != 1)
                        {
                            menuSelectionSFX.Play(0.6f, 0f, 0f);
                            selectButton--;
                            stickRelease = false;
                        }
                        //select next option
                        else if (stickRelease && (controller.ThumbSticks.Left.Y <= -0.5f || controller.DPad.Down == ButtonState.Pressed) && selectButton != 2)
                        {
                            // The bound here is 2, the number of options in this layout.
                            menuSelectionSFX.Play(0.6f, 0f, 0f);
                            selectButton++;
                            stickRelease = false;
                        }

                        if (selectButton == 1 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //buy game
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            // 4 comes only from this layout; its Menu option returns 3, the same
                            // code as in the other layouts.
                            return 4;
                        }
                        else if (selectButton == 2 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //return to menu
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            return 3;
                        }
                    }
                }
                //----------------------------------  trial mode off ----------------------------------
                if (!Guide.IsTrialMode)
                {
                    // Reset on every full-mode call, so an end-of-trial or end-game title set
                    // earlier is replaced, unless the level 40 branch sets it again below.
                    DrawSuccessScreenTitle = successScreenTitle;

                    //----------------------------------  regular full mode screens ----------------------------------
                    if (currentLevel != 40)
                    {
                        // Same three options and return codes as the trial layout below level 7.
                        if (selectButton == 1)
                        {
                            //highlight the selected button
                            DrawSuccessScreenNextLevel = successScreenNextLevel[1];
                            DrawSuccessScreenPlayAgain = successScreenPlayAgain[0];
                            DrawSuccessScreenMenu = successScreenMenu[0];
                        }
                        else if (selectButton == 2)
                        {
                            //highlight the selected button
                            DrawSuccessScreenNextLevel = successScreenNextLevel[0];
                            DrawSuccessScreenPlayAgain = successScreenPlayAgain[1];
                            DrawSuccessScreenMenu = successScreenMenu[0];
                        }
                        else if (selectButton == 3)
                        {
                            //highlight the selected button
                            DrawSuccessScreenNextLevel = successScreenNextLevel[0];
                            DrawSuccessScreenPlayAgain = successScreenPlayAgain[0];
                            DrawSuccessScreenMenu = successScreenMenu[1];
                        }

                        //continuous joystick press down detection
                        if (controller.DPad.Up == ButtonState.Released && controller.DPad.Down == ButtonState.Released &&
                            controller.ThumbSticks.Left.Y < 0.5f && controller.ThumbSticks.Left.Y > -0.5f)
                        {
                            stickRelease = true;
                        }

                        //select previous option
                        if (stickRelease && (controller.ThumbSticks.Left.Y >= 0.5f || controller.DPad.Up == ButtonState.Pressed) && selectButton != 1)
                        {
                            menuSelectionSFX.Play(0.6f, 0f, 0f);
                            selectButton--;
                            stickRelease = false;
                        }
                        //select next option
                        else if (stickRelease && (controller.ThumbSticks.Left.Y <= -0.5f || controller.DPad.Down == ButtonState.Pressed) && selectButton != 3)
                        {
                            menuSelectionSFX.Play(0.6f, 0f, 0f);
                            selectButton++;
                            stickRelease = false;
                        }

                        if (selectButton == 1 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //next level
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            return 1;
                        }
                        else if (selectButton == 2 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //play again
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            return 2;
                        }
                        else if (selectButton == 3 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //return to menu
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            return 3;
                        }
                    }
                    //----------------------------------  end game ----------------------------------
                    else if (currentLevel == 40)
                    {
                        // Level 40 swaps in the end-game title and clears the next-level image so
                        // DrawMenu skips it; a later call at another level sets that image again
                        // through the highlight assignments above.
                        DrawSuccessScreenTitle = awesomeScreenTitle;
                        DrawSuccessScreenNextLevel = null;

                        //draw second screen
                        if (selectButton == 1)
                        {
                            //highlight the selected button
                            DrawSuccessScreenPlayAgain = successScreenPlayAgain[1];
                            // Here 1 is Play Again and 2 is Menu.
                            DrawSuccessScreenMenu = successScreenMenu[0];
                        }
                        else if (selectButton == 2)
                        {
                            //highlight the selected button
                            DrawSuccessScreenPlayAgain = successScreenPlayAgain[0];
                            DrawSuccessScreenMenu = successScreenMenu[1];
                        }

                        //continuous joystick press down detection
                        if (controller.ThumbSticks.Left.Y < 0.5f && controller.ThumbSticks.Left.Y > -0.5f)
                        {
                            // Only the left stick is read in this layout; the D-pad neither moves
                            // the selection nor has to be released.
                            stickRelease = true;
                        }

                        //select previous option
                        if (stickRelease && controller.ThumbSticks.Left.Y >= 0.5f && selectButton != 1)
                        {
                            menuSelectionSFX.Play(0.6f, 0f, 0f);
                            selectButton--;
                            stickRelease = false;
                        }
                        //select next option
                        else if (stickRelease && controller.ThumbSticks.Left.Y <= -0.5f && selectButton != 2)
                        {
                            menuSelectionSFX.Play(0.6f, 0f, 0f);
                            selectButton++;
                            stickRelease = false;
                        }

                        if (selectButton == 1 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //play again
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            // Play Again returns 2 and Menu 3, the same codes as in the
                            // three-option layouts, although they sit at positions 1 and 2 here.
                            return 2;
                        }
                        else if (selectButton == 2 && controller.Buttons.A == ButtonState.Pressed)
                        {
                            //return to menu
                            buttonPressSFX.Play(0.75f, 0f, 0f);
                            return 3;
                        }
                    }
                    
                }
                
                // Reached whenever no choice was made, including at every trial-mode level above
                // 7.
                return 0;
            }

            /// <summary>
            /// Repeats the level and trial-mode tests of MenuControls to decide which button images
            /// to draw, while Menu, title, rating and alpha layer are drawn in every case. With
            /// FrontToBack sorting, lower depth is drawn first: alpha layer 0.1, title 0.2, next
            /// level 0.3, Buy Now 0.4, then the other buttons and the rating at 1.
            /// </summary>
            public void DrawMenu(SpriteBatch menuBatch, int currentLevel, Texture2D DrawAlphaLayer)
            {
                //start sprite batch
                menuBatch.Begin(SpriteSortMode.FrontToBack, null);

                // In full mode Play Again and, when set, Next Level are drawn at any level; only
                // the null check for level 40 changes this.
                if (!Guide.IsTrialMode)
                {
                    menuBatch.Draw(DrawSuccessScreenPlayAgain, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 1f);

                    // Null at level 40 in full mode, so only Play Again and Menu appear there.
                    if (DrawSuccessScreenNextLevel != null)
                    {
                        menuBatch.Draw(DrawSuccessScreenNextLevel, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, .3f);
                    }
                }
                
                if (Guide.IsTrialMode)
                {
                    if (currentLevel < 7)
                    {
                        menuBatch.Draw(DrawSuccessScreenPlayAgain, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 1f);

                        if (DrawSuccessScreenNextLevel != null)
                        {
                            menuBatch.Draw(DrawSuccessScreenNextLevel, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, .3f);
                        }
                    }
                    else if (currentLevel == 7)
                    {
                        // At the trial limit only Buy Now is added, and at a trial level above 7
                        // neither block draws any button besides Menu.
                        menuBatch.Draw(DrawBuyNow, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, .4f);
                    }
                }

                //draw components of menu
                menuBatch.Draw(DrawSuccessScreenMenu, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                menuBatch.Draw(DrawSuccessScreenTitle, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.2f);
                // Drawn at its own size with its top-left corner at (925, 425), while every other
                // image fills the 1280 by 720 screen.
                menuBatch.Draw(DrawSuccessScreenRating, new Rectangle(925, 425, DrawSuccessScreenRating.Width, DrawSuccessScreenRating.Height), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                menuBatch.Draw(DrawAlphaLayer, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.1f);

                //close sprite batch
                menuBatch.End();
            }

            /// <summary>
            /// Only the selection goes back to 1; the highlighted images and the title change on
            /// the next MenuControls call.
            /// </summary>
            public void OptionsReset()
            {
                selectButton = 1;
            }
        }
    }
}
