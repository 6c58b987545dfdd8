/*
 * Runs a three-option pause menu for an XNA game. It loads a plain and a highlighted texture for
 * each option, polls one gamepad per call to move the highlight and report a confirmed choice, and
 * draws the layered screen. LoadMenuTextures must run before MenuControls or DrawMenu, since both
 * use the textures and sounds it fills. MenuControls writes the Draw* fields and DrawMenu renders
 * whatever they hold. OptionsReset moves the selection back to the first option.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Block_Jump__XBOX_360_ {
    /// <summary>
    /// The outer class holds only the nested PauseMenu, so callers reach it as
    /// Pause_Menu.PauseMenu.
    /// </summary>
    class Pause_Menu {

        public class PauseMenu {

            /// <summary>
            /// Selected option, kept in the range 1 to 3: 1 highlights the Return art, 2 the
            /// Restart art and 3 the Menu art.
            /// </summary>
            int selectButton = 1;
            /// <summary>
            /// Edge detector for navigation: one push moves one step, and the stick or D-pad must
            /// return to neutral before the next step.
            /// </summary>
            bool stickRelease = true;

            SoundEffect menuSelectionSFX;
            SoundEffect buttonPressSFX;

            /// <summary>
            /// In each of these arrays, index 1 is shown for the selected option and index 0 for
            /// the others.
            /// </summary>
            Texture2D[] pauseScreenReturn = new Texture2D[2];
            Texture2D[] pauseScreenRestart = new Texture2D[2];
            Texture2D[] pauseScreenMenu = new Texture2D[2];
            Texture2D pauseScreenTitle;

            Texture2D DrawPauseScreenTitle;
            Texture2D DrawPauseScreenReturn;
            Texture2D DrawPauseScreenRestart;
            Texture2D DrawPauseScreenMenu;


            #region Loaders
            public void LoadMenuTextures(ContentManager Content) {
                menuSelectionSFX = Content.Load<SoundEffect>(@"Sound Effects/MenuSelectionSFX");
                buttonPressSFX = Content.Load<SoundEffect>(@"Sound Effects/ButtonPressSFX");
                pauseScreenTitle = Content.Load<Texture2D>(@"Screens/Pause/Paused"); 

                pauseScreenReturn[0] = Content.Load<Texture2D>(@"Screens/Pause/Return1"); 
                pauseScreenReturn[1] = Content.Load<Texture2D>(@"Screens/Pause/Return2"); 
                pauseScreenRestart[0] = Content.Load<Texture2D>(@"Screens/Pause/Restart1");
                pauseScreenRestart[1] = Content.Load<Texture2D>(@"Screens/Pause/Restart2");
                pauseScreenMenu[0] = Content.Load<Texture2D>(@"Screens/Pause/Menu1");
                pauseScreenMenu[1] = Content.Load<Texture2D>(@"Screens/Pause/Menu2");


                // Until MenuControls first runs, every option is drawn with its unhighlighted
                // texture.
                DrawPauseScreenTitle = pauseScreenTitle;
                DrawPauseScreenReturn = pauseScreenReturn[0];
                DrawPauseScreenRestart = pauseScreenRestart[0];
                DrawPauseScreenMenu = pauseScreenMenu[0];
            }
            #endregion

            #region Functions

            /// <summary>
            /// Controls the pause menu's options, allowing the user to scroll through three options of "Restart Level", "Return to main menu", "Resume"
            /// </summary>
            /// <returns>An integer, to determine which one of the options was selected by the user</returns>
            public int MenuControls(PlayerIndex playerIndex) {

                GamePadState cState = GamePad.GetState(playerIndex);

                // The highlight follows the selection as it stood before this call's input, so a
                // move shows up on the next call.
                if (selectButton == 1) {
                    DrawPauseScreenReturn = pauseScreenReturn[1];
                    DrawPauseScreenRestart = pauseScreenRestart[0];
                    DrawPauseScreenMenu = pauseScreenMenu[0];
                }
                else if (selectButton == 2) {
                    DrawPauseScreenReturn = pauseScreenReturn[0];
                    DrawPauseScreenRestart = pauseScreenRestart[1];
                    DrawPauseScreenMenu = pauseScreenMenu[0];
                }
                else if (selectButton == 3) {
                    DrawPauseScreenReturn = pauseScreenReturn[0];
                    DrawPauseScreenRestart = pauseScreenRestart[0];
                    DrawPauseScreenMenu = pauseScreenMenu[1];
                }


                // Re-arms navigation only when both D-pad directions are released and the stick's
                // Y lies strictly between -0.5 and 0.5.
                if (cState.DPad.Up == ButtonState.Released && cState.DPad.Down == ButtonState.Released && cState.ThumbSticks.Left.Y < 0.5 && cState.ThumbSticks.Left.Y > -0.5){
                    stickRelease = true;
                }

                // Up lowers the index and stops at 1 without wrapping. For example, with
                // selectButton 2 and stick Y at 0.7, it becomes 1 and stickRelease turns false, so
                // holding the stick does nothing more until it returns to neutral.
                if (stickRelease == true && (cState.ThumbSticks.Left.Y >= 0.5 || cState.DPad.Up == ButtonState.Pressed) && selectButton != 1) {
                        menuSelectionSFX.Play(0.6f, 0.0f, 0.0f);
                        selectButton--;
                    stickRelease = false;
                } 
                else if (stickRelease == true && (cState.ThumbSticks.Left.Y <= -0.5 || cState.DPad.Down == ButtonState.Pressed) && selectButton != 3) {
                        menuSelectionSFX.Play(0.6f, 0.0f, 0.0f);
                        selectButton++;
                    stickRelease = false;
                }

                // A is read without any release check, so holding it returns the same choice on
                // every call. The choice uses the selection after this call's movement.
                if (selectButton == 1 && cState.Buttons.A == ButtonState.Pressed) {
                    buttonPressSFX.Play(0.75f, 0.0f, 0.0f);
                    return 1;
                }
                else if (selectButton == 2 && cState.Buttons.A == ButtonState.Pressed) {
                    buttonPressSFX.Play(0.75f, 0.0f, 0.0f);
                    return 2;
                }
                else if (selectButton == 3 && cState.Buttons.A == ButtonState.Pressed) {
                    buttonPressSFX.Play(0.75f, 0.0f, 0.0f);
                    return 3;
                }   
            // 0 means nothing was confirmed this call.
            return 0;
            }


            /// <summary>
            /// Draws the current pause menu to the screen, the player is currently selected on
            /// </summary>
            public void DrawMenu(SpriteBatch menuBatch, Texture2D DrawAlphaLayer) {
                // FrontToBack draws sprites in order of ascending layerDepth, so higher depths end
                // up on top regardless of the order of the Draw calls.
                menuBatch.Begin(SpriteSortMode.FrontToBack, null); // when drawing to screen w/ menuBatch, it calls begin to set eerything up
                // then will call draw multiplie times, to draw the texture2d's staying in the same spot with no scrolling
                menuBatch.Draw(DrawPauseScreenRestart, new Rectangle(0, 0, 1280, 720), null, Color.White, 0,
                           new Vector2(0, 0), SpriteEffects.None, 1); // Forground, will be drawn last.

                // Restart and Menu share depth 1, so depth alone does not fix which of them is
                // drawn over the other. Each sprite is stretched to the full 1280x720 area, so the
                // option art has to be placed within full-screen textures.
                menuBatch.Draw(DrawPauseScreenMenu, new Rectangle(0, 0, 1280, 720), null, Color.White, 0,
                           new Vector2(0, 0), SpriteEffects.None, 1);

                menuBatch.Draw(DrawPauseScreenReturn, new Rectangle(0, 0, 1280, 720), null, Color.White, 0,
                           new Vector2(0, 0), SpriteEffects.None, 0.3f);

                menuBatch.Draw(DrawPauseScreenTitle, new Rectangle(0, 0, 1280, 720), null, Color.White, 0, 
                           new Vector2(0, 0), SpriteEffects.None, 0.2f); // this will be drawn after the alpha layer

                // The caller supplies this overlay texture; at depth 0.1 it sits beneath
                // everything else in this batch.
                menuBatch.Draw(DrawAlphaLayer, new Rectangle(0, 0, 1280, 720), null, Color.White, 0,
                           new Vector2(0, 0), SpriteEffects.None, 0.1f); // background layer

                menuBatch.End();
            }


            /// <summary>
            /// Sets the menu options back to the 'resume' option.
            /// </summary>
            public void OptionsReset() {
                // The Draw* textures are not changed here, so the highlight matches option 1 only
                // after the next MenuControls call.
                selectButton = 1;
            }

            #endregion
        }


    }
}
