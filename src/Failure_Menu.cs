/*
 * Runs the two-option screen shown after a failed attempt, Try Again and Menu. LoadMenuTextures
 * must run first, since it loads the sounds and the normal and highlighted button images and
 * chooses the starting images. MenuControls is then called once per update to read the gamepad,
 * move the selection and report a choice, and DrawMenu draws whichever images MenuControls last
 * chose. selectButton and stickRelease carry state from one call to the next.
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
    class Failure_Menu
    {
        public class FailureMenu
        {
            //menu content
            private SoundEffect menuSelectionSFX, buttonPressSFX;

            private Texture2D failureScreenTitle;

            //menu pictures
            private Texture2D DrawFailureScreenTitle, DrawFailureScreenTryAgain, DrawFailureScreenMenu;
            /// <summary>
            /// Index 0 is the normal image and index 1 the highlighted one for each button.
            /// </summary>
            private Texture2D[] failureScreenTryAgain = new Texture2D[2], failureScreenMenu = new Texture2D[2];

            //menu variables
            private int selectButton = 1;
            /// <summary>
            /// Starts true so a move is accepted on the first call; it is cleared after each move
            /// and set again only once the stick and D-pad are back in neutral. selectButton is 1
            /// for Try Again and 2 for Menu.
            /// </summary>
            private bool stickRelease = true;
            //============================================================================================

            public void LoadMenuTextures(ContentManager Content)
            {
                //load content
                menuSelectionSFX = Content.Load<SoundEffect>("Sound Effects/MenuSelectionSFX");
                buttonPressSFX = Content.Load<SoundEffect>("Sound Effects/ButtonPressSFX");

                failureScreenTitle = Content.Load<Texture2D>("Screens/Failure/Failure");
                failureScreenTryAgain[0] = Content.Load<Texture2D>("Screens/Failure/TryAgain1");
                failureScreenTryAgain[1] = Content.Load<Texture2D>("Screens/Failure/TryAgain2");
                failureScreenMenu[0] = Content.Load<Texture2D>("Screens/Failure/Menu1");
                failureScreenMenu[1] = Content.Load<Texture2D>("Screens/Failure/Menu2");

                DrawFailureScreenTitle = failureScreenTitle;
                DrawFailureScreenTryAgain = failureScreenTryAgain[0];
                DrawFailureScreenMenu = failureScreenMenu[0];
            }

            public int MenuControls(PlayerIndex playerIndex)
            {
                //menu controls
                GamePadState controller = GamePad.GetState(playerIndex);

                // The highlight follows the selection as it stands at the start of the call, so a
                // move made further down shows up on the next call.
                if (selectButton == 1)
                {
                    //highlight the selected button
                    DrawFailureScreenTryAgain = failureScreenTryAgain[1];
                    DrawFailureScreenMenu = failureScreenMenu[0];
                }
                else if (selectButton == 2)
                {
                    //highlight the selected button
                    DrawFailureScreenTryAgain = failureScreenTryAgain[0];
                    DrawFailureScreenMenu = failureScreenMenu[1];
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
                    // Play takes volume, pitch and pan. With stick Y at 0.8, stickRelease true and
                    // selectButton 2, the selection moves to 1 and stickRelease clears, so holding
                    // the stick there moves no further.
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    selectButton--;
                    stickRelease = false;
                }
                //select next option
                else if (stickRelease && (controller.ThumbSticks.Left.Y <= -0.5f || controller.DPad.Down == ButtonState.Pressed) && selectButton != 2)
                {
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    selectButton++;
                    stickRelease = false;
                }

                // A is read as held, not as a new press, so the same code is returned on every
                // call while A stays down.
                if (selectButton == 1 && controller.Buttons.A == ButtonState.Pressed)
                {
                    //try again
                    buttonPressSFX.Play(0.75f, 0f, 0f);
                    return 1;
                }
                else if (selectButton == 2 && controller.Buttons.A == ButtonState.Pressed)
                {
                    //return to menu
                    buttonPressSFX.Play(0.75f, 0f, 0f);
                    return 2;
                }
                else
                {
                    // 0 means no choice was made on this call.
                    return 0;
                }
            }

            /// <summary>
            /// FrontToBack draws lower layer depths first, so the alpha layer at 0.1 lies at the
            /// back, the title at 0.2 over it, and the full-screen button images at 1 on top.
            /// </summary>
            public void DrawMenu(SpriteBatch menuBatch, Texture2D DrawAlphaLayer)
            {
                //start sprite batch
                menuBatch.Begin(SpriteSortMode.FrontToBack, null);

                //draw components of menu
                menuBatch.Draw(DrawFailureScreenTryAgain, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                menuBatch.Draw(DrawFailureScreenMenu, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 1f);
                menuBatch.Draw(DrawFailureScreenTitle, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.2f);
                menuBatch.Draw(DrawAlphaLayer, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.1f);

                //close sprite batch
                menuBatch.End();
            }

            /// <summary>
            /// Only the selection is reset; the button images follow it on the next MenuControls
            /// call.
            /// </summary>
            public void OptionsReset()
            {
                selectButton = 1;
            }
        }
    }
}
